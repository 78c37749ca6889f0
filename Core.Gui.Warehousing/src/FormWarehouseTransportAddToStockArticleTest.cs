/*
 * Drives a handheld screen that puts an article from a warehouse transport into stock at a
 * destination location. The constructor creates the view model, subscribes to its two completion
 * events, initialises it, binds the controls to view-model properties and builds the operation
 * menu. Confirming with the OK button or Enter in the destination field hands input to the view
 * model's DecodeInput. The completion handlers either refill the article number and refocus, or
 * close the form when no next transport exists. An article lookup with exactly one matching collo
 * line copies that line's required attributes into the current collo article.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.ViewModel.Warehousing.Base;

namespace Core.Gui.Warehousing
{
	public partial class FormWarehouseTransportAddToStockArticleTest : FormWarehouseBase
	{
		/// <summary>
		/// Hides the base ViewModel with the typed view model; it is assigned only in the
		/// constructor.
		/// </summary>
		public new VMWarehouseTransportAddToStockArticleTest ViewModel { get; private set; }
		/// <summary>
		/// Built by CreateContextMenu and attached to btnMenu, which pops it up in btnMenu_Click.
		/// </summary>
		public ContextMenu OperationMenu;

		public FormWarehouseTransportAddToStockArticleTest(Core.ViewModel.DataService.WarehouseTransport warehouseTransport, string collo, string direction)
		{
			try
			{
				// Kept true while the form is being set up; the finally block resets it even when
				// setup throws. Exceptions are logged and shown but not rethrown, so the caller
				// can still receive a partly initialised form.
				IsProcessing = true;
				InitializeComponent();

				ViewModel = new VMWarehouseTransportAddToStockArticleTest();
				DisposeViewModelOnFormDispose = false;
				// Subscribed before Init, so any completion event raised during Init is already
				// handled.
				ViewModel.WarehouseTransportGetNextCompleted += viewModel_WarehouseTransportGetNextCompleted;
				ViewModel.WarehouseTransportAddToStockCompleted += ViewModel_WarehouseTransportAddToStockCompleted;

				// A transport with a positive ArticleID is passed as the current transport.
				// Otherwise it goes in as the fourth argument and the first is null, e.g.
				// ArticleID 0 gives Init(null, collo, direction, warehouseTransport).
				if (warehouseTransport != null && warehouseTransport.ArticleID > 0)
				{
					ViewModel.Init(warehouseTransport, collo, direction, null);
				}
				else
				{
					ViewModel.Init(null, collo, direction, warehouseTransport);

				}
				// Runs after Init so the bindings read the initialised view-model values.
				SetDataBindings();
				ViewModel.Context = ContextType.Transport;
				Text = Caption.FRM_AddArticleToStock;

				// The package-type input controls are hidden on this screen.
				lblArticlePackageType.Visible = false;
				txtQtyArticlePackageType.Visible = false;
				lpArticlePackageType.Visible = false;

				CreateContextMenu();
			}
			catch (Exception ex)
			{
				Core.Base.LogManagerBase.WriteToLog(ex);

				MessageBox.Show(ex.ToString());
			}
			finally
			{
				IsProcessing = false;
			}
		}

		/// <summary>
		/// When a next transport exists, its article number is written into the bound
		/// ColloArticle.Article.Number, and focus returns to the article number field for the next
		/// scan.
		/// </summary>
		void ViewModel_WarehouseTransportAddToStockCompleted(object sender, EventArgs e)
		{
			if (ViewModel.NextWarehouseTransport != null)
			{
				ViewModel.ColloArticle.Article.Number = ViewModel.NextWarehouseTransport.Article.Number;

			}
			txtArticleNumber.Focus();
		}

		/// <summary>
		/// The menu order is article info, collo info, a separator, new location, a separator, and
		/// close. A MenuItem whose Text is "-" renders as a separator. The close item has no click
		/// handler, so choosing it only dismisses the menu.
		/// </summary>
		private void CreateContextMenu()
		{
			OperationMenu = new ContextMenu();
			// add new menu MenuItems
			MenuItem menuItem1 = new MenuItem
			{
				Text = Caption.MENU_ArticleInfo
			};
			MenuItem menuItemNewLocation = new MenuItem
			{
				Text = "Neuer Lagerplatz"
			};

			MenuItem menuItemColloInfo = new MenuItem
			{
				Text = Caption.MENU_ColloInfo
			};
			MenuItem menuItemClose = new MenuItem
			{
				Text = Caption.MENU_CloseMenu
			};

			// attach event handler to menu
			menuItem1.Click += btnArticleInfo_Click;
			menuItemColloInfo.Click += BtnColloInfoClick;
			menuItemNewLocation.Click += btnNewLocation_Click;

			// add menu MenuItems to menu context
			OperationMenu.MenuItems.Add(menuItem1);
			OperationMenu.MenuItems.Add(menuItemColloInfo);
			OperationMenu.MenuItems.Add(new MenuItem
			{
				Text = "-"
			});
			OperationMenu.MenuItems.Add(menuItemNewLocation);
			OperationMenu.MenuItems.Add(new MenuItem
			{
				Text = "-"
			});
			OperationMenu.MenuItems.Add(menuItemClose);
			// assign context menu to the menu button.
			btnMenu.ContextMenu = OperationMenu;
		}

		/// <summary>
		/// Replaces the designer texts with localized resources. The two title labels take the bare
		/// field name, while the field labels get ":" appended.
		/// </summary>
		public override void ApplyResources()
		{
			lblDestinationLocationTitle.Text = Warehouse.Field_Destination;
			lblArticleInfoTitle.Text = Warehouse.Field_Quantity;

			lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
			lblColli.Text = Warehouse.Field_ColloNumber + ":";
			lblLocationDest.Text = Warehouse.Field_Destination + ":";
			lblQuantity.Text = Warehouse.Field_Quantity + ":";

			lblProgressLabel.Text = Warehouse.Field_Progress;
			lblProgressLabelOf.Text = Warehouse.Field_ProgressOf;
		}

		/// <summary>
		/// The form-level bindings tie the processing state and scanner activation to the view
		/// model. Display-only labels use DataSourceUpdateMode.Never, so they never write back,
		/// while input fields push changes on every property change.
		/// </summary>
		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
			DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			// Dotted paths such as NextCollo.DisplayNumber bind through nested view-model objects.
			lblColloListInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "NextCollo.DisplayNumber", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			lblDestinationLocation.DataBindings.Add(new XBinding("Text", this.ViewModel, "LocationDestName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));


			// Indents the article info text 15 units from the left.
			lblArticleInfo.ContentPadding = new Thickness(15, 0, 0, 0);
			lblArticleInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			lblArticleInfoExtended.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleInfoExtended", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

			// Article
			txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged));
			lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged));
			lblArticleDetails.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));
			txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityPicked", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator", true, DataSourceUpdateMode.OnPropertyChanged));

			// Location
			txtLocationDest.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestName", true, DataSourceUpdateMode.OnPropertyChanged));
			txtLocationDest.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged));

			// Delivery Progress
			lblProgressDelivered.DataBindings.Add(new XBinding("Text", this.ViewModel, "NumberOfChildrenFinished", true, DataSourceUpdateMode.OnPropertyChanged));
			lblProgressAnnounced.DataBindings.Add(new XBinding("Text", this.ViewModel, "NumberOfChildren", true, DataSourceUpdateMode.OnPropertyChanged));
			lblGetCollo.DataBindings.Add(new XBinding("Text", this.ViewModel, "GetColloText", true, DataSourceUpdateMode.OnPropertyChanged));
			lblGetCollo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsGetColloVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			btnInstructions.DataBindings.Add(new XBinding("Visible", this.ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));

			// Priority text and its colour both come from the view model, so it can recolour the
			// label.
			lblPriority.DataBindings.Add(new XBinding("Text", this.ViewModel, "WTPriority", true,DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			lblPriority.DataBindings.Add(new XBinding("ForeColor", this.ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));


		}

		/// <summary>
		/// Expects NextWarehouseTransport to be set, because the article ID to load comes from it.
		/// Charge and serial number come from the current collo article.
		/// </summary>
		public void ShowArticleInfoForm()
		{
			var formArticleInfo = new FormArticleInfo();
			formArticleInfo.ViewModel.Load(this.ViewModel.NextWarehouseTransport.ArticleID);

			formArticleInfo.ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;

			formArticleInfo.ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;

			try
			{
				// A FormatException is swallowed, so an unparsable expiration date simply leaves
				// the info form's date unset.
				formArticleInfo.ViewModel.ArticleExpirationDate = DateTime.Parse(ViewModel.ExpirationDate);
			}
			catch (FormatException)
			{
			}

			ShowForm(formArticleInfo);
		}

		public void ShowColloInfoForm()
		{
			var formBoxInfo = new FormColloInfo();
			// Loads collo data only for a source collo with a positive ID; otherwise an empty
			// collo info form is shown.
			if (this.ViewModel.NextWarehouseTransport.ColloSrc != null && this.ViewModel.NextWarehouseTransport.ColloSrc.ID > 0)
			{
				formBoxInfo.ViewModel.Load(this.ViewModel.NextWarehouseTransport.ColloSrc.ID);
			}
			ShowForm(formBoxInfo);
		}

		public void ShowLocationInfoForm()
		{
			FormLocationInfo formLocationInfo = new FormLocationInfo();
			// Loads the source location only when its ID is positive; otherwise an empty location
			// info form is shown.
			if (this.ViewModel.NextWarehouseTransport.LocationSrcID > 0)
			{
				formLocationInfo.ViewModel.Load(this.ViewModel.NextWarehouseTransport.LocationSrcID);
			}
			ShowForm(formLocationInfo);
		}

		private void ShowWarehouseTransportInfo()
		{
			// Does nothing without a next transport; otherwise it opens the transport info for
			// that transport's picklist.
			if (this.ViewModel.NextWarehouseTransport != null)
			{
				var warehouseTransportInfoForm = new FormWarehouseTransportInfo(this.ViewModel.NextWarehouseTransport.PicklistID);
				ShowForm(warehouseTransportInfoForm);
			}
		}

		public void ShowSystemInfoForm()
		{
			var formSystemInfo = new FormMenuSystemInfo();
			ShowForm(formSystemInfo);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Every recognised command marks the key as handled, and the default case resets it.
			// The base handler always runs afterwards.
			var keyCommand = KeyCommandExecuter.Current.LookupCommand(this, e);
			e.Handled = true;
			switch (keyCommand)
			{
				case KeyCommands.Menu:
					KeyCommandExecuter.Current.ProcessCommand(this, keyCommand);
					break;
				case KeyCommands.PrintColloLabel:
					// Prints one collo label, but only when the whole chain down to a source collo
					// with a positive ID is present.
					if (this.ViewModel != null && this.ViewModel.NextWarehouseTransport != null && this.ViewModel.NextWarehouseTransport.ColloSrc != null && this.ViewModel.NextWarehouseTransport.ColloSrc.ID > 0)
					{
						PrinterManager.PrintColloLabel(ViewModel, this.ViewModel.NextWarehouseTransport.ColloSrc.ID, 1);
					}
					break;
				case KeyCommands.PrintArticleLabel:
					if (this.ViewModel != null && this.ViewModel.NextWarehouseTransport != null && this.ViewModel.NextWarehouseTransport.ArticleID > 0)
					{
						// Empty or null best-before and expiration dates become null; any other
						// value goes through DateTime.Parse. The article ID is converted to int
						// through its string form. One label is printed.
						PrinterManager.PrintArticleLabel(ViewModel, int.Parse(this.ViewModel.NextWarehouseTransport.ArticleID.ToString()), ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber, string.IsNullOrEmpty(ViewModel.BestBeforeDate) ? (DateTime?)null : DateTime.Parse(ViewModel.BestBeforeDate), string.IsNullOrEmpty(ViewModel.ExpirationDate) ? (DateTime?)null : DateTime.Parse(ViewModel.ExpirationDate), ViewModel.ColloArticle.VariantCode1, ViewModel.ColloArticle.VariantCode2, ViewModel.ColloArticle.VariantCode3, ViewModel.ColloArticle.VariantCode4, 1);
					}
					break;
				case KeyCommands.ColloInfo:
					ShowColloInfoForm();
					break;
				case KeyCommands.ArticleInfo:
					ShowArticleInfoForm();
					break;
				case KeyCommands.LocationInfo:
					ShowLocationInfoForm();
					break;
				case KeyCommands.MenuSystemInfo:
					ShowSystemInfoForm();
					break;
				case KeyCommands.WarehouseTransportInfo:
					ShowWarehouseTransportInfo();
					break;
				default:
					e.Handled = false;
					break;
			}
			base.OnKeyDown(e);
		}

		void viewModel_WarehouseTransportGetNextCompleted(object sender, EventArgs e)
		{
			// A null next transport after a get-next request means nothing is left to process, so
			// the form closes.
			if (ViewModel.NextWarehouseTransport == null)
			{
				Close();
				return;
			}
            txtArticleNumber.Focus();
        }

		private void btnArticleInfo_Click(object sender, EventArgs e)
		{
			FormArticleInfo formArticleInfo;
			// With a known article number, the info form is opened with the current charge, serial
			// number and expiration date. Otherwise an empty article info form is used.
			if (ViewModel.NextWarehouseTransport.Article.Number != null)
			{
				formArticleInfo = new FormArticleInfo(ViewModel.NextWarehouseTransport.Article.Number, ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber, ViewModel.ExpirationDate);
			}
			else
			{
				formArticleInfo = new FormArticleInfo();
			}
			ShowForm(formArticleInfo);
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Same entry point as pressing Enter in the destination field; both call
			// DecodeInput(true).
			ViewModel.DecodeInput(true);
		}

		private void txtLocationDest_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				ViewModel.DecodeInput(true);
			}
		}

		public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
		{
			// The base handling runs first. If CheckArticle fails, the next transport is
			// requested, and the matching below still runs afterwards.
			base.ViewModelArticleLookupCompleted(sender, e);
			if (!ViewModel.CheckArticle())
			{
				ViewModel.WarehouseTransportGetNext();
			}

			// Attributes are copied only when exactly one collo line matches the article number,
			// ignoring case. Two lines with the same number, or none, copy nothing.
			if (ViewModel.NextCollo.ColloArticleList.Count(x => x.ArticleNumber.EqualsIgnoreCase(ViewModel.ColloArticle.ArticleNumber)) == 1)
			{
				var colloArticle = ViewModel.NextCollo.ColloArticleList.FirstOrDefault(x => x.ArticleNumber.EqualsIgnoreCase(ViewModel.ColloArticle.ArticleNumber));


				// Each attribute is copied only when the article requires it and the collo line
				// has a value, so existing values are never overwritten with null.
				if (colloArticle.Article.SerialNumberRequired && colloArticle.SerialNumber != null)
				{
					ViewModel.ColloArticle.SerialNumber = colloArticle.SerialNumber;
				}
				if (colloArticle.Article.ExpirationDateRequired)
				{
					if (colloArticle.ExpirationDate != null)
					{
						ViewModel.ColloArticle.ExpirationDate = colloArticle.ExpirationDate;
					}
				}
				if (colloArticle.Article.BestBeforeDateRequired)
				{
					if (colloArticle.BestBeforeDate.HasValue)
					{
						ViewModel.ColloArticle.BestBeforeDate = colloArticle.BestBeforeDate;
					}
				}
				if (colloArticle.Article.ChargeRequired && colloArticle.Charge != null)
				{
					ViewModel.ColloArticle.Charge = colloArticle.Charge;
				}

				if (colloArticle.Article.VariantCode1Required && colloArticle.VariantCode1 != null)
				{
					ViewModel.ColloArticle.VariantCode1 = colloArticle.VariantCode1;
				}

				if (colloArticle.Article.VariantCode2Required && colloArticle.VariantCode2 != null)
				{
					ViewModel.ColloArticle.VariantCode2 = colloArticle.VariantCode2;
				}

				if (colloArticle.Article.VariantCode3Required && colloArticle.VariantCode3 != null)
				{
					ViewModel.ColloArticle.VariantCode3 = colloArticle.VariantCode3;
				}
				if (colloArticle.Article.VariantCode4Required && colloArticle.VariantCode4 != null)
				{
					ViewModel.ColloArticle.VariantCode4 = colloArticle.VariantCode4;
				}
			}
		}

		private void BtnColloInfoClick(object sender, EventArgs e)
		{
			ShowColloInfoForm();
		}

		private void btnInstructions_Click(object sender, EventArgs e)
		{
             // Shows the next transport's instruction text in a modal box; the button is visible
             // only when HasInstructions is bound true.
             MessageBoxExtended messagebox = new MessageBoxExtended(Common.Field_Instructions, ViewModel.NextWarehouseTransport.Instruction, MessageBoxButtons.OK);
			ShowFormModal(messagebox);
		}

		private void btnMenu_Click(object sender, EventArgs e)
		{
			((Control)sender).ContextMenu.Show(this,
				new Point(MousePosition.X, MousePosition.Y - SystemInformation.MenuHeight));
		}

		private void btnNewLocation_Click(object sender, EventArgs e)
		{
			// The "new location" menu item completes the current transport through the view model.
			ViewModel.WarehouseTransportSetCompleted();
		}

		protected override void txtReq_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the requirement field compares the entered requirements against the
			// warehouse transport.
			if (e.KeyChar == '\r')
			{
				ViewModel.CompareRequirementsAndWT();
			}
		}

		public override void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
		{
			// Swaps the requirement input for the details label. It raises change notifications so
			// the bound ArticleDetails text and Enabled state refresh, re-runs the comparison, and
			// moves focus to the quantity field.
			txtReq.Visible = false;
			lblReq.Visible = false;
			lblArticleDetails.Visible = true;
			ViewModel.RaisePropertyChanged("ArticleDetails");
			ViewModel.RaisePropertyChanged("RequirementsEnabled");
			ViewModel.CompareRequirementsAndWT();
			txtQuantity.Focus();

		}

		private void lblArticleInfo_Click(object sender, EventArgs e)
		{
			ShowArticleInfoText();
		}

		private void lblArticleInfoExtended_Click(object sender, EventArgs e)
		{
			ShowArticleInfoText();
		}

		private void ShowArticleInfoText()
		{
			// Both article labels open the same modal box, which joins the short and extended
			// article info with a line break.
			MessageBoxExtended messagebox = new MessageBoxExtended(Common.Field_Information, ViewModel.ArticleInfo + Environment.NewLine + ViewModel.ArticleInfoExtended, MessageBoxButtons.OK);
			ShowFormModal(messagebox);
		}
	}
}
