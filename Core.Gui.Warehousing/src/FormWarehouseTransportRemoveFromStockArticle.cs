/*
 * Drives a handheld picking screen: it takes scanned source collo, article, quantity and
 * destination input, hands each value to a VMWarehouseTransportRemoveFromStockArticle view model,
 * and reacts to the events that view model raises. The constructor wires those events, initialises
 * the view model with the transport, binds the controls and builds the operation menu, in that
 * order. Lookup-completed handlers decide which field gets focus next and whether one extra
 * attribute field or an article detail form is shown. The removal-completed and put-down-completed
 * handlers may report finished orders, and put-down also closes the form. Key commands and menu
 * items open info forms, print labels or skip and cancel transports through the same view model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Core.Resource;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    public partial class FormWarehouseTransportRemoveFromStockArticle : FormBase
    {
        #region Constructors

        /// <summary>
        /// Builds the form for one transport. Any exception is logged and shown in a message box
        /// instead of being rethrown, so the caller always gets a form back, possibly without a
        /// working view model.
        /// </summary>
        public FormWarehouseTransportRemoveFromStockArticle(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport, int? relationID, string locationDestNr)
        {
            try
            {
                InitializeComponent();

                // Rebuilds the destination collo box font at 9 points, keeping the designer's font
                // name and style; the designer sets 8 points.
                txtDestinationColloNumber.Font = new System.Drawing.Font(
                    txtDestinationColloNumber.Font.Name, 
                    9F, 
                    txtDestinationColloNumber.Font.Style);

                // The view model is created here, and the base form is told not to dispose it when
                // the form is disposed.
                ViewModel = new VMWarehouseTransportRemoveFromStockArticle();
                DisposeViewModelOnFormDispose = false;
                // All handlers are wired before Init runs, so an event raised during Init already
                // reaches the form.
                ViewModel.ShowShippingInformationForm += ViewModel_ShowShippingInformationForm;
                ViewModel.ColloSrcLookupCompleted += ViewModel_ColloSrcLookupCompleted;
                ViewModel.ArticleLookupCompleted += ViewModel_ArticleLookupCompleted;
                ViewModel.PutDownPickColloCompleted += ViewModel_PutDownPickColloCompleted;
                ViewModel.ArticleRemoveFromStockCompleted += ViewModel_ArticleRemoveFromStockCompled;
                ViewModel.GetColloData += ViewModel_GetColloData;

                // The transport-switch prompt is only subscribed when aggregated picking is
                // configured; otherwise that event has no handler here.
                if (Configuration.IsClientConfigSet(ClientConfigNames.UseAggregatedPicking))
                {
                    ViewModel.InfoForTransportSwitch += ViewModel_InfoForTransportSwitch;
                }

                // Init must run before SetDataBindings and CreateContextMenu, because both read
                // view-model state (PickingStrategyAllowsPacking, AllowSortOnPick) that Init
                // provides.
                ViewModel.Init(transport, direction, previousWarehouseTransport, relationID, locationDestNr);

                SetDataBindings();

                Text = Caption.FRM_WarehouseTransportRemoveFromStockArticle;

                CreateContextMenu();

                // The hold-other-transports button stays visible only when the client ID equals
                // 2220; for any other client it is hidden whatever its Enabled binding says.
                if (ConfigurationBase.ClientID != 2220)
                {
                    btnHoldOtherWarehouseTransports.Visible = false;
                }

            }
            catch (Exception e)
            {
                LogManagerBase.WriteToLog(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // Clears the busy flag whether construction succeeded or failed, so the screen is
                // never left locked in processing state.
                IsProcessing = false;
            }
        }

        #endregion

        /// <summary>
        /// Handles the view model's request for packing collo data: a fresh Collo becomes
        /// PackingCollo and is passed to the dimensions dialog, which edits that same object.
        /// </summary>
        private void ViewModel_GetColloData(object sender, EventArgs e)
        {
            this.ViewModel.PackingCollo = new Collo();

            FormWarehouseTransportColloDimensions frm = new FormWarehouseTransportColloDimensions(this.ViewModel.PackingCollo);
            // Cancelling the dimensions dialog sets CancelGoodsPick so the view model can abort
            // the pick; on any other result the collo filled by the dialog is kept.
            if (ShowFormModal(frm) == DialogResult.Cancel)
            {
                this.ViewModel.CancelGoodsPick = true;
            }
        }

        /// <summary>
        /// Asks the user whether to switch to a new transport. It may be raised off the UI thread,
        /// so it re-invokes itself through Invoke with the same two arguments before touching any
        /// control.
        /// </summary>
        private void ViewModel_InfoForTransportSwitch(WarehouseTransport wtprevious, WarehouseTransport wt)
        {
            if (InvokeRequired)
            {
                Invoke(new Core.ViewModel.Warehousing._InfoForTransportSwitch(ViewModel_InfoForTransportSwitch), new object[] { wtprevious, wt });
            }
            else
            {
                // Each section of the message (new order number, picklist number, destination
                // location name) is only added when that value is non-empty; with all three empty
                // the text holds just the attention line and two newlines.
                if (this.ShowFormModal(new MessageBoxExtended(
                    Core.Resource.Warehouse.Field_NewWarehouseTransport,
                    Core.Resource.Common.Field_Attention + "!" + System.Environment.NewLine + System.Environment.NewLine +
                    (String.IsNullOrEmpty(wt.OrderNumber) ? "" : (Core.Resource.Common.Field_NewOrder + ":" + System.Environment.NewLine + wt.OrderNumber + System.Environment.NewLine + System.Environment.NewLine)) +
                    (String.IsNullOrEmpty(wt.PicklistNumber) ? "" : (Core.Resource.Warehouse.Field_NewPicklist + ":" + System.Environment.NewLine + wt.PicklistNumber + System.Environment.NewLine + System.Environment.NewLine)) +
                    (String.IsNullOrEmpty(wt.LocationDestName) ? "" : (Core.Resource.Warehouse.Field_NewDestLocation + ":" + System.Environment.NewLine + wt.LocationDestName)),
                     MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    // Yes lets the view model replace the previous transport with the new one.
                    this.ViewModel.OverwriteTransports(wtprevious, wt);
                }
                else
                {
                    // No restores the previous transport into WarehouseTransportPrevious, so the
                    // put-down logic keeps working against the earlier transport.
                    this.ViewModel.WarehouseTransportPrevious = wtprevious;
                }
            }
        }

        /// <summary>
        /// Replaces the designer's fixed captions with localized resource strings. The article
        /// title label receives the quantity caption and the source title the source caption.
        /// </summary>
        public override void ApplyResources()
        {
            lblSourceLocationTitle.Text = Core.Resource.Warehouse.Field_Source;
            lblArticleInfoTitle.Text = Core.Resource.Warehouse.Field_Quantity;
            lblSourceColloNumber.Text = Core.Resource.Warehouse.Field_Source + ":";
            lblArticleNumber.Text = Core.Resource.Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Core.Resource.Warehouse.Field_Quantity + ":";
            lblDestination.Text = Core.Resource.Warehouse.Field_Destination;
            lblDestinationColloNumber.Text = Core.Resource.Common.Field_DestCollo_SHORT + ":";
            lblDestWarehouseLocation.Text = Core.Resource.Common.Field_Destination + ":";
            lblPutDownInfo.Text = Core.Resource.SystemMessage.Message_PutDownCollo;
        }

        #region Methods

        #region Binding

        /// <summary>
        /// Binds controls to view-model properties. Visibility and Enabled state of most inputs
        /// come from flags such as WarehouseTransportFound, WarehouseTransportNotFound,
        /// PickingStrategyAllowsPacking and ShowArticlePackageType, so the form itself mostly only
        /// moves focus.
        /// </summary>
        private void SetDataBindings()
        {
            // The form's IsProcessing and IsActivated follow the view model; IsActivated tracks
            // IsScannerEnabled and is updated on every property change.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // The status bar text comes from StatusText, with an empty string as the fallback
            // value.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Indents the article info text by 15 pixels on the left only.
            lblArticleInfo.ContentPadding = new Core.Controls.Styling.Thickness(15f, 0f, 0f, 0f);
            lblArticleInfo.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblArticleInfoExtended.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfoExtended", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The source location label shows the current transport's source location name and
            // updates when the view model reports a change.
            lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "WarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged));
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));

            // The source collo box is enabled only while NotForced is true.
            txtSourceColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrcDisplaynumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSourceColloNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));
            // The destination collo box shows the destination collo's display number; its enabled
            // state comes from ColloDestEnabledExtended, not from ColloDestEnabled, which the
            // Enter handlers check.
            txtDestinationColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtDestinationColloNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloDestEnabledExtended", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtDestination.DataBindings.Add(new XBinding("Text", ViewModel, "Destination", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The "in … Cll. verp." group (lblIn, txtNumberOfColliTo, lblVerp) is shown only when
            // the picking strategy allows packing.
            lblIn.DataBindings.Add(new XBinding("Visible", ViewModel, "PickingStrategyAllowsPacking", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtNumberOfColliTo.DataBindings.Add(new XBinding("Visible", ViewModel, "PickingStrategyAllowsPacking", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtNumberOfColliTo.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfColliToPack", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblVerp.DataBindings.Add(new XBinding("Visible", ViewModel, "PickingStrategyAllowsPacking", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // Without packing the group to the right of the quantity box stays hidden, so the box
            // is widened from the designer's 48 to 129 pixels to fill the row. This size is read
            // once here and does not follow later changes of the flag.
            if (!ViewModel.PickingStrategyAllowsPacking)
            {
                txtQuantity.Size = new System.Drawing.Size(129, 21);
            }

            // Article, quantity, attribute and packing inputs are enabled only while a warehouse
            // transport has been found.
            txtArticleNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQuantity.DataBindings.Add(new XBinding("Enabled", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtReq.DataBindings.Add(new XBinding("Enabled", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblIn.DataBindings.Add(new XBinding("Enabled", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtNumberOfColliTo.DataBindings.Add(new XBinding("Enabled", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblVerp.DataBindings.Add(new XBinding("Enabled", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // When no transport is found, the full-screen put-down hint is shown instead.
            lblPutDownInfo.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportNotFound", true, DataSourceUpdateMode.OnPropertyChanged));

            lblDeviation.DataBindings.Add(new XBinding("Text", ViewModel, "DeviationQuantityFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
            // Menu, reprint and instruction buttons appear only when the view model says they
            // apply.
            btnMenu.DataBindings.Add(new XBinding("Visible", ViewModel, "ContextMenuVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnReprintTransportLabels.DataBindings.Add(new XBinding("Visible", ViewModel, "IsPickReprintingPossible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnInstructions.DataBindings.Add(new XBinding("Visible", ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));


            // The destination location entry and its label are visible only when no transport was
            // found; the box shows LocDest.Name and is enabled by DestLocationEnabled.
            lblDestWarehouseLocation.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportNotFound", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDestWarehouseLocation.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportNotFound", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDestWarehouseLocation.DataBindings.Add(new XBinding("Text", ViewModel, "LocDest.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDestWarehouseLocation.DataBindings.Add(new XBinding("Enabled", ViewModel, "DestLocationEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            // Priority text and its colour come from the view model, and the label is hidden while
            // no transport is found.
            lblPriority.DataBindings.Add(new XBinding("Text", ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblPriority.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblPriority.DataBindings.Add(new XBinding("Visible", ViewModel, "WarehouseTransportFound", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // Quantity box, label and picker for the article package type share the
            // ShowArticlePackageType visibility flag.
            lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // Overrides the designer's display member "Name" with "PackageTypeName" for both the
            // list and its picker form, before the data source binding is added.
            lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";
            lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The hold button's Enabled state follows HoldOtherWarehouseTransportsEnabled; its
            // visibility was decided in the constructor.
            btnHoldOtherWarehouseTransports.DataBindings.Add(new XBinding("Enabled", ViewModel, "HoldOtherWarehouseTransportsEnabled", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
        }

        #endregion

        /// <summary>
        /// Builds the operation menu and attaches it to btnMenu. Items that depend on configuration
        /// or on AllowSortOnPick are added before the fixed groups, and the order of Add calls is
        /// the order shown.
        /// </summary>
        private void CreateContextMenu()
        {
            OperationMenu = new ContextMenu();

            var menuItemReprintPutDownLabel = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_ReprintPutDownLabel
            };

            var menuItemReprintPickingLabel = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_ReprintPickingLabel
            };

            var menuItemPrintArticleLabel = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_PrintArticleLabel
            };

            var menuItemArticleInfo = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_ArticleInfo
            };

            var menuItemColloInfo = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_ColloInfo
            };

            var menuItemWarehouseLocationInfo = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_LocationInfo
            };
            var menuItemSkipAisle = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_SkipAisle
            };
            var menuItemArticleNotAvailable = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_ArticleNotAvailable
            };

            var menuItemArticleBack = new System.Windows.Forms.MenuItem()
            {
                Text = Core.Resource.Caption.MENU_CloseMenu
            };

		    var menuNoEmptyTransportCollos = new System.Windows.Forms.MenuItem()
		    {
			    Text = "Schütten sind voll"
		    };

            menuItemReprintPutDownLabel.Click += btnReprintPutDownLabel_Click_1;
            menuItemPrintArticleLabel.Click += PrintArticleLabel;
            menuItemSkipAisle.Click += btnSkipAisle_Click;
            menuItemArticleNotAvailable.Click += btnArticleNotAvailable_Click;
            menuItemArticleInfo.Click += btnMenuArticleInfo_Click;
            menuItemWarehouseLocationInfo.Click += btnMenuWarehouseLocationInfo_Click;
            menuItemColloInfo.Click += BtnColloInfoClick;
		    menuNoEmptyTransportCollos.Click += noEmptyTransportCollos_Click;
            menuItemReprintPickingLabel.Click += reprintPickingLabel_Click;

            // Print article label is added only when ShowLocationInfo is not set in the client
            // configuration.
            if (!Configuration.IsClientConfigSet(ClientConfigNames.ShowLocationInfo))
            {
                OperationMenu.MenuItems.Add(menuItemPrintArticleLabel);
            }

        
            // Each reprint item is left out when its "do not reprint" configuration flag is set.
            if (!Configuration.IsClientConfigSet(ClientConfigNames.DoNotReprintPutDownLabels))
            {
                OperationMenu.MenuItems.Add(menuItemReprintPutDownLabel);
            }
            if (!Configuration.IsClientConfigSet(ClientConfigNames.DoNotReprintPickingLabelsViaMenu))
            {
                OperationMenu.MenuItems.Add(menuItemReprintPickingLabel);
            }

            // The collo-full item only exists when sorting on pick is allowed; its caption is a
            // fixed string, not a resource.
            if (ViewModel.AllowSortOnPick == true)
            {
                OperationMenu.MenuItems.Add(menuNoEmptyTransportCollos);
            }

            // A menu item whose text is "-" is drawn as a separator line, splitting the menu into
            // groups.
            OperationMenu.MenuItems.Add(new System.Windows.Forms.MenuItem() { Text = "-" });
            OperationMenu.MenuItems.Add(menuItemSkipAisle);
            
            OperationMenu.MenuItems.Add(new System.Windows.Forms.MenuItem() { Text = "-" });
            OperationMenu.MenuItems.Add(menuItemWarehouseLocationInfo);

            OperationMenu.MenuItems.Add(new System.Windows.Forms.MenuItem() { Text = "-" });
            OperationMenu.MenuItems.Add(menuItemArticleInfo);
            OperationMenu.MenuItems.Add(menuItemColloInfo);

            OperationMenu.MenuItems.Add(new System.Windows.Forms.MenuItem() { Text = "-" });
            OperationMenu.MenuItems.Add(menuItemArticleNotAvailable);


            // Without sorting on pick a close item ends the menu; it has no click handler, so
            // choosing it only closes the menu.
            if (ViewModel.AllowSortOnPick == false)
            {
                OperationMenu.MenuItems.Add(new System.Windows.Forms.MenuItem() { Text = "-" });
                OperationMenu.MenuItems.Add(menuItemArticleBack);
            }
            

            // The menu is shown from btnMenu_Click through the button's ContextMenu property.
            btnMenu.ContextMenu = OperationMenu;
        }

        /// <summary>
        /// Forwards the menu request to the view model, which reprints the last picking labels.
        /// </summary>
        private void reprintPickingLabel_Click(object sender, EventArgs e)
        {
            ViewModel.ReprintLastPickingLabels();
        }

        #region Key Handling

        /// <summary>
        /// Opens the article info form without blocking. The article is loaded by the transport's
        /// ArticleID only when a transport exists, while charge, serial number and expiration date
        /// are always copied from ColloArticle.
        /// </summary>
        public void ShowArticleInfoForm()
		{
			FormArticleInfo frm = new FormArticleInfo();
		    if (this.ViewModel.WarehouseTransport != null)
		    {
		        frm.ViewModel.Load(this.ViewModel.WarehouseTransport.ArticleID);
		    }
		    frm.ViewModel.ArticleCharge = this.ViewModel.ColloArticle.Charge;
		    frm.ViewModel.ArticleSerialNumber = this.ViewModel.ColloArticle.SerialNumber;
		    frm.ViewModel.ArticleExpirationDate = this.ViewModel.ColloArticle.ExpirationDate;
			ShowForm(frm);
		}

        /// <summary>
        /// Opens the transport info for the current transport's picklist; nothing happens when
        /// there is no transport.
        /// </summary>
        private void ShowWarehouseTransportInfo()
        {
            if (this.ViewModel.WarehouseTransport != null)
            {
                FormWarehouseTransportInfo frm = new FormWarehouseTransportInfo(this.ViewModel.WarehouseTransport.PicklistID);
                ShowForm(frm);
            }
        }


        /// <summary>
        /// The collo info form always opens, but it is only loaded when a source collo with an ID
        /// above zero exists; otherwise it opens empty.
        /// </summary>
        public void ShowColloInfoForm()
        {
            FormColloInfo frm = new FormColloInfo();
            if (ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
            {
                frm.ViewModel.Load(this.ViewModel.ColloSrc.ID);
            }
            ShowForm(frm);
        }

        /// <summary>
        /// Location info uses the source location of LastWarehouseTransport, not of the current
        /// transport, and opens empty when there is none.
        /// </summary>
        public void ShowLocationInfoForm()
        {
            FormLocationInfo frm = new FormLocationInfo();
            if (ViewModel.LastWarehouseTransport != null)
            {
                frm.ViewModel.Load(ViewModel.LastWarehouseTransport.LocationSrcID);
            }
            ShowForm(frm);
        }

        /// <summary>
        /// Opens the system info form; the Menu key command leads here.
        /// </summary>
        public void ShowSystemInfoForm()
		{
			FormMenuSystemInfo frm = new FormMenuSystemInfo();
			ShowForm(frm);
		}

		/// <summary>
		/// Maps a key to a command through KeyCommandExecuter. Commands handled here open info
		/// forms, skip the transport or print labels; any other command is passed back to the
		/// executer's default processing.
		/// </summary>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			switch (KeyCommandExecuter.Current.LookupCommand(this, e))
			{
				case KeyCommands.ArticleInfo:
					ShowArticleInfoForm();
					break;
				case KeyCommands.ColloInfo:
					ShowColloInfoForm();
					break;
				case KeyCommands.WarehouseLocationInfo:
					ShowLocationInfoForm();
					break;
				case KeyCommands.Menu:
					ShowSystemInfoForm();
					break;
				// Same call as the skip-aisle menu item, but without its check for a current
				// transport.
				case KeyCommands.NoArticleAvailable:
                    this.ViewModel.WarehouseTransportGetNext(true);
					break;
                // Prints one collo label for the first collo with an ID above zero, checked in
                // this order: view-model source, view-model destination, transport source,
                // transport destination. If none qualifies, nothing is printed.
                case KeyCommands.LabelPrinter:
					if (ViewModel != null && ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
					{
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloSrc.ID, 1);
					}
					else if (ViewModel != null && ViewModel.ColloDest != null && ViewModel.ColloDest.ID > 0)
					{
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloDest.ID, 1);
					}
                    else if (ViewModel != null && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloSrc != null && ViewModel.WarehouseTransport.ColloSrc.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloSrc.ID, 1);
                    }
                    else if (ViewModel != null && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloDest != null && ViewModel.WarehouseTransport.ColloDest.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloDest.ID, 1);
                    }
					break;
				// Reuses the menu handler with null sender and args, which that handler does not
				// read.
				case KeyCommands.ArticleLabel:
				    PrintArticleLabel(null, null);
					break;
                case KeyCommands.List:
                    ShowWarehouseTransportInfo();
                    break;
				default:
					KeyCommandExecuter.Current.ProcessCommand(this, e);
					break;
			}
		}

        #endregion

        #region EventHanding

        /// <summary>
        /// Enter in the source collo box starts the collo lookup; e.Handled stops the Enter from
        /// being processed further.
        /// </summary>
        private void txtSourceColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupCollo(txtSourceColloNumber.Text, "SourceCollo");
                e.Handled = true;
                // When the lookup leaves the source collo with ID 0, focus stays in the box so the
                // next scan can be entered at once.
                if (this.ViewModel.ColloSrc.ID == 0)
                {
                    this.txtSourceColloNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Enter starts the destination collo lookup; the view model decides the outcome, and this
        /// handler moves no focus.
        /// </summary>
        private void txtDestinationColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupCollo(txtDestinationColloNumber.Text, "DestinationCollo");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter looks up the article typed or scanned in the article box;
        /// ViewModel_ArticleLookupCompleted handles the result.
        /// </summary>
        private void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupArticle();
                e.Handled = true;
            }

        }

        private void btnMenuArticleInfo_Click(object sender, EventArgs e)
        {
            this.ShowArticleInfoForm();
        }

        /// <summary>
        /// After a source collo lookup, focus goes to the first missing piece: source collo, then
        /// article, then required attributes, then quantity.
        /// </summary>
        private void ViewModel_ColloSrcLookupCompleted(object sender, EventArgs e)
        {
            if (this.ViewModel.ColloSrc != null && this.ViewModel.ColloSrc.ID > 0)
            {
                if (this.ViewModel.ColloArticle.Article.ID > 0)
                {
                    // The number of required article attributes chooses the path: above 1 opens
                    // the detail form, exactly 1 shows the single attribute field inline, 0 skips
                    // straight to quantity entry.
                    int count = ViewModel.CountRequirements();
                    if (count > 1)
                    {
                        var frm = new FormArticleDetail(this.ViewModel.ColloArticle, false);
                        frm.Closing += FrmArticleDetailOnClosed;
                        ShowForm(frm);
                    }
                    else if (count == 1)
                    {
                        // Shows the extra field for the single required attribute.
                        lblReq.Visible = true;
                        txtReq.Visible = true;

                        // Clearing old bindings and the validator first keeps a binding or date
                        // check from a previous article from lingering on txtReq.
                        txtReq.DataBindings.Clear();
                        txtReq.FieldValidator = null;

                        // The checks run in a fixed order (charge, serial number, best-before
                        // date, expiration date, variant codes 1 to 4), and only the first
                        // required attribute is bound; date fields also get the DateTimeValidator.
                        if (this.ViewModel.ColloArticle.Article.ChargeRequired)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_Charge + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        else if (this.ViewModel.ColloArticle.Article.SerialNumberRequired)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_SerialNumber + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        else if (this.ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_BestBeforeDate + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                            txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                        }
                        else if (this.ViewModel.ColloArticle.Article.ExpirationDateRequired)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                            txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                        }
                        else if (this.ViewModel.ColloArticle.Article.VariantCode1Required)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        else if (this.ViewModel.ColloArticle.Article.VariantCode2Required)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        else if (this.ViewModel.ColloArticle.Article.VariantCode3Required)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        else if (this.ViewModel.ColloArticle.Article.VariantCode4Required)
                        {
                            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        // Focus moves to the attribute field even when none of the flags matched
                        // and no binding was added.
                        txtReq.Focus();
                    }
                    else
                    {
                        // The package type quantity box gets focus when it is shown, except for
                        // client ID 40120, which always continues with the quantity box.
                        if (ViewModel.ShowArticlePackageType && ConfigurationBase.ClientID != 40120)
                        {
                            txtQtyArticlePackageType.Focus();
                        }
                        else
                        {
                            this.txtQuantity.Focus();
                        }

                        lblReq.Visible = false;
                        txtReq.Visible = false;
                    }
                }
                else
                {
                    // Source collo found but no article resolved: the article number must be
                    // entered next.
                    this.txtArticleNumber.Focus();
                }
            }
            else
            {
                // No valid source collo: stay on the source collo box.
                this.txtSourceColloNumber.Focus();
            }
        }

        /// <summary>
        /// Hooked to the detail form's Closing event. It swaps the single attribute field for the
        /// details label, which shows ArticleDetails.
        /// </summary>
        private void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
        {
            txtReq.Visible = false;
            lblReq.Visible = false;
            lblArticleDetails.Visible = true;
            // Raising the change for ArticleDetails makes the bound label reread the values that
            // were edited in the detail form.
            ViewModel.RaisePropertyChanged("ArticleDetails");
            this.txtQuantity.Focus();
        }

        /// <summary>
        /// Same decision as after a collo lookup, but started by an article lookup. The attribute
        /// field is hidden and unbound first, so with no requirements it stays hidden.
        /// </summary>
        private void ViewModel_ArticleLookupCompleted(object sender, EventArgs e)
        {
            lblReq.Visible = false;
            txtReq.Visible = false;

            txtReq.DataBindings.Clear();

            if (this.ViewModel.ColloArticle.Article.ID > 0)
            {
                int count = ViewModel.CountRequirements();
                if (count > 1)
                {
                    var frm = new FormArticleDetail(this.ViewModel.ColloArticle, false);
                    frm.Closing += FrmArticleDetailOnClosed;
                    ShowForm(frm);
                }
                else if (count == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;
                    txtReq.DataBindings.Clear();
                    txtReq.FieldValidator = null;
                    if (this.ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_SerialNumber + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_BestBeforeDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (this.ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    txtReq.Focus();
                }
                else
                {
                    // With no required attributes, focus moves to the package type quantity or to
                    // the plain quantity, using the same client-ID rule as after a collo lookup.
                    if (ViewModel.ShowArticlePackageType == true && ConfigurationBase.ClientID != 40120)
                    {
                        txtQtyArticlePackageType.Focus();
                    }
                    else
                    {
                        this.txtQuantity.Focus();
                    }

                }
            }
            else
            {
                // Article not found: focus returns to the article number box for another try.
                this.txtArticleNumber.Focus();
            }
        }

        /// <summary>
        /// Books the current transport as goods not found. Only runs when a transport with an ID
        /// above zero exists, may ask for a configured pin, and then asks for confirmation.
        /// </summary>
        private void btnArticleNotAvailable_Click(object sender, EventArgs e)
        {
            bool confirmedByUser = false;
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ID > 0)
            {
                string pin;
                // When no pin is configured, the pin prompt is skipped and the action counts as
                // confirmed.
                if (!string.IsNullOrEmpty(pin = Configuration.GetClientConfig(ClientConfigNames.Menu_NotFoundPin)))
                {
                    var frmPin = new ExtendedInputForm("Pin Code", "", true, false);
                    ShowFormModal(frmPin);
                    // Input is trimmed and upper-cased before comparing, so typing " ab12 "
                    // matches a configured pin "AB12", but a configured pin with lower-case
                    // letters can never match.
                    if (pin.Equals(frmPin.TextValue.Trim().ToUpper()))
                    {
                        confirmedByUser = true;
                    }
                }
                else
                {
                    confirmedByUser = true;
                }

                if (confirmedByUser)
                {

                    // The question shows the transport's QuantityToPick; Yes is the default
                    // button.
                    DialogResult res = MessageBox.Show(
                        string.Format(Core.Resource.Common.Field_DifferentialLocationBooking, this.ViewModel.WarehouseTransport.QuantityToPick),
                        Core.Resource.Common.Field_MessageBoxQuestion,
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    if (res == DialogResult.Yes)
                    {
                        // Completes the transport with the reason "GoodsNotFound"; No leaves the
                        // transport unchanged.
                        this.ViewModel.WarehouseTransportSetCompleted("GoodsNotFound");
                    }
                }
                // Focus returns to the source collo box even when the pin was wrong or the user
                // answered No.
                this.txtSourceColloNumber.Focus();
            }
        }

        /// <summary>
        /// Enter in the quantity box books the removal only when destination collo entry is
        /// disabled and packing is not allowed; with packing, Enter in the collo count box books it
        /// instead.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && !this.ViewModel.ColloDestEnabled && !this.ViewModel.PickingStrategyAllowsPacking)
            {
                this.ViewModel.ArticleRemoveFromStock();
            }
        }

        private void btnMenuWarehouseLocationInfo_Click(object sender, EventArgs e)
        {
            this.ShowLocationInfoForm();
        }

		/// <summary>
		/// Requests the next transport with true, the same argument the no-article key command
		/// passes; nothing happens when no transport is loaded.
		/// </summary>
		private void btnSkipAisle_Click(object sender, EventArgs e)
		{
			if (this.ViewModel.WarehouseTransport != null)
			{
                this.ViewModel.WarehouseTransportGetNext(true);
			}
		}

		/// <summary>
		/// Signals that the transport collos are full: only picked orders are requested next, the
		/// current transport is cancelled, and the next one is fetched with false.
		/// </summary>
		private void noEmptyTransportCollos_Click(object sender, EventArgs e)
		{
			if (this.ViewModel.WarehouseTransport != null)
			{
				// The flag is set before the cancel and the fetch, so both calls already see it.
				this.ViewModel.GetPickedOrdersOnly = true;
				this.ViewModel.WarehouseTransportCancel();
				this.ViewModel.WarehouseTransportGetNext(false);
			}
		}

        /// <summary>
        /// Closes the form with a Cancel dialog result.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Puts the picked collo down. Without a destination collo (null or ID 0) it only continues
        /// when sorting on pick is allowed.
        /// </summary>
        private void btnPutDown_Click(object sender, EventArgs e)
        {
            if (this.ViewModel.ColloDest == null || this.ViewModel.ColloDest.ID == 0)
            {
                if (!ViewModel.AllowSortOnPick)
                    return;
            }

            // When the previous transport requires a location scan, a destination location with an
            // ID above zero must exist before putting down.
            if (this.ViewModel.WarehouseTransportPrevious != null && this.ViewModel.WarehouseTransportPrevious.LocationScanRequired == true)
            {
                if (this.ViewModel.LocDest != null && this.ViewModel.LocDest.ID > 0)
                {
                    this.ViewModel.WarehouseTransportPutDownPickCollo();
                }
                else
                {
                    // Without that location, the current transport's ID (0 if none) is kept in
                    // LastWTID, the transport is cleared, and the status bar asks for a location.
                    this.ViewModel.LastWTID = ViewModel.WarehouseTransport != null ? ViewModel.WarehouseTransport.ID : 0;
                    this.ViewModel.WarehouseTransport = null;
                    this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_SelectLocation;
                }
            }
            else
            {
                this.ViewModel.WarehouseTransportPutDownPickCollo();
            }
            
        }

        /// <summary>
        /// Runs after a removal from stock. With ShowInfoAtProductNotComplete set it reports the
        /// orders now completed, then moves focus according to configuration.
        /// </summary>
        private void ViewModel_ArticleRemoveFromStockCompled(object sender, EventArgs e)
        {
            if (Configuration.IsClientConfigSet(ClientConfigNames.ShowInfoAtProductNotComplete))
            {
                if (this.ViewModel.ListOrderCompleted != null && this.ViewModel.ListOrderCompleted.Count > 0)
                {
                    string s = "";
                    // Entries are joined with a comma and a newline, so ["A", "B"] becomes "A,"
                    // then a new line, then "B".
                    foreach (String ss in this.ViewModel.ListOrderCompleted)
                    {
                        if (String.IsNullOrEmpty(s))
                            s = ss;
                        else
                            s += "," + System.Environment.NewLine + ss;
                    }
                    // The list is replaced with an empty one before the message is shown, so the
                    // same orders are not reported again after the next pick.
                    this.ViewModel.ListOrderCompleted = new List<string>();
                    var frm = new MessageBoxExtended(Core.Resource.Warehouse.Field_OrderInfo,
                        Core.Resource.SystemMessage.Message_OrdersCompleted + ":" + System.Environment.NewLine + s, MessageBoxButtons.OK);
                    ShowFormModal(frm);
                }
            }

            // The next scan starts at the article number when
            // Option_EnterArticleNumberAfterPicking is set, otherwise at the source collo.
            if (Configuration.IsClientConfigSet(ClientConfigNames.Option_EnterArticleNumberAfterPicking))
                this.txtArticleNumber.Focus();
            else
                this.txtSourceColloNumber.Focus();
        }
        
        /// <summary>
        /// After a put-down the same completion steps run, including the optional order report, and
        /// then the form closes.
        /// </summary>
        private void ViewModel_PutDownPickColloCompleted(object sender, EventArgs e)
        {
            ViewModel_ArticleRemoveFromStockCompled(sender, e);

            this.Close();
        }

        /// <summary>
        /// Collects shipping data for the destination collo. The view model sets the collo weight
        /// before the dimensions dialog opens, so the dialog starts with that weight.
        /// </summary>
        private void ViewModel_ShowShippingInformationForm(object sender, EventArgs e)
        {
            ViewModel.SetColloWeight();

            var frmColloDimensions = new FormWarehouseTransportColloDimensions(this.ViewModel.ColloDest);

            ShowFormModal(frmColloDimensions);
            // Only OK takes the collo edited in the dialog as the new ColloDest.
            if (frmColloDimensions.DialogResult == DialogResult.OK)

            {
                this.ViewModel.ColloDest = frmColloDimensions.ViewModel.Collo;
            }
            else

            {

                // Any other result asks the view model to cancel the put-down.
                this.ViewModel.CancelPutDown = true;
            }
            // The status text is cleared whichever button closed the dialog.
            this.ViewModel.StatusText = "";
        }

        #endregion

		/// <summary>
		/// Opens the article detail form modally, unlike the lookup handlers which show it without
		/// blocking; closing it runs the same refresh of the details label.
		/// </summary>
		private void lblArticleDetails_Click(object sender, EventArgs e)
		{
			var frm = new FormArticleDetail(this.ViewModel.ColloArticle, false);
			frm.Closing += FrmArticleDetailOnClosed;
			ShowFormModal(frm);
		}

        /// <summary>
        /// Forwards the menu request to the view model, which reprints the last put-down labels.
        /// </summary>
        private void btnReprintPutDownLabel_Click_1(object sender, System.EventArgs e)
        {
            this.ViewModel.ReprintLastPutDownLabels();
        }
        
        /// <summary>
        /// Prints one article label. It prefers the collo article with an ID above zero and all of
        /// its attributes; otherwise it falls back to the transport's article with its to-pick
        /// values and no variant codes. With neither, nothing is printed.
        /// </summary>
        private void PrintArticleLabel(object sender, System.EventArgs e)
        {
            if (this.ViewModel != null && this.ViewModel.ColloArticle != null && this.ViewModel.ColloArticle.Article != null && this.ViewModel.ColloArticle.Article.ID > 0)
		    {
		        PrinterManager.PrintArticleLabel(this.ViewModel, this.ViewModel.ColloArticle.Article.ID, this.ViewModel.ColloArticle.Charge, this.ViewModel.ColloArticle.SerialNumber, this.ViewModel.ColloArticle.BestBeforeDate, this.ViewModel.ColloArticle.ExpirationDate, this.ViewModel.ColloArticle.VariantCode1, this.ViewModel.ColloArticle.VariantCode2, this.ViewModel.ColloArticle.VariantCode3, this.ViewModel.ColloArticle.VariantCode4, 1);
            }
            else if (this.ViewModel != null && this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.Article != null)
            {
		        PrinterManager.PrintArticleLabel(this.ViewModel, this.ViewModel.WarehouseTransport.Article.ID, this.ViewModel.WarehouseTransport.ChargeToPick, this.ViewModel.WarehouseTransport.SerialNumberToPick, this.ViewModel.WarehouseTransport.BestBeforeDateToPick, this.ViewModel.WarehouseTransport.ExpirationDateToPick, null, null, null, null, 1);
		    }
        }

        /// <summary>
        /// Opens the button's context menu at the mouse position, raised by one menu height.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            ((Control)sender).ContextMenu.Show(this, new System.Drawing.Point(
                System.Windows.Forms.Control.MousePosition.X,
                System.Windows.Forms.Control.MousePosition.Y - System.Windows.Forms.SystemInformation.MenuHeight));
        }

        /// <summary>
        /// For client ID 40120 the quantity box gets focus as soon as the form has loaded, matching
        /// the lookup handlers that skip the package type box for that client.
        /// </summary>
        private void FormWarehouseTransportRemoveFromStockArticle_MyLoaded(object sender, EventArgs e)
        {
            if (ConfigurationBase.ClientID == 40120)
            {
                txtQuantity.Focus();
            }
        }

        /// <summary>
        /// Enter in the collo count box books the removal when packing is allowed and destination
        /// collo entry is disabled; this is the counterpart of the quantity box handler.
        /// </summary>
        private void txtNumberOfColliTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && !this.ViewModel.ColloDestEnabled && this.ViewModel.PickingStrategyAllowsPacking)
            {
                ViewModel.ArticleRemoveFromStock();
            }
        }

        /// <summary>
        /// Forwards the button press to the view model, which reprints the last transport labels.
        /// </summary>
        private void btnReprintTransportLabels_Click(object sender, EventArgs e)
        {
            ViewModel.ReprintLastTransportLabels();
        }

	    /// <summary>
	    /// Shows the current transport's instruction text in a modal message box; the button is
	    /// only visible when HasInstructions is true.
	    /// </summary>
	    private void btnInstructions_Click(object sender, EventArgs e)
	    {
            var message = new MessageBoxExtended(Common.Field_Instructions, ViewModel.WarehouseTransport.Instruction,
													  MessageBoxButtons.OK);
			ShowFormModal(message);
	    }

        /// <summary>
        /// Enter in the destination location box starts a location lookup with the typed text and
        /// stops further processing of the key.
        /// </summary>
        private void txtDestWarehouseLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupLocation(txtDestWarehouseLocation.Text);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Menu entry for collo info; it opens the same form as the ColloInfo key command.
        /// </summary>
        private void BtnColloInfoClick(object sender, EventArgs e)
        {
            ShowColloInfoForm();
        }

        /// <summary>
        /// After the user confirms, the current transport is completed with the reason
        /// "HoldOtherWarehouseTransports" and the form closes; answering No leaves both unchanged.
        /// </summary>
        private void btnHoldOtherWarehouseTransports_Click(object sender, EventArgs e)
        {
			if (this.ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Attention,
		Core.Resource.SystemMessage.Confirmation_HoldOtherWarehouseTransports,
		MessageBoxButtons.YesNo)) == DialogResult.Yes)
			{
                this.ViewModel.WarehouseTransportSetCompleted("HoldOtherWarehouseTransports");
                Close();
			}
        }

        /// <summary>
        /// Tapping the article info label shows its full text, which may be cut off on screen.
        /// </summary>
        private void lblArticleInfo_Click(object sender, EventArgs e)
        {
            ShowArticleInfoText();
        }

        /// <summary>
        /// Tapping the extended info label shows the same combined text as the article info label.
        /// </summary>
        private void lblArticleInfoExtended_Click(object sender, EventArgs e)
        {
            ShowArticleInfoText();
        }

        /// <summary>
        /// Shows ArticleInfo and ArticleInfoExtended one below the other in a modal message box.
        /// </summary>
        private void ShowArticleInfoText()
        {
            var message = new MessageBoxExtended(Common.Field_Information, ViewModel.ArticleInfo + System.Environment.NewLine +
                                                                         ViewModel.ArticleInfoExtended,
                                                                         MessageBoxButtons.OK);
            ShowFormModal(message);
        }
        #endregion
    }
}
