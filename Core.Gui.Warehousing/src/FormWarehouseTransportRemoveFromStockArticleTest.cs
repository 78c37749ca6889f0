/*
 * Guides a handheld user through removing an article from stock for one warehouse transport, one
 * scan at a time, while the view model holds all the data and the current step. The constructor
 * creates the view model, initialises it with the transport, subscribes to its events, binds the
 * labels to its properties and only then sets ActualState to Initial. Each StatusChanged event
 * runs UpdateActualState, which sets the status text, the input caption, the prefilled input and
 * the green marks for the new step. Input reaches the view model only when Enter is pressed in
 * txtInput. Clicking a value label steps back to an earlier step, and keys, the context menu panel
 * and the bottom buttons open info forms, print labels, change or complete transports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Collo = Core.ViewModel.DataService.Collo;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// The form only displays and routes input; the step order and the data live in ViewModel, so
	/// state changes should go through ViewModel.ActualState rather than be made on the labels
	/// directly.
	/// </summary>
	public class FormWarehouseTransportRemoveFromStockArticleTest : FormBase
	{
		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private IContainer components;
		private TextBoxExtended txtInput;
		private LabelExtended lblInput;
		private ButtonExtended btnPrevTransport;
		private LabelExtended lblSourceLocation;
		private LabelExtended lblDestCollo;
		/// <summary>
		/// Shows either the best-before or the expiration date; InitNewTransportFields sets the
		/// matching title and visibility per article.
		/// </summary>
		private LabelExtended lblBbdExd;
		private ButtonExtended btnNxtTransport;
		private ButtonExtended btnBack;
		private ButtonExtended btnPutDown;
		private LabelExtended lblSourceCollo;
		private LabelExtended lblArticle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private LabelExtended lblSourceLocationTitle;
		private LabelExtended lblSourceColloTitle;
		private LabelExtended lblArticleTitle;
		private ButtonExtended btnContextMenu;
		private LabelExtended lblQuantity;
		/// <summary>
		/// Shows either the charge or the serial number, chosen the same way as lblBbdExd.
		/// </summary>
		private LabelExtended lblChSer;
		private LabelExtended lblBbdExdTitle;
		private LabelExtended lblChSerTitle;
		private LabelExtended lblQuantityTitle;
		private StatusBarExtended StatusBar;
		/// <summary>
		/// Covers the whole form when visible, because it is the first control added in
		/// InitializeComponent and so sits on top of the others.
		/// </summary>
		private System.Windows.Forms.Panel panelContextMenu;
		private ButtonExtended btnMenuWarehouseLocationInfo;
		private ButtonExtended btnMenuPickingInfo;
		private ButtonExtended btnMenuColloInfoSrc;
		private ButtonExtended btnMenuColloInfoDest;
		private ButtonExtended btnMenuArticleNotFound;
		private ButtonExtended btnMenuArticleInfo;
		private ButtonExtended btnContextMenuClose;

		/// <summary>
		/// Created in the constructor; the constructor sets DisposeViewModelOnFormDispose to false
		/// for it.
		/// </summary>
		public VMWarehouseTransportRemoveFromStockArticleTest ViewModel { get; private set; }

		/// <summary>
		/// All three arguments go unchanged to ViewModel.Init. Handlers are attached after Init, so
		/// the form does not see events Init raises. ActualState is set last, once handlers and
		/// bindings exist, so any status change it triggers reaches UpdateActualState with the
		/// labels already bound.
		/// </summary>
		public FormWarehouseTransportRemoveFromStockArticleTest(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport)
		{
			try
			{
				// Reset in the finally block, so an exception during setup cannot leave the form
				// marked busy.
				IsProcessing = true;

				InitializeComponent();
				// Must follow InitializeComponent, which creates txtInput with an 8 pt font; this
				// keeps the face and style and changes only the size to 9 pt.
				this.txtInput.Font = new System.Drawing.Font(this.txtInput.Font.Name, 9f, this.txtInput.Font.Style);
				ViewModel = new VMWarehouseTransportRemoveFromStockArticleTest();
				DisposeViewModelOnFormDispose = false;
				ViewModel.Init(transport, direction, previousWarehouseTransport);
				ViewModel.PutDownPickColloCompleted += ViewModel_PutDownPickColloCompleted;
				ViewModel.ArticleRemoveFromStockCompleted += ViewModel_ArticleRemoveFromStockCompled;
				ViewModel.StatusChanged += UpdateActualState;
                ViewModel.ShowShippingInformationForm += ViewModel_ShowShippingInformationForm;

				SetDataBindings();

				Text = Caption.FRM_WarehouseTransportRemoveFromStockArticle;

                panelContextMenu.Visible = false;
				
				ViewModel.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.Initial;

			}
			catch (Exception ex)
			{
				// The error is logged and shown, and the constructor still returns, so the form
				// may be only partly set up.
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				IsProcessing = false;
			}
		}
		
		/// <summary>
		/// Runs on ViewModel.StatusChanged and directly from btnContextMenuClose_Click.
		/// SetInputLabels clears txtInput, so every prefill in a case is written after that call.
		/// This method only turns labels green; turning them back is done by InitNewTransportFields
		/// and the label click handlers, so marks from earlier steps stay.
		/// </summary>
		private void UpdateActualState(object sender, EventArgs e)
		{
		    switch (ViewModel.ActualState)
			{
				case VMWarehouseTransportRemoveFromStockArticleTest.Status.Initial:
					// Sets the charge/serial and date rows for the new transport and resets all
					// value labels to the dark colours.
					InitNewTransportFields();
					StatusBar.Text = Common.Field_ColloSrcScan;
					SetInputLabels(Common.Field_Source);
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.ColloSrcScanned:
					StatusBar.Text = Common.Field_ColloScan;
					SetInputLabels(Common.Field_SM_ColloInfo);
					SetLabelBackgroundToGreen(true, lblSourceLocation);
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.ColloArticleScanned:
					StatusBar.Text = Warehouse.Field_ArticleInput;
                    SetLabelBackgroundToGreen(true, lblSourceLocation, lblSourceCollo);
					SetInputLabels(Caption.BTN_SM_ArticleInfo);
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.SerialNumberScanned:
					StatusBar.Text = Warehouse.Field_SerialNumber;
					SetLabelBackgroundToGreen(true, lblArticle);
					SetInputLabels(Warehouse.Field_SerialNumber);
					// The current serial is offered for editing; null shows as an empty box.
					txtInput.Text = ViewModel.Serial ?? "";
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.ChargeScanned:
					StatusBar.Text = Warehouse.Field_Charge;
					SetLabelBackgroundToGreen(true, lblArticle);
					SetInputLabels(Warehouse.Field_Charge);
					// A charge proposal from the view model takes priority over the charge already
					// entered.
					if (!string.IsNullOrEmpty(ViewModel.ChargeProposal))
					{
						txtInput.Text = ViewModel.ChargeProposal;
					}
					else
					{
						txtInput.Text = ViewModel.Charge ?? "";
					}
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.ExpirationDateScanned:
					StatusBar.Text = Warehouse.Field_ExpirationDate;
					SetLabelBackgroundToGreen(true, lblArticle, lblChSer);
					SetInputLabels(Warehouse.Field_ExpirationDate);
					// In the custom format "/" is the date separator of the current culture, so
					// the text shown depends on the device culture.
					txtInput.Text = (ViewModel.Exd.HasValue) ? ViewModel.Exd.Value.ToString("yyyy/MM/dd") : "";
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.BestBeforeDateScanned:
					StatusBar.Text = Warehouse.Field_BestBeforeDate;
					SetLabelBackgroundToGreen(true, lblArticle, lblChSer);
					SetInputLabels(Warehouse.Field_BestBeforeDate);
					txtInput.Text = (ViewModel.Bbd.HasValue) ? ViewModel.Bbd.Value.ToString("yyyy/MM/dd") : "";
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.QuantityScanned:
					StatusBar.Text = Common.Field_ConfirmQuantity;
					SetLabelBackgroundToGreen(true, lblArticle, lblChSer, lblBbdExd);
					SetInputLabels(Common.Field_NumberOfResults + ":");
					// Prefill order: the proposal first, then the collo quantity if the collo
					// holds less than is to be picked, else the quantity to pick. Example: collo 3
					// and to pick 5 gives "3"; collo 7 and to pick 5 gives "5". A null on either
					// side makes the comparison false and falls to the last branch, where a null
					// QuantityToPick gives an empty string.
					if (!string.IsNullOrEmpty(ViewModel.QuantityProposal))
					{
						txtInput.Text = ViewModel.QuantityProposal;
					}
					else if (ViewModel.ColloArticle.Quantity < ViewModel.WarehouseTransport.QuantityToPick && ViewModel.ColloArticle.Quantity.HasValue && ViewModel.WarehouseTransport.QuantityToPick.HasValue)
					{
						txtInput.Text = ViewModel.ColloArticle.Quantity.ToString();
					}
                    else
					{
						txtInput.Text = ViewModel.WarehouseTransport.QuantityToPick.ToString();
					}
					// Selected so that the next scan or keystroke replaces the proposed quantity
					// instead of appending to it.
					txtInput.SelectAll();
					break;

				case VMWarehouseTransportRemoveFromStockArticleTest.Status.DestinationCollo:
					StatusBar.Text = Common.Field_ScanDestinationOrSkip;
					SetLabelBackgroundToGreen(true, lblQuantity);
					SetInputLabels(Common.Field_Destination + ":");
					break;
			}
			// Every step ends with the cursor in the input box so the scanner can keep writing
			// into it.
			txtInput.Focus();
		}
		
		/// <summary>
		/// Setting the caption always empties the input, so callers write any prefill after this
		/// call.
		/// </summary>
		private void SetInputLabels(string inputText)
		{
			lblInput.Text = inputText;
			txtInput.Text = ""; // clean up
		}

		/// <summary>
		/// Green is lime with dark text and marks a confirmed value; the other mode restores the
		/// dark background (45, 39, 35, the designer's label colour) with white text. With no
		/// labels passed nothing changes.
		/// </summary>
		private void SetLabelBackgroundToGreen(bool modeGreen, params LabelExtended[] labels)
		{
			foreach (LabelExtended lbl in labels)
			{
				if (modeGreen)
				{
					lbl.BackColor = System.Drawing.Color.Lime;
					lbl.ForeColor = System.Drawing.Color.FromArgb(45, 39, 35);
				}
				else
				{
					lbl.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
					lbl.ForeColor = System.Drawing.Color.White;
				}
			}
		}

		/// <summary>
		/// Does nothing without a transport. If an article requires both, charge wins over serial
		/// number and best-before date wins over expiration date; if it requires neither, the row
		/// stays hidden. These Visible writes compete with the Visible bindings on lblChSer and
		/// lblBbdExd, and whichever runs last decides.
		/// </summary>
		private void InitNewTransportFields()
		{
			if (ViewModel.WarehouseTransport != null)
			{
				lblChSerTitle.Visible = false;
				lblChSer.Visible = false;
                if (ViewModel.WarehouseTransport.Article.ChargeRequired)
                {
                    lblChSerTitle.Text = Warehouse.Field_Charge;
                    lblChSerTitle.Visible = true;
                    lblChSer.Visible = true;
                }
                else if (ViewModel.WarehouseTransport.Article.SerialNumberRequired)
                {
                    lblChSerTitle.Text = Warehouse.Field_SerialNumber;
                    lblChSerTitle.Visible = true;
                    lblChSer.Visible = true;
                }
					
				lblBbdExdTitle.Visible = false;
				lblBbdExd.Visible = false;
                if (ViewModel.WarehouseTransport.Article.BestBeforeDateRequired)
                {
                    lblBbdExdTitle.Text = Warehouse.Field_BBD;
                    lblBbdExdTitle.Visible = true;
                    lblBbdExd.Visible = true;
                }
                else if (ViewModel.WarehouseTransport.Article.ExpirationDateRequired)
                {
                    lblBbdExdTitle.Text = Warehouse.Field_ExpirationDate;
                    lblBbdExdTitle.Visible = true;
                    lblBbdExd.Visible = true;
                }

				// Resets all seven value labels so no green mark carries over from the previous
				// transport.
				SetLabelBackgroundToGreen(false, lblSourceLocation, lblSourceCollo, lblArticle, lblBbdExd, lblChSer, lblQuantity, lblDestCollo);
			}
		}

        /// <summary>
        /// Sets the localized titles and menu captions. Menu label widths are 160 divided by
        /// DataStoreManager.Multiplicator; with a value of 2 each width is 80.
        /// </summary>
        public override void ApplyResources()
		{
			lblQuantityTitle.Text = Warehouse.Field_Quantity;
            lblSourceColloTitle.Text = Core.Resource.Common.Field_Collo;
			lblSourceLocationTitle.Text = Warehouse.Field_Source;
			lblArticleTitle.Text = Caption.BTN_SM_ArticleInfo;

			btnMenuArticleInfo.Caption = Caption.BTN_SM_ArticleInfo;
			btnMenuWarehouseLocationInfo.Caption = Caption.BTN_SM_LocationInfo;
		    btnMenuArticleNotFound.Caption = SystemMessage.Error_ArticleNotFound;
		    btnMenuColloInfoSrc.Caption = Common.Field_SrcCollo_SHORT + " " + Common.Field_SM_Info;
		    btnMenuColloInfoDest.Caption = Common.Field_DestCollo_SHORT + " " + Common.Field_SM_Info;

		    btnMenuArticleNotFound.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnMenuArticleInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnMenuWarehouseLocationInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
		    btnMenuColloInfoDest.LabelWidth = 160 / DataStoreManager.Multiplicator;
		    btnMenuPickingInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
			btnMenuColloInfoSrc.LabelWidth = 160 / DataStoreManager.Multiplicator;
		}

		/// <summary>
		/// Pulls focus back at once, so scanned text always lands in txtInput even after a button
		/// is tapped.
		/// </summary>
		private void txtInput_LostFocus(object sender, EventArgs e)
		{
			txtInput.Focus();
		}

		/// <summary>
		/// Only acts with a transport loaded. When moving on leaves WarehouseTransport null, the
		/// previous transport is put back so the form does not end up with no transport.
		/// </summary>
		private void btnNxtTransport_Click(object sender, EventArgs e)
		{
			if (ViewModel.WarehouseTransport != null)
			{
				ViewModel.WarehouseTransportGetNext(false);
                if (ViewModel.WarehouseTransport == null)
				{
					ViewModel.WarehouseTransport = ViewModel.WarehouseTransportPrevious;
				}
			}
		}

		/// <summary>
		/// Paths with dots bind nested properties, e.g. WarehouseTransport.LocationSrcName. The
		/// form's IsActivated follows IsScannerEnabled, and StatusBar text follows StatusText,
		/// although UpdateActualState and btnContextMenu_Click also write StatusBar.Text directly.
		/// </summary>
		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "WarehouseTransport.LocationSrcName", true));
			lblSourceCollo.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrc.DisplayNumber", true));
			lblArticle.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleNumberText", true));
			lblQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfoExtended", true));
			lblDestCollo.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.DisplayNumber", true));
			lblChSer.DataBindings.Add(new XBinding("Text", ViewModel, "serCha", true));
			// SetLabelBackgroundToGreen also writes lblChSer.ForeColor, so the last writer decides
			// the colour shown.
			lblChSer.DataBindings.Add(new XBinding("ForeColor", ViewModel, "ChargeColor", true, DataSourceUpdateMode.OnPropertyChanged));

		    lblBbdExd.DataBindings.Add(new XBinding("Text", ViewModel, "bbdExd", true));

            // The value labels and the input row are shown only while WarehouseTransportFound is
            // true.
            lblSourceLocation.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblSourceCollo.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblChSer.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblBbdExd.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblQuantity.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblDestCollo.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblArticle.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            txtInput.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
            lblInput.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true));
		}

		/// <summary>
		/// Returns without a transport or article ID. The current charge, serial number and
		/// expiration date are handed to the info form; the best-before date is not.
		/// </summary>
		public void ShowArticleInfoForm()
		{
			if (ViewModel.WarehouseTransport == null || !ViewModel.WarehouseTransport.ArticleID.HasValue)
			{
				return;
			}

			FormArticleInfo frmInfo = new FormArticleInfo();
			frmInfo.ViewModel.Load(ViewModel.WarehouseTransport.ArticleID);
			frmInfo.ViewModel.ArticleCharge = ViewModel.Charge;
			frmInfo.ViewModel.ArticleSerialNumber = ViewModel.Serial;
			frmInfo.ViewModel.ArticleExpirationDate = ViewModel.Exd;
			ShowForm(frmInfo);
		}

		/// <summary>
		/// Opens only for a loaded source collo with a positive ID.
		/// </summary>
		public void ShowColloInfoForm()
		{
			if (ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
			{
			    var frmInfo = new FormColloInfo();
				frmInfo.ViewModel.Load(ViewModel.ColloSrc.ID);
				ShowForm(frmInfo);
			}
		}

		/// <summary>
		/// Looks up the info by the transport's PicklistID; btnMenuPickingInfo_Click does the same.
		/// </summary>
		private void ShowWarehouseTransportInfo()
		{
			if (ViewModel.WarehouseTransport != null)
			{
				FormWarehouseTransportInfo frmInfoWarehouseTransport = new FormWarehouseTransportInfo(ViewModel.WarehouseTransport.PicklistID);
				ShowForm(frmInfoWarehouseTransport);
			}
		}

		/// <summary>
		/// Shows the transport's source location by LocationSrcID.
		/// </summary>
		public void ShowLocationInfoForm()
		{
			if (ViewModel.WarehouseTransport == null)
			{
				return;
			}

			FormLocationInfo frmInfo = new FormLocationInfo();
            frmInfo.ViewModel.Load(ViewModel.WarehouseTransport.LocationSrcID);
			ShowForm(frmInfo);
		}

		public void ShowSystemInfoForm()
		{
			FormMenuSystemInfo menu = new FormMenuSystemInfo();
			ShowForm(menu);
		}

		/// <summary>
		/// Unlike btnNxtTransport_Click, there is no fallback here if the view model ends up with
		/// no transport.
		/// </summary>
		private void btnPrevTransport_Click(object sender, EventArgs e)
		{
		    if (ViewModel.WarehouseTransport != null)
			{
				ViewModel.WarehouseTransportGetNextWithDirection(false, true);
			}
		}

		/// <summary>
		/// From any step after Initial this goes back to the collo scan, unmarks the collo and
		/// every row below it, and has the view model reset its article fields; the source location
		/// mark stays.
		/// </summary>
		private void lblSourceCollo_Click(object sender, EventArgs e)
		{
		    if (ViewModel.ActualState != VMWarehouseTransportRemoveFromStockArticleTest.Status.Initial)
			{
				ViewModel.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.ColloSrcScanned;
				SetLabelBackgroundToGreen(false, lblSourceCollo, lblArticle, lblChSer, lblBbdExd, lblQuantity);
				ViewModel.SetArticleFields();
			}
		}

		/// <summary>
		/// Allowed only from a step after the charge/serial step. Charge is used when the article
		/// requires it, otherwise the serial number step. txtInput shows the value held before a
		/// ToPick value, if set, replaces it in the view model. The quantity is cleared so it must
		/// be confirmed again.
		/// </summary>
		private void lblChSer_Click(object sender, EventArgs e)
		{
			if (ViewModel.ActualState == VMWarehouseTransportRemoveFromStockArticleTest.Status.QuantityScanned || ViewModel.ActualState == VMWarehouseTransportRemoveFromStockArticleTest.Status.DestinationCollo || ViewModel.ActualState == VMWarehouseTransportRemoveFromStockArticleTest.Status.ExpirationDateScanned || ViewModel.ActualState == VMWarehouseTransportRemoveFromStockArticleTest.Status.BestBeforeDateScanned)
			{
				if (ViewModel.WarehouseTransport.Article.ChargeRequired)
				{
					ViewModel.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.ChargeScanned;
					txtInput.Text = ViewModel.Charge ?? "";
					txtInput.SelectAll();
                    if (!string.IsNullOrEmpty(ViewModel.WarehouseTransport.ChargeToPick))
					{
						ViewModel.Charge = ViewModel.WarehouseTransport.ChargeToPick;
					}
				}
				else
				{
					ViewModel.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.SerialNumberScanned;
					txtInput.Text = ViewModel.Serial ?? "";
					txtInput.SelectAll();
					if (!string.IsNullOrEmpty(ViewModel.WarehouseTransport.SerialNumberToPick))
					{
						ViewModel.Serial = ViewModel.WarehouseTransport.SerialNumberToPick;
					}
				}
				
				ViewModel.Quantity = null;
				SetLabelBackgroundToGreen(false, lblChSer, lblQuantity);
			}
		}

		/// <summary>
		/// Allowed only from the quantity or destination step. Uses best-before date when the
		/// article requires it, otherwise expiration date, prefilling and resetting like
		/// lblChSer_Click.
		/// </summary>
		private void lblBbdExd_Click(object sender, EventArgs e)
		{
			if (ViewModel.ActualState == VMWarehouseTransportRemoveFromStockArticleTest.Status.QuantityScanned || ViewModel.ActualState == VMWarehouseTransportRemoveFromStockArticleTest.Status.DestinationCollo)
			{
				if (ViewModel.WarehouseTransport.Article.BestBeforeDateRequired)
				{
					ViewModel.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.BestBeforeDateScanned;
					txtInput.Text = (ViewModel.Bbd.HasValue) ? ViewModel.Bbd.Value.ToString("yyyy/MM/dd") : "";
					txtInput.SelectAll();
					if (ViewModel.WarehouseTransport.BestBeforeDateToPick.HasValue)
					{
						ViewModel.Bbd = ViewModel.WarehouseTransport.BestBeforeDateToPick;
					}
				}
				else
				{
					ViewModel.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.ExpirationDateScanned;
					txtInput.Text = (ViewModel.Exd.HasValue) ? ViewModel.Exd.Value.ToString("yyyy/MM/dd") : "";
					txtInput.SelectAll();
					if (ViewModel.WarehouseTransport.ExpirationDateToPick.HasValue)
					{
						ViewModel.Exd = ViewModel.WarehouseTransport.ExpirationDateToPick;
					}
				}
				
				ViewModel.Quantity = null;
				SetLabelBackgroundToGreen(false, lblBbdExd, lblQuantity);
			}
		}

		private void lblQuantity_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each recognised command is handled and returns. Transfer opens the location info, and
		/// Confirm calls WarehouseTransportGetNext with true where the next button passes false.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			KeyCommands keyCmd;
			keyCmd = KeyCommandExecuter.Current.LookupCommand(this, e);
			switch (keyCmd)
			{
				case KeyCommands.ArticleInfo:
					ShowArticleInfoForm();
					return;

				case KeyCommands.ColloInfo:
					ShowColloInfoForm();
					return;
				
				case KeyCommands.Transfer:
					ShowLocationInfoForm();
					return;

				case KeyCommands.SystemInfo:
					ShowSystemInfoForm();
					return;

				case KeyCommands.PickingInfo:
					ShowWarehouseTransportInfo();
					return;

				// Prints one label for the first collo found with a positive ID, in this order:
				// source collo, destination collo, then the transport's source and destination
				// collo.
				case KeyCommands.Print:
					if ((ViewModel != null) && (ViewModel.ColloSrc != null) && (ViewModel.ColloSrc.ID > 0))
					{
						PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloSrc.ID, 1);
                        return;
					}
					if ((ViewModel != null) && (ViewModel.ColloDest != null) && (ViewModel.ColloDest.ID > 0))
					{
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloDest.ID, 1);
                        return;
					}
					if ((ViewModel != null) && (ViewModel.WarehouseTransport != null) && (ViewModel.WarehouseTransport.ColloSrc != null) && (ViewModel.WarehouseTransport.ColloSrc.ID > 0))
					{
						PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloSrc.ID, 1);
						return;
					}

					if ((ViewModel != null) && (ViewModel.WarehouseTransport != null) && (ViewModel.WarehouseTransport.ColloDest != null) && (ViewModel.WarehouseTransport.ColloDest.ID > 0))
					{
						PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloDest.ID, 1);
					}

					return;

				// Prefers the values of the scanned collo article, variant codes included;
				// otherwise it uses the transport's ToPick values with no variant codes.
				case KeyCommands.PrintVelrara:
					if ((ViewModel != null) && (ViewModel.ColloArticle != null) && (ViewModel.ColloArticle.Article != null) && (ViewModel.ColloArticle.Article.ID > 0))
					{
                        PrinterManager.PrintArticleLabel(ViewModel, ViewModel.ColloArticle.Article.ID, ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber, ViewModel.ColloArticle.BestBeforeDate, ViewModel.ColloArticle.ExpirationDate, ViewModel.ColloArticle.VariantCode1, ViewModel.ColloArticle.VariantCode2, ViewModel.ColloArticle.VariantCode3, ViewModel.ColloArticle.VariantCode4, 1);
						return;
					}
					if ((ViewModel != null) && (ViewModel.WarehouseTransport != null) && (ViewModel.WarehouseTransport.Article != null))
					{
                        PrinterManager.PrintArticleLabel(ViewModel, ViewModel.WarehouseTransport.Article.ID, ViewModel.WarehouseTransport.ChargeToPick, ViewModel.WarehouseTransport.SerialNumberToPick, ViewModel.WarehouseTransport.BestBeforeDateToPick, ViewModel.WarehouseTransport.ExpirationDateToPick, null, null, null, null, 1);
						return;
					}
					return;

				case KeyCommands.Confirm:
					ViewModel.WarehouseTransportGetNext(true);
					return;
			}
		}

		/// <summary>
		/// Closes with Cancel so the caller can tell the user backed out.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Needs a previous transport, whose destination location is named in the confirmation.
		/// After Yes, the result arrives later through PutDownPickColloCompleted.
		/// </summary>
		private void btnPutDown_Click(object sender, EventArgs e)
		{
            if (ViewModel.WarehouseTransportPrevious == null)
				return;

			var message = SystemMessage.Message_ConfirmPutDownCollo + " " + ViewModel.WarehouseTransportPrevious.LocationDestName;

			if (MessageBox.Show(message, Common.Field_MessageBoxQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				ViewModel.WarehouseTransportPutDownPickCollo();
			}
		}

		/// <summary>
		/// Runs only when the client setting is on and at least one order is listed. Orders A, B
		/// and C are shown as "A," newline "B," newline "C". The list is replaced by an empty one
		/// before the dialog, so the same orders are not reported again.
		/// </summary>
		private void ViewModel_ArticleRemoveFromStockCompled(object sender, EventArgs e)
		{
			if (Configuration.IsClientConfigSet(ClientConfigNames.TORDETRO_SelectionOrdersCompleted) && ViewModel.ListOrderCompleted != null && ViewModel.ListOrderCompleted.Count > 0)
			{
				string orderCompletedInfo = "";
				foreach (var order in ViewModel.ListOrderCompleted)
				{
					if (string.IsNullOrEmpty(orderCompletedInfo))
						orderCompletedInfo = order;
					else
						orderCompletedInfo = orderCompletedInfo + "," + Environment.NewLine + order;
				}
				ViewModel.ListOrderCompleted = new List<string>();

				MessageBoxExtended msg = new MessageBoxExtended(Warehouse.Field_OrderInfo, SystemMessage.Message_OrdersCompleted + ":" + Environment.NewLine + orderCompletedInfo);
				ShowFormModal(msg);
			}
		}

		/// <summary>
		/// Reports completed orders, then replaces ColloDest with a new empty Collo for the next
		/// pick. When no transport is found any more, the form closes.
		/// </summary>
		private void ViewModel_PutDownPickColloCompleted(object sender, EventArgs e)
		{
			ViewModel_ArticleRemoveFromStockCompled(sender, e);

			ViewModel.ColloDest = new Collo();
		    if (!ViewModel.WarehouseTransportFound)
			{
				Close();
			}
		}

        /// <summary>
        /// SetColloWeight runs before the dialog so the dimensions form opens with the collo's
        /// weight. The edited collo is taken over only when the dialog ends with OK.
        /// </summary>
        private void ViewModel_ShowShippingInformationForm(object sender, EventArgs e)
        {
            ViewModel.SetColloWeight();
	        var data = new FormWarehouseTransportColloDimensions(this.ViewModel.ColloDest,
		        this.ViewModel.LastWarehouseTransport.LocationDestName);
	        ShowFormModal(data);
	        if (data.DialogResult == DialogResult.OK)
	        {
		        ViewModel.ColloDest = data.ViewModel.Collo;
	        }
        }

		private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is carriage return, sent by Enter or the scanner; the whole box text
			// goes to AssignInput, and the view model decides which step follows.
			if (e.KeyChar == Convert.ToChar(13))
			{
				ViewModel.AssignInput(txtInput.Text);
			}

			txtInput.Focus();
		}
		
		/// <summary>
		/// Re-running UpdateActualState restores the status text that btnContextMenu_Click
		/// replaced, and it also clears and refills txtInput for the current step.
		/// </summary>
		private void btnContextMenuClose_Click(object sender, EventArgs e)
		{
			this.UpdateActualState(this, null);
			panelContextMenu.Visible = !panelContextMenu.Visible;
		}

		private void btnContextMenu_Click(object sender, EventArgs e)
		{
		    // The status bar keeps this text until btnContextMenuClose_Click refreshes the step.
		    panelContextMenu.Visible = !panelContextMenu.Visible;
		    StatusBar.Text = Common.Field_Info;
		}

		private void BtnMenuWarehouseLocationInfoClick(object sender, EventArgs e)
		{
			ShowLocationInfoForm();
		}

		private void BtnMenuArticleInfoClick(object sender, EventArgs e)
		{
		    ShowArticleInfoForm();
		}

		/// <summary>
		/// Unlike the source collo, the destination collo info is opened by DisplayNumber, and only
		/// for a collo with a positive ID.
		/// </summary>
		private void btnColloInfoDest_Click(object sender, EventArgs e)
		{
			if (ViewModel.ColloDest != null && ViewModel.ColloDest.ID > 0)
			{
				FormColloInfoArticle frmInfo = new FormColloInfoArticle(ViewModel.ColloDest.DisplayNumber);
				ShowForm(frmInfo);
			}
		}

        /// <summary>
        /// Needs a saved transport. With a configured pin the input is trimmed and upper-cased
        /// before an exact comparison, so " ab12 " is compared as "AB12"; with no pin configured no
        /// prompt appears. After Yes the transport is completed and btnContextMenuClose_Click
        /// refreshes the step and toggles the panel, which is open because this button sits on it.
        /// </summary>
        private void btnArticleNotFound_Click(object sender, EventArgs e)
        {
	        bool showArticleNotFoundMessage = false;
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ID > 0)
            {
				var pinCode = Configuration.GetClientConfig(ClientConfigNames.TORDETRO_ArticleNotFoundPinCode);
				if (!string.IsNullOrEmpty(pinCode))
				{
					var pinInput = new Controls.ExtendedInputForm("Pin Code", "", true, false);
					ShowFormModal(pinInput);
					if (pinCode.Equals(pinInput.TextValue.Trim().ToUpper()))
					{
						showArticleNotFoundMessage = true;
					}
				}
				else
				{
					showArticleNotFoundMessage = true;
				}

				if (showArticleNotFoundMessage)
                {
                    var message = string.Format(Common.Field_DifferentialLocationBooking, ViewModel.WarehouseTransport.QuantityToPick);
	                if (MessageBox.Show(message, Common.Field_MessageBoxQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        ViewModel.WarehouseTransportSetCompleted();
						btnContextMenuClose_Click(this, null);
                    }
                }
            }
        }

		/// <summary>
		/// Same lookup as ShowWarehouseTransportInfo.
		/// </summary>
		private void btnMenuPickingInfo_Click(object sender, EventArgs e)
		{
			if (ViewModel.WarehouseTransport != null)
			{
				var frmInfoWarehouseTransport = new FormWarehouseTransportInfo(ViewModel.WarehouseTransport.PicklistID);
				ShowForm(frmInfoWarehouseTransport);
			}
		}

		private void btnMenuColloInfoSrc_Click(object sender, EventArgs e)
		{
			ShowColloInfoForm();
		}

		/// <summary>
		/// Disposes the designer components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, sets their layout for a 240-pixel-wide screen and wires the
		/// events. The sample texts set here are replaced at run time by the bindings and
		/// ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRemoveFromStockArticleTest));
			this.txtInput = new TextBoxExtended();
			this.lblInput = new LabelExtended();
			this.btnPrevTransport = new ButtonExtended();
			this.lblSourceLocation = new LabelExtended();
			this.lblDestCollo = new LabelExtended();
			this.lblBbdExd = new LabelExtended();
			this.btnNxtTransport = new ButtonExtended();
			this.btnBack = new ButtonExtended();
			this.btnPutDown = new ButtonExtended();
			this.lblSourceCollo = new LabelExtended();
			this.lblArticle = new LabelExtended();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblSourceLocationTitle = new LabelExtended();
			this.lblSourceColloTitle = new LabelExtended();
			this.lblArticleTitle = new LabelExtended();
			this.btnContextMenu = new ButtonExtended();
			this.lblQuantity = new LabelExtended();
			this.lblChSer = new LabelExtended();
			this.lblBbdExdTitle = new LabelExtended();
			this.lblChSerTitle = new LabelExtended();
			this.lblQuantityTitle = new LabelExtended();
			this.StatusBar = new StatusBarExtended();
			this.panelContextMenu = new System.Windows.Forms.Panel();
			this.btnMenuWarehouseLocationInfo = new ButtonExtended();
			this.btnMenuPickingInfo = new ButtonExtended();
			this.btnMenuColloInfoSrc = new ButtonExtended();
			this.btnMenuColloInfoDest = new ButtonExtended();
			this.btnMenuArticleNotFound = new ButtonExtended();
			this.btnMenuArticleInfo = new ButtonExtended();
			this.btnContextMenuClose = new ButtonExtended();
			this.panelContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtInput
			// 
			this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.txtInput.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtInput.FieldValidator = null;
			this.txtInput.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtInput.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtInput.IsNumeric = false;
			this.txtInput.Location = new System.Drawing.Point(64, 175);
			this.txtInput.Name = "txtInput";
			this.txtInput.Size = new System.Drawing.Size(165, 21);
			this.txtInput.StyleName = "TextBoxDefault";
			this.txtInput.TabIndex = 8;
			this.txtInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInput_KeyPress);
			this.txtInput.LostFocus += new System.EventHandler(this.txtInput_LostFocus);
			// 
			// lblInput
			// 
			this.lblInput.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblInput.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblInput.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblInput.Location = new System.Drawing.Point(5, 175);
			this.lblInput.Name = "lblInput";
			this.lblInput.Rotate = false;
			this.lblInput.Size = new System.Drawing.Size(72, 21);
			this.lblInput.StyleName = "LabelDefault";
			this.lblInput.TabIndex = 22;
			this.lblInput.TabStop = false;
			this.lblInput.Text = "Input";
			this.lblInput.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblInput.WordWrap = false;
			// 
			// btnPrevTransport
			// 
			this.btnPrevTransport.Attention = false;
			this.btnPrevTransport.AttentionImage = null;
			this.btnPrevTransport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevTransport.BackgroundImage")));
			this.btnPrevTransport.Caption = "";
			this.btnPrevTransport.CaptionMargin = 0;
			this.btnPrevTransport.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPrevTransport.DisabledImage = null;
			this.btnPrevTransport.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnPrevTransport.LabelWidth = 0;
			this.btnPrevTransport.Location = new System.Drawing.Point(53, 226);
			this.btnPrevTransport.Name = "btnPrevTransport";
			this.btnPrevTransport.PressedImage = null;
			this.btnPrevTransport.Size = new System.Drawing.Size(40, 40);
			this.btnPrevTransport.StretchImage = true;
			this.btnPrevTransport.StyleName = "ButtonDefault";
			this.btnPrevTransport.TabIndex = 14;
			this.btnPrevTransport.Click += new System.EventHandler(this.btnPrevTransport_Click);
			// 
			// lblSourceLocation
			// 
			this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblSourceLocation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblSourceLocation.Location = new System.Drawing.Point(64, 7);
			this.lblSourceLocation.Name = "lblSourceLocation";
			this.lblSourceLocation.Rotate = false;
			this.lblSourceLocation.Size = new System.Drawing.Size(165, 21);
			this.lblSourceLocation.StyleName = "LabelDefault";
			this.lblSourceLocation.TabIndex = 1102;
			this.lblSourceLocation.TabStop = false;
			this.lblSourceLocation.Text = "W040";
			this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
			this.lblSourceLocation.WordWrap = false;
			// 
			// lblDestCollo
			// 
			this.lblDestCollo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
			this.lblDestCollo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblDestCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDestCollo.Location = new System.Drawing.Point(8, 203);
			this.lblDestCollo.Name = "lblDestCollo";
			this.lblDestCollo.Rotate = false;
			this.lblDestCollo.Size = new System.Drawing.Size(221, 21);
			this.lblDestCollo.StyleName = "LabelDefault";
			this.lblDestCollo.TabIndex = 1108;
			this.lblDestCollo.TabStop = false;
			this.lblDestCollo.Text = "dest";
			this.lblDestCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDestCollo.WordWrap = false;
			// 
			// lblBbdExd
			// 
			this.lblBbdExd.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblBbdExd.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblBbdExd.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblBbdExd.Location = new System.Drawing.Point(64, 123);
			this.lblBbdExd.Name = "lblBbdExd";
			this.lblBbdExd.Rotate = false;
			this.lblBbdExd.Size = new System.Drawing.Size(165, 23);
			this.lblBbdExd.StyleName = "LabelDefault";
			this.lblBbdExd.TabIndex = 1106;
			this.lblBbdExd.TabStop = false;
			this.lblBbdExd.Text = "infoinfoinfoinfoifoin";
			this.lblBbdExd.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblBbdExd.WordWrap = false;
			this.lblBbdExd.Click += new System.EventHandler(this.lblBbdExd_Click);
			// 
			// btnNxtTransport
			// 
			this.btnNxtTransport.Attention = false;
			this.btnNxtTransport.AttentionImage = null;
			this.btnNxtTransport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNxtTransport.BackgroundImage")));
			this.btnNxtTransport.Caption = "";
			this.btnNxtTransport.CaptionMargin = 0;
			this.btnNxtTransport.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnNxtTransport.DisabledImage = null;
			this.btnNxtTransport.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnNxtTransport.LabelWidth = 0;
			this.btnNxtTransport.Location = new System.Drawing.Point(145, 226);
			this.btnNxtTransport.Name = "btnNxtTransport";
			this.btnNxtTransport.PressedImage = null;
			this.btnNxtTransport.Size = new System.Drawing.Size(40, 40);
			this.btnNxtTransport.StretchImage = true;
			this.btnNxtTransport.StyleName = "ButtonDefault";
			this.btnNxtTransport.TabIndex = 14;
			this.btnNxtTransport.Click += new System.EventHandler(this.btnNxtTransport_Click);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(8, 226);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 11;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnPutDown
			// 
			this.btnPutDown.Attention = false;
			this.btnPutDown.AttentionImage = null;
			this.btnPutDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPutDown.BackgroundImage")));
			this.btnPutDown.Caption = "";
			this.btnPutDown.CaptionMargin = 0;
			this.btnPutDown.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPutDown.DisabledImage = null;
			this.btnPutDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnPutDown.LabelWidth = 0;
			this.btnPutDown.Location = new System.Drawing.Point(191, 226);
			this.btnPutDown.Name = "btnPutDown";
			this.btnPutDown.PressedImage = null;
			this.btnPutDown.Size = new System.Drawing.Size(40, 40);
			this.btnPutDown.StretchImage = true;
			this.btnPutDown.StyleName = "ButtonDefault";
			this.btnPutDown.TabIndex = 14;
			this.btnPutDown.Click += new System.EventHandler(this.btnPutDown_Click);
			// 
			// lblSourceCollo
			// 
			this.lblSourceCollo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblSourceCollo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblSourceCollo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblSourceCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblSourceCollo.Location = new System.Drawing.Point(64, 32);
			this.lblSourceCollo.Name = "lblSourceCollo";
			this.lblSourceCollo.Rotate = false;
			this.lblSourceCollo.Size = new System.Drawing.Size(165, 21);
			this.lblSourceCollo.StyleName = "LabelDefault";
			this.lblSourceCollo.TabIndex = 1102;
			this.lblSourceCollo.TabStop = false;
			this.lblSourceCollo.Text = "12345678901234567890";
			this.lblSourceCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblSourceCollo.WordWrap = false;
			this.lblSourceCollo.Click += new System.EventHandler(this.lblSourceCollo_Click);
			// 
			// lblArticle
			// 
			this.lblArticle.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblArticle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblArticle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblArticle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblArticle.Location = new System.Drawing.Point(64, 66);
			this.lblArticle.Name = "lblArticle";
			this.lblArticle.Rotate = false;
			this.lblArticle.Size = new System.Drawing.Size(165, 38);
			this.lblArticle.StyleName = "LabelDefault";
			this.lblArticle.TabIndex = 1102;
			this.lblArticle.TabStop = false;
			this.lblArticle.Text = "artikel2zeiligartikel2zeiligartikel2zeiligartikel";
			this.lblArticle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblArticle.WordWrap = false;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(-9, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(249, 3);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(-9, 168);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(249, 3);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(-9, 200);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(249, 3);
			// 
			// lblSourceLocationTitle
			// 
			this.lblSourceLocationTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblSourceLocationTitle.Location = new System.Drawing.Point(1, 7);
			this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
			this.lblSourceLocationTitle.Rotate = false;
			this.lblSourceLocationTitle.Size = new System.Drawing.Size(63, 21);
			this.lblSourceLocationTitle.StyleName = "LabelDefault";
			this.lblSourceLocationTitle.TabIndex = 1102;
			this.lblSourceLocationTitle.TabStop = false;
			this.lblSourceLocationTitle.Text = "Quelle:";
			this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblSourceLocationTitle.WordWrap = false;
			// 
			// lblSourceColloTitle
			// 
			this.lblSourceColloTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblSourceColloTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblSourceColloTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblSourceColloTitle.Location = new System.Drawing.Point(1, 32);
			this.lblSourceColloTitle.Name = "lblSourceColloTitle";
			this.lblSourceColloTitle.Rotate = false;
			this.lblSourceColloTitle.Size = new System.Drawing.Size(63, 21);
			this.lblSourceColloTitle.StyleName = "LabelDefault";
			this.lblSourceColloTitle.TabIndex = 1102;
			this.lblSourceColloTitle.TabStop = false;
			this.lblSourceColloTitle.Text = "Collo";
			this.lblSourceColloTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblSourceColloTitle.WordWrap = false;
			// 
			// lblArticleTitle
			// 
			this.lblArticleTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblArticleTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblArticleTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblArticleTitle.Location = new System.Drawing.Point(1, 78);
			this.lblArticleTitle.Name = "lblArticleTitle";
			this.lblArticleTitle.Rotate = false;
			this.lblArticleTitle.Size = new System.Drawing.Size(49, 21);
			this.lblArticleTitle.StyleName = "LabelDefault";
			this.lblArticleTitle.TabIndex = 1102;
			this.lblArticleTitle.TabStop = false;
			this.lblArticleTitle.Text = "Artikel:";
			this.lblArticleTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblArticleTitle.WordWrap = false;
			// 
			// btnContextMenu
			// 
			this.btnContextMenu.Attention = false;
			this.btnContextMenu.AttentionImage = null;
			this.btnContextMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnContextMenu.BackgroundImage")));
			this.btnContextMenu.Caption = "";
			this.btnContextMenu.CaptionMargin = 0;
			this.btnContextMenu.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnContextMenu.DisabledImage = null;
			this.btnContextMenu.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnContextMenu.LabelWidth = 0;
			this.btnContextMenu.Location = new System.Drawing.Point(99, 226);
			this.btnContextMenu.Name = "btnContextMenu";
			this.btnContextMenu.PressedImage = null;
			this.btnContextMenu.Size = new System.Drawing.Size(40, 40);
			this.btnContextMenu.StretchImage = true;
			this.btnContextMenu.StyleName = "MenuButtonArticleInfo";
			this.btnContextMenu.TabIndex = 17;
			this.btnContextMenu.Click += new System.EventHandler(this.btnContextMenu_Click);
			// 
			// lblQuantity
			// 
			this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblQuantity.Location = new System.Drawing.Point(64, 143);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Rotate = false;
			this.lblQuantity.Size = new System.Drawing.Size(165, 22);
			this.lblQuantity.StyleName = "LabelDefault";
			this.lblQuantity.TabIndex = 1109;
			this.lblQuantity.TabStop = false;
			this.lblQuantity.Text = "15Stk (3 Karton)";
			this.lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblQuantity.WordWrap = false;
			this.lblQuantity.Click += new System.EventHandler(this.lblQuantity_Click);
			// 
			// lblChSer
			// 
			this.lblChSer.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblChSer.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblChSer.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblChSer.Location = new System.Drawing.Point(64, 103);
			this.lblChSer.Name = "lblChSer";
			this.lblChSer.Rotate = false;
			this.lblChSer.Size = new System.Drawing.Size(165, 23);
			this.lblChSer.StyleName = "LabelDefault";
			this.lblChSer.TabIndex = 1106;
			this.lblChSer.TabStop = false;
			this.lblChSer.Text = "infoinfoinfoinfoifoin";
			this.lblChSer.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblChSer.WordWrap = false;
			this.lblChSer.Click += new System.EventHandler(this.lblChSer_Click);
			// 
			// lblBbdExdTitle
			// 
			this.lblBbdExdTitle.BackColor = System.Drawing.Color.Black;
			this.lblBbdExdTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblBbdExdTitle.ForeColor = System.Drawing.Color.White;
			this.lblBbdExdTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblBbdExdTitle.Location = new System.Drawing.Point(1, 123);
			this.lblBbdExdTitle.Name = "lblBbdExdTitle";
			this.lblBbdExdTitle.Rotate = false;
			this.lblBbdExdTitle.Size = new System.Drawing.Size(49, 21);
			this.lblBbdExdTitle.StyleName = "";
			this.lblBbdExdTitle.TabIndex = 1102;
			this.lblBbdExdTitle.TabStop = false;
			this.lblBbdExdTitle.Text = "BBD";
			this.lblBbdExdTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
			this.lblBbdExdTitle.WordWrap = false;
			// 
			// lblChSerTitle
			// 
			this.lblChSerTitle.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblChSerTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblChSerTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblChSerTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblChSerTitle.Location = new System.Drawing.Point(1, 103);
			this.lblChSerTitle.Name = "lblChSerTitle";
			this.lblChSerTitle.Rotate = false;
			this.lblChSerTitle.Size = new System.Drawing.Size(63, 21);
			this.lblChSerTitle.StyleName = "LabelDefault";
			this.lblChSerTitle.TabIndex = 1102;
			this.lblChSerTitle.TabStop = false;
			this.lblChSerTitle.Text = "ChSer";
			this.lblChSerTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblChSerTitle.WordWrap = false;
			// 
			// lblQuantityTitle
			// 
			this.lblQuantityTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblQuantityTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblQuantityTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblQuantityTitle.Location = new System.Drawing.Point(1, 143);
			this.lblQuantityTitle.Name = "lblQuantityTitle";
			this.lblQuantityTitle.Rotate = false;
			this.lblQuantityTitle.Size = new System.Drawing.Size(49, 21);
			this.lblQuantityTitle.StyleName = "LabelDefault";
			this.lblQuantityTitle.TabIndex = 1102;
			this.lblQuantityTitle.TabStop = false;
			this.lblQuantityTitle.Text = "Anzahl";
			this.lblQuantityTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblQuantityTitle.WordWrap = false;
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 309;
			this.StatusBar.TabStop = false;
			this.StatusBar.Text = "Anzahl bestätigen!";
			// 
			// panelContextMenu
			// 
			this.panelContextMenu.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.panelContextMenu.Controls.Add(this.btnMenuWarehouseLocationInfo);
			this.panelContextMenu.Controls.Add(this.btnMenuPickingInfo);
			this.panelContextMenu.Controls.Add(this.btnMenuColloInfoSrc);
			this.panelContextMenu.Controls.Add(this.btnMenuColloInfoDest);
			this.panelContextMenu.Controls.Add(this.btnMenuArticleNotFound);
			this.panelContextMenu.Controls.Add(this.btnMenuArticleInfo);
			this.panelContextMenu.Controls.Add(this.btnContextMenuClose);
			this.panelContextMenu.Location = new System.Drawing.Point(0, -3);
			this.panelContextMenu.Name = "panelContextMenu";
			this.panelContextMenu.Size = new System.Drawing.Size(240, 272);
			this.panelContextMenu.Visible = false;
			// 
			// btnMenuWarehouseLocationInfo
			// 
			this.btnMenuWarehouseLocationInfo.Attention = false;
			this.btnMenuWarehouseLocationInfo.AttentionImage = null;
			this.btnMenuWarehouseLocationInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouseLocationInfo.BackgroundImage")));
			this.btnMenuWarehouseLocationInfo.Caption = "c";
			this.btnMenuWarehouseLocationInfo.CaptionMargin = 5;
			this.btnMenuWarehouseLocationInfo.DisabledForeColor = System.Drawing.Color.Black;
			this.btnMenuWarehouseLocationInfo.DisabledImage = null;
			this.btnMenuWarehouseLocationInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuWarehouseLocationInfo.LabelWidth = 0;
			this.btnMenuWarehouseLocationInfo.Location = new System.Drawing.Point(78, 25);
			this.btnMenuWarehouseLocationInfo.Name = "btnMenuWarehouseLocationInfo";
			this.btnMenuWarehouseLocationInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouseLocationInfo.PressedImage")));
			this.btnMenuWarehouseLocationInfo.Size = new System.Drawing.Size(52, 65);
			this.btnMenuWarehouseLocationInfo.StretchImage = true;
			this.btnMenuWarehouseLocationInfo.StyleName = "ButtonSmallCaption";
			this.btnMenuWarehouseLocationInfo.TabIndex = 20;
			this.btnMenuWarehouseLocationInfo.Click += new System.EventHandler(this.BtnMenuWarehouseLocationInfoClick);
			// 
			// btnMenuPickingInfo
			// 
			this.btnMenuPickingInfo.Attention = false;
			this.btnMenuPickingInfo.AttentionImage = null;
			this.btnMenuPickingInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPickingInfo.BackgroundImage")));
			this.btnMenuPickingInfo.Caption = "Pickinginfo";
			this.btnMenuPickingInfo.CaptionMargin = 5;
			this.btnMenuPickingInfo.DisabledForeColor = System.Drawing.Color.Black;
			this.btnMenuPickingInfo.DisabledImage = null;
			this.btnMenuPickingInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuPickingInfo.LabelWidth = 0;
			this.btnMenuPickingInfo.Location = new System.Drawing.Point(151, 116);
			this.btnMenuPickingInfo.Name = "btnMenuPickingInfo";
			this.btnMenuPickingInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPickingInfo.PressedImage")));
			this.btnMenuPickingInfo.Size = new System.Drawing.Size(52, 65);
			this.btnMenuPickingInfo.StretchImage = true;
			this.btnMenuPickingInfo.StyleName = "ButtonSmallCaption";
			this.btnMenuPickingInfo.TabIndex = 19;
			this.btnMenuPickingInfo.Click += new System.EventHandler(this.btnMenuPickingInfo_Click);
			// 
			// btnMenuColloInfoSrc
			// 
			this.btnMenuColloInfoSrc.Attention = false;
			this.btnMenuColloInfoSrc.AttentionImage = null;
			this.btnMenuColloInfoSrc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloInfoSrc.BackgroundImage")));
			this.btnMenuColloInfoSrc.Caption = "srcInf";
			this.btnMenuColloInfoSrc.CaptionMargin = 5;
			this.btnMenuColloInfoSrc.DisabledForeColor = System.Drawing.Color.Black;
			this.btnMenuColloInfoSrc.DisabledImage = null;
			this.btnMenuColloInfoSrc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuColloInfoSrc.LabelWidth = 0;
			this.btnMenuColloInfoSrc.Location = new System.Drawing.Point(5, 116);
			this.btnMenuColloInfoSrc.Name = "btnMenuColloInfoSrc";
			this.btnMenuColloInfoSrc.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloInfoSrc.PressedImage")));
			this.btnMenuColloInfoSrc.Size = new System.Drawing.Size(52, 65);
			this.btnMenuColloInfoSrc.StretchImage = true;
			this.btnMenuColloInfoSrc.StyleName = "ButtonSmallCaption";
			this.btnMenuColloInfoSrc.TabIndex = 19;
			this.btnMenuColloInfoSrc.Click += new System.EventHandler(this.btnMenuColloInfoSrc_Click);
			// 
			// btnMenuColloInfoDest
			// 
			this.btnMenuColloInfoDest.Attention = false;
			this.btnMenuColloInfoDest.AttentionImage = null;
			this.btnMenuColloInfoDest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloInfoDest.BackgroundImage")));
			this.btnMenuColloInfoDest.Caption = "Zielcollo";
			this.btnMenuColloInfoDest.CaptionMargin = 5;
			this.btnMenuColloInfoDest.DisabledForeColor = System.Drawing.Color.Black;
			this.btnMenuColloInfoDest.DisabledImage = null;
			this.btnMenuColloInfoDest.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuColloInfoDest.LabelWidth = 0;
			this.btnMenuColloInfoDest.Location = new System.Drawing.Point(78, 116);
			this.btnMenuColloInfoDest.Name = "btnMenuColloInfoDest";
			this.btnMenuColloInfoDest.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloInfoDest.PressedImage")));
			this.btnMenuColloInfoDest.Size = new System.Drawing.Size(52, 65);
			this.btnMenuColloInfoDest.StretchImage = true;
			this.btnMenuColloInfoDest.StyleName = "ButtonSmallCaption";
			this.btnMenuColloInfoDest.TabIndex = 19;
			this.btnMenuColloInfoDest.Click += new System.EventHandler(this.btnColloInfoDest_Click);
			// 
			// btnMenuArticleNotFound
			// 
			this.btnMenuArticleNotFound.Attention = false;
			this.btnMenuArticleNotFound.AttentionImage = null;
			this.btnMenuArticleNotFound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleNotFound.BackgroundImage")));
			this.btnMenuArticleNotFound.Caption = "x";
			this.btnMenuArticleNotFound.CaptionMargin = 5;
			this.btnMenuArticleNotFound.DisabledForeColor = System.Drawing.Color.Black;
			this.btnMenuArticleNotFound.DisabledImage = null;
			this.btnMenuArticleNotFound.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuArticleNotFound.LabelWidth = 0;
			this.btnMenuArticleNotFound.Location = new System.Drawing.Point(151, 25);
			this.btnMenuArticleNotFound.Name = "btnMenuArticleNotFound";
			this.btnMenuArticleNotFound.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleNotFound.PressedImage")));
			this.btnMenuArticleNotFound.Size = new System.Drawing.Size(52, 65);
			this.btnMenuArticleNotFound.StretchImage = true;
			this.btnMenuArticleNotFound.StyleName = "ButtonSmallCaption";
			this.btnMenuArticleNotFound.TabIndex = 19;
			this.btnMenuArticleNotFound.Click += new System.EventHandler(this.btnArticleNotFound_Click);
			// 
			// btnMenuArticleInfo
			// 
			this.btnMenuArticleInfo.Attention = false;
			this.btnMenuArticleInfo.AttentionImage = null;
			this.btnMenuArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
			this.btnMenuArticleInfo.Caption = "b";
			this.btnMenuArticleInfo.CaptionMargin = 5;
			this.btnMenuArticleInfo.DisabledForeColor = System.Drawing.Color.Black;
			this.btnMenuArticleInfo.DisabledImage = null;
			this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuArticleInfo.LabelWidth = 0;
			this.btnMenuArticleInfo.Location = new System.Drawing.Point(5, 25);
			this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
			this.btnMenuArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
			this.btnMenuArticleInfo.Size = new System.Drawing.Size(52, 65);
			this.btnMenuArticleInfo.StretchImage = true;
			this.btnMenuArticleInfo.StyleName = "ButtonSmallCaption";
			this.btnMenuArticleInfo.TabIndex = 19;
			this.btnMenuArticleInfo.Click += new System.EventHandler(this.BtnMenuArticleInfoClick);
			// 
			// btnContextMenuClose
			// 
			this.btnContextMenuClose.Attention = false;
			this.btnContextMenuClose.AttentionImage = null;
			this.btnContextMenuClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnContextMenuClose.BackgroundImage")));
			this.btnContextMenuClose.Caption = "";
			this.btnContextMenuClose.CaptionMargin = 0;
			this.btnContextMenuClose.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnContextMenuClose.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnContextMenuClose.DisabledImage")));
			this.btnContextMenuClose.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnContextMenuClose.LabelWidth = 0;
			this.btnContextMenuClose.Location = new System.Drawing.Point(8, 225);
			this.btnContextMenuClose.Name = "btnContextMenuClose";
			this.btnContextMenuClose.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnContextMenuClose.PressedImage")));
			this.btnContextMenuClose.Size = new System.Drawing.Size(40, 40);
			this.btnContextMenuClose.StretchImage = true;
			this.btnContextMenuClose.StyleName = "ButtonDefault";
			this.btnContextMenuClose.TabIndex = 11;
			this.btnContextMenuClose.Click += new System.EventHandler(this.btnContextMenuClose_Click);
			// 
			// FormWarehouseTransportRemoveFromStockArticleTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 309);
			this.ControlBox = false;
			this.Controls.Add(this.panelContextMenu);
			this.Controls.Add(this.lblQuantity);
			this.Controls.Add(this.btnContextMenu);
			this.Controls.Add(this.lblChSer);
			this.Controls.Add(this.lblBbdExd);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblDestCollo);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnPutDown);
			this.Controls.Add(this.btnNxtTransport);
			this.Controls.Add(this.btnPrevTransport);
			this.Controls.Add(this.txtInput);
			this.Controls.Add(this.lblInput);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.lblArticle);
			this.Controls.Add(this.lblQuantityTitle);
			this.Controls.Add(this.lblChSerTitle);
			this.Controls.Add(this.lblBbdExdTitle);
			this.Controls.Add(this.lblArticleTitle);
			this.Controls.Add(this.lblSourceColloTitle);
			this.Controls.Add(this.lblSourceLocationTitle);
			this.Controls.Add(this.lblSourceCollo);
			this.Controls.Add(this.lblSourceLocation);
			this.Name = "FormWarehouseTransportRemoveFromStockArticleTest";
			this.Text = "Article Remove From Stock";
			this.panelContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
