/*
 * Runs the relocation screen for one warehouse transport. It binds every input and label to a
 * VMWarehouseTransportRelocateColloTest and passes key presses, menu choices and button presses on
 * to it. The constructor creates the view model, calls Init with the transport, subscribes to its
 * events and then adds the bindings, so the bindings always find a live view model. The screen has
 * two states, switched by IsLastTransport: first packages are scanned, then they are put down at a
 * destination. The view model closes the form through ColloRelocateCompleted, asks for package
 * dimensions through ShowShippingInformationForm, and can raise InfoForTransportSwitch to ask
 * about a new transport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.Controls.Styling;
using Core.Resource;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// Derives from FormBase, whose IsProcessing and IsActivated properties are bound to the view
	/// model and whose ShowForm and ShowFormModal open every child form shown here.
	/// </summary>
	public class FormWarehouseTransportRelocateColloTest : FormBase
	{
        /// <summary>
        /// Built by CreateContextMenu and attached to btnMenu. It stays null if the constructor
        /// throws before that call.
        /// </summary>
        public ContextMenu OperationMenu;
        /// <summary>
        /// Set once in the constructor. The handlers below use it without a null check, so they
        /// rely on construction having reached that line.
        /// </summary>
        public VMWarehouseTransportRelocateColloTest ViewModel { get; private set; }

        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtDestinationNumber;
        private LabelExtended lblDestinationNumber;
        private TextBoxExtended txtColloNumber;
        private LabelExtended lblColloNumber;
        private ButtonExtended btnBack;
        private LabelExtended lblSourceLocation;
        private LabelExtended lblSourceLocationTitle;
        private LabelExtended lblColloInfo;
        private LabelExtended lblColloInfoTitle;
        private ButtonExtended btnPutDown;
        private LabelExtended lblDestination;
        /// <summary>
        /// A label, despite its prefix. It is bound one-way to Destination and has no Visible
        /// binding.
        /// </summary>
        private LabelExtended txtDestination;
        private LabelExtended lblInfoTitle;
        private LabelExtended lblInfoColloList;
        private LabelExtended lblColloInfoExtended;
        private LabelExtended lblArticleInfoExtended;
        /// <summary>
        /// Static title above the article text. Neither ApplyResources nor the bindings change it.
        /// </summary>
        private LabelExtended labelExtended1;
        /// <summary>
        /// Full-height put-down prompt. It starts hidden and is shown through its IsLastTransport
        /// binding.
        /// </summary>
        private LabelExtended lblLast;
        private ButtonExtended btnMenu;
        private ButtonExtended btnInstructions;
        private LabelExtended lblPriority;
        /// <summary>
        /// Hidden in the constructor for every client ID but one. When visible, it is enabled only
        /// while IsNotLastTransport is true.
        /// </summary>
        private ButtonExtended btnHoldOtherWarehouseTransports;

        /// <summary>
        /// The transport, direction and previous transport go unchanged to ViewModel.Init. The
        /// constructor uses none of them itself.
        /// </summary>
        public FormWarehouseTransportRelocateColloTest(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport)
		{
            try
            {
                // Kept true for the whole setup and reset in finally, so an exception during
                // construction cannot leave the form marked as busy.
                IsProcessing = true;

                // Must run first, because every later step touches the controls it creates.
                InitializeComponent();
                // Only the size changes, from the designer's 8 to 9; the font name and style are
                // kept.
                txtDestinationNumber.Font = new Font(txtDestinationNumber.Font.Name, 9, txtDestinationNumber.Font.Style);

                // Created here rather than passed in, so each form instance works on its own view
                // model.
                ViewModel = new VMWarehouseTransportRelocateColloTest();
                // The view model is not disposed together with the form.
                DisposeViewModelOnFormDispose = false;

                // Runs before any event handler is attached. Any of these events raised inside
                // Init reaches no handler on this form.
                ViewModel.Init(transport, direction, previousWarehouseTransport);
                ViewModel.ShowShippingInformationForm += ViewModel_ShowShippingInformationForm;
                // Moving to the put-down state and pressing again, or pressing Back with packages
                // taken, ends here once the view model fires this event.
                ViewModel.ColloRelocateCompleted += ViewModelColloRelocateCompleted;

                // Without this client setting, transport switch events are not handled by this
                // form.
                if (Configuration.IsClientConfigSet(ClientConfigNames.WarehouseTransportViaNetworkService))
                {
                    // The handler has the _InfoForTransportSwitch delegate type and receives the
                    // previous and the new transport.
                    ViewModel.InfoForTransportSwitch += new _InfoForTransportSwitch(ViewModel_InfoForTransportSwitch); ;
                }

                //Set Initial Values
                SetDataBindings();
                // Replaces the designer title with the localized caption.
                Text = Caption.FRM_RelocateCollo;
                // Runs after the bindings. It only needs btnMenu to exist.
                CreateContextMenu();
                // The hold button stays visible only for this client ID. Its Enabled state is
                // bound to IsNotLastTransport.
                if (ConfigurationBase.ClientID != 2220)
                {
                    btnHoldOtherWarehouseTransports.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then shown in full. The form is still created, but
                // with whatever setup finished before the throw.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
		}

        /// <summary>
        /// Builds the menu in a fixed order: optional reprint, separator, skip aisle, separator,
        /// package info, location info, separator, package not available, separator, close.
        /// </summary>
        private void CreateContextMenu()
        {
            OperationMenu = new ContextMenu();
            MenuItem menuItemLocationInfo = new MenuItem { Text = Caption.MENU_LocationInfo };
            MenuItem menuItemPutDownReprint = new MenuItem { Text = Caption.MENU_ReprintPutDownLabel };
            // Two items are declared on this line: package info and skip aisle.
            MenuItem menuItemColloInfo = new MenuItem { Text = Caption.MENU_ColloInfo }; MenuItem menuItemSkipAisle = new MenuItem { Text = Caption.MENU_SkipAisle };
            MenuItem menuItemColloNotFound = new MenuItem { Text = Caption.MENU_ColloNotAvailable };
            // The close item has no Click handler, so choosing it only dismisses the menu.
            MenuItem menuItemClose = new MenuItem { Text = Caption.MENU_CloseMenu };

            menuItemLocationInfo.Click += BtnMenuWarehouseLocationInfoClick;
            menuItemPutDownReprint.Click += btnReprintPutDownLabel_Click;
            menuItemSkipAisle.Click += BtnSkipAisleClick;
            menuItemColloNotFound.Click += BtnColloNotAvailableClick;
            // Package info opens the same form as the ColloInfo key command.
            menuItemColloInfo.Click += BtnColloInfoClick;

            // When the reprint item is hidden, the separator after it is still added and becomes
            // the first entry.
            if (!Configuration.IsClientConfigSet(ClientConfigNames.HideReprintPutDownLabelButton))
            {
                OperationMenu.MenuItems.Add(menuItemPutDownReprint);
            }
            
            // A WinForms MenuItem whose Text is "-" is drawn as a separator bar.
            OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });

            OperationMenu.MenuItems.Add(menuItemSkipAisle);
            OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });//Spacer

            OperationMenu.MenuItems.Add(menuItemColloInfo);
            OperationMenu.MenuItems.Add(menuItemLocationInfo);
            OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });//Spacer

            OperationMenu.MenuItems.Add(menuItemColloNotFound);
            OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });

            OperationMenu.MenuItems.Add(menuItemClose);
            // The menu is not shown automatically. btnMenu_Click opens it at the pointer.
            btnMenu.ContextMenu = OperationMenu;
        }

        /// <summary>
        /// Looks up the given code only when the transport already has a source package with ID
        /// &gt; 0 and the code is non-empty.
        /// </summary>
        public void Init(string collo)
        {
            // Each condition guards the next one. A transport with no source package, or one with
            // ID 0, is skipped, so a form opened without a source package ignores the code.
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloSrc != null && ViewModel.WarehouseTransport.ColloSrc.ID > 0 && !string.IsNullOrEmpty(collo))
            {
                ViewModel.LookupCollo(collo);
            }
        }

        /// <summary>
        /// Overwrites the designer placeholder texts with resource strings. The number field labels
        /// get a trailing colon, so they read, for example, "&lt;ColloNumber&gt;:".
        /// </summary>
        public override void ApplyResources()
        {
            lblSourceLocationTitle.Text = Warehouse.Field_Source;
            lblColloInfoTitle.Text = Warehouse.Field_ColloNumber;
            lblColloNumber.Text = Warehouse.Field_ColloNumber + ":";
            lblDestination.Text = Warehouse.Field_Destination;
            lblDestinationNumber.Text = Warehouse.Field_Location_Dest + ":";
            lblLast.Text = SystemMessage.Message_PleasePutDown;
            
        }

		/// <summary>
		/// Each binding reads a view-model property, and a dotted path reads through a nested
		/// object. DataSourceUpdateMode.Never makes a binding display-only.
		/// </summary>
		private void SetDataBindings()
		{
            // IsProcessing is written back to the view model only on validation.
            base.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // Scanner activation follows IsScannerEnabled directly, without formatting.
            base.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // A null StatusText shows as an empty status bar instead of the binding's default
            // text.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // Display-only. It reads LocationSrcName from the current WarehouseTransport and
            // refreshes when the view model reports a change.
            lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "WarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblColloInfo.DataBindings.Add(new XBinding("Text", ViewModel, "ColloInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblColloInfoExtended.DataBindings.Add(new XBinding("Text", ViewModel, "ColloInfoExtended", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblArticleInfoExtended.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // IsLastTransport shows the put-down prompt and the destination input.
            // IsNotLastTransport shows the package input, the package list and the priority.
            // Toggling IsLastTransport flips both groups.
            lblLast.DataBindings.Add(new XBinding("Visible", ViewModel, "IsLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            lblColloNumber.DataBindings.Add(new XBinding("Visible", ViewModel, "IsNotLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            txtColloNumber.DataBindings.Add(new XBinding("Visible", ViewModel, "IsNotLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            // Two-way binding; a null DisplayNumber is shown as an empty string.
            txtColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrc.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblDestinationNumber.DataBindings.Add(new XBinding("Visible", ViewModel, "IsLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            // Two-way. What is typed is written into LocationDest.Name, and a new LocationDest
            // from a lookup updates the field.
            txtDestinationNumber.DataBindings.Add(new XBinding("Text", ViewModel, "LocationDest.Name", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtDestinationNumber.DataBindings.Add(new XBinding("Visible", ViewModel, "IsLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            lblInfoTitle.DataBindings.Add(new XBinding("Text", ViewModel, "InfoTitle", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The package list is a single text block built by the view model. This form does no
            // formatting of it.
            lblInfoColloList.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumbersListing", true, DataSourceUpdateMode.OnPropertyChanged));
            lblInfoColloList.DataBindings.Add(new XBinding("Visible", ViewModel, "IsNotLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            // Only the small title is tied to DestinationNotNull. The destination text below it
            // has no Visible binding.
            lblDestination.DataBindings.Add(new XBinding("Visible", ViewModel, "DestinationNotNull", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtDestination.DataBindings.Add(new XBinding("Text", ViewModel, "Destination", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            btnInstructions.DataBindings.Add(new XBinding("Visible", ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));
            lblPriority.DataBindings.Add(new XBinding("Text", ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // Priority text and colour both come from the view model, so a priority change can
            // recolour the label without code here.
            lblPriority.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblPriority.DataBindings.Add(new XBinding("Visible", ViewModel, "IsNotLastTransport", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The hold button is disabled once the form switches to the put-down state.
            btnHoldOtherWarehouseTransports.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsNotLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Runs the base handling first. Then it maps the key to a command for this form, and any
        /// command with no case here is ignored.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The same physical key can map to different commands on different forms, because the
            // lookup receives this form.
            KeyCommands keyFunction = KeyCommandExecuter.Current.LookupCommand(this, e);
            switch (keyFunction)
            {
                case KeyCommands.PrintOut:
                    // A scanned package takes precedence over the transport's source package. If
                    // neither has an ID > 0, nothing is printed. One label is printed.
                    if (ViewModel != null && ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
                    {
                        // Prints a single label for the scanned package.
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloSrc.ID, 1);
                    }
                    else if (ViewModel != null && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloSrc != null && ViewModel.WarehouseTransport.ColloSrc.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloSrc.ID, 1);
                    }
                    break;
                // Enter outside the text fields fetches the next transport. The text fields mark
                // their own Enter as handled.
                case KeyCommands.Enter:
                    // Same call as the Skip aisle menu item.
                    ViewModel.WarehouseTransportGetNext(true);
                    break;
                case KeyCommands.ReprintPutDownLabel:
                    ViewModel.ReprintLastPutDownLabels();
                    break;
                case KeyCommands.ColloInfo:
                    ShowColloInfoForm();
                    break;
                case KeyCommands.WarehouseTransportInfo:
                    ShowWarehouseTransportInfo();
                    break;
            }
        }

        /// <summary>
        /// Enter in the package field starts a lookup of the typed or scanned code. Other keys go
        /// on to the text box as usual.
        /// </summary>
        private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
                // The raw field text is passed on. Trimming and matching are left to the view
                // model.
                ViewModel.LookupCollo(txtColloNumber.Text);
				// Marks the Enter key as handled once the lookup call returns.
				e.Handled = true;

                // An ID of 0 after the lookup means no package matched, so focus returns to the
                // field for another scan.
                if (ViewModel.ColloSrc.ID==0)
                {
                    this.txtColloNumber.Focus();
                }
			}
		}

        /// <summary>
        /// Every child form opened through ShowForm passes through here. The package form from
        /// ShowColloInfoForm is therefore loaded a second time, with the same ID, after
        /// base.ShowForm returns.
        /// </summary>
        public override void ShowForm(Form form)
        {
            base.ShowForm(form);
            // Location info is loaded by LocationSrcID. Package info is loaded only when the
            // transport has a source package with ID > 0.
            if (form is FormLocationInfo && ViewModel.WarehouseTransport != null)
            {
                (form as FormLocationInfo).ViewModel.Load(ViewModel.WarehouseTransport.LocationSrcID);
            }
            else if (form is FormColloInfo && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloSrc != null && ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
                (form as FormColloInfo).ViewModel.Load(ViewModel.WarehouseTransport.ColloSrc.ID);
            }
        }

        /// <summary>
        /// Creates a new package info form on each call. With no source package it opens without
        /// loading data.
        /// </summary>
        public void ShowColloInfoForm()
        {
            FormColloInfo frmColloInfo = new FormColloInfo();
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloSrc != null && ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
                frmColloInfo.ViewModel.Load(ViewModel.WarehouseTransport.ColloSrc.ID);
            }
            ShowForm(frmColloInfo);
        }

        /// <summary>
        /// Opens transport info keyed by PicklistID rather than by the transport ID.
        /// </summary>
        private void ShowWarehouseTransportInfo()
        {
            // Without a transport, no info form opens.
            if (ViewModel.WarehouseTransport != null)
            {
                FormWarehouseTransportInfo frmWarehouseTransportInfo = new FormWarehouseTransportInfo(ViewModel.WarehouseTransport.PicklistID);
                ShowForm(frmWarehouseTransportInfo);
            }
        }

        /// <summary>
        /// The form is created empty here. The override of ShowForm loads it with LocationSrcID.
        /// </summary>
        public void ShowLocationInfoForm()
        {
            FormLocationInfo frmLocationInfo = new FormLocationInfo();
            ShowForm(frmLocationInfo);
        }

        /// <summary>
        /// Enter in the destination field looks up the typed location. Unlike the package field, it
        /// does not move focus afterwards.
        /// </summary>
        private void TxtDestinationNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ViewModel.LookupLocation(txtDestinationNumber.Text);
                e.Handled = true;
            }
        }

		/// <summary>
		/// Runs only for a loaded transport with ID &gt; 0. The confirmation shows QuantityToPick.
		/// Focus goes back to the package field whether or not the user confirms.
		/// </summary>
		private void BtnColloNotAvailableClick(object sender, EventArgs e)
		{
            // A transport with ID 0 or none at all does nothing, and focus stays where it was.
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ID > 0)
            {
                // The resource text is formatted with QuantityToPick as its {0} argument. Yes is
                // the default button.
                DialogResult dialogResult = MessageBox.Show(string.Format(Resource.Common.Field_DifferentialLocationBooking, ViewModel.WarehouseTransport.QuantityToPick), Common.Field_MessageBoxQuestion,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    // Completion is recorded before the next transport is fetched.
                    ViewModel.WarehouseTransportSetCompleted("GoodsNotFound");

                    // Passes false, while the Skip aisle item and the Enter command pass true.
                    ViewModel.WarehouseTransportGetNext(false);
                }
                // This runs after Yes and after No.
                this.txtColloNumber.Focus();
            }
		}

		private void BtnColloInfoClick(object sender, EventArgs e)
		{
			ShowColloInfoForm();
		}

		private void BtnMenuWarehouseLocationInfoClick(object sender, EventArgs e)
		{
			ShowLocationInfoForm();
		}

		/// <summary>
		/// Menu handler. It does the same as the Enter key command.
		/// </summary>
		private void BtnSkipAisleClick(object sender, EventArgs e)
		{
            ViewModel.WarehouseTransportGetNext(true);
		}

        /// <summary>
        /// Trace: not last with zero packages sets IsLastTransport. A second press with zero
        /// packages shows Message_ChooseCollo. With one or more packages, the second press calls
        /// ColloRelocate.
        /// </summary>
        void BtnPutDownClick(object sender, EventArgs e)
        {
            // The first press on a transport that is not the last only sets IsLastTransport, which
            // through the bindings swaps the package input for the put-down prompt and destination
            // input. Only a press while IsLastTransport is true relocates, and only if at least
            // one package has been taken; with none, the status bar asks for a package.
            if (!(ViewModel.Colli == null || !ViewModel.Colli.Any()) || !ViewModel.IsLastTransport)
            {
                if (!ViewModel.IsLastTransport)
                {
                    ViewModel.IsLastTransport = true;
                }
                else
                {
                    // Relocation finishes through ColloRelocateCompleted, which closes the form.
                    // This handler does not close it.
                    ViewModel.ColloRelocate();
                }
            }
            else
            {
                ViewModel.StatusText = SystemMessage.Message_ChooseCollo;
            }
        }

		/// <summary>
		/// Back uses Count where the put-down button uses Any. Both treat a null list as empty.
		/// </summary>
		private void BtnBackClick(object sender, EventArgs e)
		{
            // Back closes at once only when no packages have been taken. Otherwise the packages
            // are relocated, and the form closes when ColloRelocateCompleted fires.
            if (ViewModel.Colli == null || ViewModel.Colli.Count == 0)
            {
                Close();
            }
            else
            {
                // The form stays open until the view model reports completion.
                ViewModel.ColloRelocate();
            }
		}
		
		/// <summary>
		/// Closes the form on each completion event. Reaching this close needs no user action.
		/// </summary>
		void ViewModelColloRelocateCompleted(object sender, EventArgs e)
		{
			Close();
        }

        /// <summary>
        /// Each package gets its own modal dimension form. A result other than OK keeps the package
        /// as it was. The new list is built on the side and assigned only after the loop, because
        /// changing ViewModel.Colli inside the foreach would break the enumeration.
        /// </summary>
        void ViewModel_ShowShippingInformationForm(object sender, EventArgs e)
        {
            // Without this client setting, the event is ignored and package dimensions are not
            // collected.
            if (Configuration.IsClientConfigSet(ClientConfigNames.EnableColloDetectDimensions))
            {
                List<Collo> colli = new List<Collo>();
                // Weights are set before the dimension forms open, so each form starts from the
                // updated package.
                ViewModel.SetColloWeight();
                // The packages are gone through in list order, one modal form at a time, so the
                // next form opens only after the previous one closes.
                foreach (Collo collo in ViewModel.Colli)
                {
                    FormWarehouseTransportColloDimensions frmWarehouseTransportColloDimensions = new FormWarehouseTransportColloDimensions(collo);
                    ShowFormModal(frmWarehouseTransportColloDimensions);
                    if (frmWarehouseTransportColloDimensions.DialogResult == DialogResult.OK)
                    {
                        // Takes the collo from the dialog's view model, which may be a different
                        // object from the one passed in.
                        colli.Add(frmWarehouseTransportColloDimensions.ViewModel.Collo);
                    }
                    else
                    {
                        colli.Add(collo);
                    }
                }
                // Order is kept. For three packages where the second dialog is cancelled, the
                // result is edited first, original second, edited third.
                ViewModel.Colli = colli;
            }
        }

        /// <summary>
        /// Reprint menu item. It does the same as the ReprintPutDownLabel key command.
        /// </summary>
        private void btnReprintPutDownLabel_Click(object sender, EventArgs e)
        {
            ViewModel.ReprintLastPutDownLabels();
        }

        /// <summary>
        /// The view model may raise this event off the UI thread. Invoke runs it again on the UI
        /// thread and waits, so the modal prompt is always shown from the UI thread.
        /// </summary>
        private void ViewModel_InfoForTransportSwitch(WarehouseTransport wtprevious, WarehouseTransport wt)
        {
            if (InvokeRequired)
            {
                // A delegate to this same method, so the marshalled call goes through the
                // UI-thread branch below.
                _InfoForTransportSwitch handler = ViewModel_InfoForTransportSwitch;
                // Control.Invoke blocks the calling thread until the prompt is answered, so the
                // view model continues only after Yes or No.
                Invoke(handler, wtprevious, wt);
            }
            else
            {
                // Order, picklist and destination lines appear only when their value is non-empty.
                // With all three empty, only the attention header is shown.
                DialogResult result = ShowFormModal(new MessageBoxExtended(Warehouse.Field_NewWarehouseTransport, Common.Field_Attention + "!" + Environment.NewLine + Environment.NewLine +
                    (string.IsNullOrEmpty(wt.OrderNumber) ? "" : Common.Field_NewOrder + ":" + Environment.NewLine + wt.OrderNumber + Environment.NewLine + Environment.NewLine) +
                    (string.IsNullOrEmpty(wt.PicklistNumber) ? "" : Warehouse.Field_NewPicklist + ":" + Environment.NewLine + wt.PicklistNumber + Environment.NewLine + Environment.NewLine) +
                    (string.IsNullOrEmpty(wt.LocationDestName) ? "" : Warehouse.Field_NewDestLocation + ":" + Environment.NewLine + wt.LocationDestName), MessageBoxButtons.YesNo));
                // Yes replaces the previous transport with the new one. No only restores the
                // previous transport on the view model.
                if (result == DialogResult.Yes)
                {
                    // Only on Yes does the view model get both transports to swap.
                    ViewModel.OverwriteTransports(wtprevious, wt);
                }
                else
                {
                    // Sets the previous transport back on the view model and keeps the current
                    // one.
                    ViewModel.WarehouseTransportPrevious = wtprevious;
                }
            }
        }

        /// <summary>
        /// Opens the sender's context menu at the pointer position, raised by one system menu
        /// height. Only btnMenu is wired to this handler.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            (sender as Control).ContextMenu.Show(this, new Point(MousePosition.X, MousePosition.Y - SystemInformation.MenuHeight));
        }

        /// <summary>
        /// Shows the transport's Instruction text in an OK-only message box.
        /// </summary>
        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // The button is visible only while HasInstructions is true.
            ShowFormModal(new MessageBoxExtended(Common.Field_Instructions, this.ViewModel.WarehouseTransport.Instruction, MessageBoxButtons.OK));
        }

        /// <summary>
        /// On Yes the transport is marked completed with this reason, and the form closes without
        /// relocating.
        /// </summary>
        private void BtnHoldOtherWarehouseTransportsClick(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            DialogResult result = ShowFormModal(new MessageBoxExtended(Common.Field_Attention, SystemMessage.Confirmation_HoldOtherWarehouseTransports, MessageBoxButtons.YesNo));
            if (result == DialogResult.Yes)
            {
                // Packages taken on this form are not relocated before it closes.
                ViewModel.WarehouseTransportSetCompleted("HoldOtherWarehouseTransports");
                Close();
            }
        }

        /// <summary>
        /// Only designer components are disposed here, not the view model.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed parts are freed only when disposing is true. The base call always runs, so
			// base resources are released on both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the controls, places them on a 240 by 294 client area, and wires the KeyPress
        /// and Click handlers used above. Order in Controls sets the z-order, with earlier entries
        /// drawn in front. lblLast is added before the source, package and article labels it
        /// overlaps, so when it becomes visible it covers them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRelocateColloTest));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtDestinationNumber = new Core.Controls.TextBoxExtended();
            this.lblDestinationNumber = new Core.Controls.LabelExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.lblColloNumber = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblColloInfo = new Core.Controls.LabelExtended();
            this.lblColloInfoTitle = new Core.Controls.LabelExtended();
            this.btnPutDown = new Core.Controls.ButtonExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.LabelExtended();
            this.lblInfoTitle = new Core.Controls.LabelExtended();
            this.lblInfoColloList = new Core.Controls.LabelExtended();
            this.lblColloInfoExtended = new Core.Controls.LabelExtended();
            this.lblArticleInfoExtended = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.lblLast = new Core.Controls.LabelExtended();
            this.btnMenu = new Core.Controls.ButtonExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.btnHoldOtherWarehouseTransports = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // txtDestinationNumber
            // 
            this.txtDestinationNumber.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDestinationNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestinationNumber.FieldValidator = null;
            this.txtDestinationNumber.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.txtDestinationNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestinationNumber.IsNumeric = false;
            this.txtDestinationNumber.Location = new System.Drawing.Point(59, 165);
            this.txtDestinationNumber.Name = "txtDestinationNumber";
            this.txtDestinationNumber.Size = new System.Drawing.Size(135, 21);
            this.txtDestinationNumber.StayInBoxAfterEnter = false;
            this.txtDestinationNumber.StyleName = "TextBoxDefault";
            this.txtDestinationNumber.TabIndex = 8;
            this.txtDestinationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDestinationNumberKeyPress);
            // 
            // lblDestinationNumber
            // 
            this.lblDestinationNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestinationNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationNumber.Location = new System.Drawing.Point(2, 165);
            this.lblDestinationNumber.Name = "lblDestinationNumber";
            this.lblDestinationNumber.Rotate = false;
            this.lblDestinationNumber.Size = new System.Drawing.Size(62, 21);
            this.lblDestinationNumber.StyleName = "LabelDefault";
            this.lblDestinationNumber.TabIndex = 22;
            this.lblDestinationNumber.TabStop = false;
            this.lblDestinationNumber.Text = "Dest.:";
            this.lblDestinationNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationNumber.WordWrap = false;
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(59, 143);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(135, 21);
            this.txtColloNumber.StayInBoxAfterEnter = false;
            this.txtColloNumber.StyleName = "TextBoxDefault";
            this.txtColloNumber.TabIndex = 1;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloNumberKeyPress);
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumber.Location = new System.Drawing.Point(2, 143);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new System.Drawing.Size(62, 21);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 27;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.Text = "Collo#:";
            this.lblColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNumber.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(Resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(Resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1005;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.White;
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(0, 14);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(199, 28);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1102;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, 4);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(183, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1103;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Quelllagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblColloInfo
            // 
            this.lblColloInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloInfo.ForeColor = System.Drawing.Color.White;
            this.lblColloInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfo.Location = new System.Drawing.Point(0, 48);
            this.lblColloInfo.Name = "lblColloInfo";
            this.lblColloInfo.Rotate = false;
            this.lblColloInfo.Size = new System.Drawing.Size(191, 28);
            this.lblColloInfo.StyleName = "";
            this.lblColloInfo.TabIndex = 1104;
            this.lblColloInfo.TabStop = false;
            this.lblColloInfo.Text = "00000000000000000000";
            this.lblColloInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfo.WordWrap = false;
            // 
            // lblColloInfoTitle
            // 
            this.lblColloInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblColloInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoTitle.Location = new System.Drawing.Point(5, 35);
            this.lblColloInfoTitle.Name = "lblColloInfoTitle";
            this.lblColloInfoTitle.Rotate = false;
            this.lblColloInfoTitle.Size = new System.Drawing.Size(183, 14);
            this.lblColloInfoTitle.StyleName = "LabelCenterSmall";
            this.lblColloInfoTitle.TabIndex = 1105;
            this.lblColloInfoTitle.TabStop = false;
            this.lblColloInfoTitle.Text = "Collo";
            this.lblColloInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloInfoTitle.WordWrap = false;
            // 
            // btnPutDown
            // 
            this.btnPutDown.Attention = false;
            this.btnPutDown.AttentionImage = null;
            this.btnPutDown.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("btnPutDown.BackgroundImage")));
            this.btnPutDown.Caption = "";
            this.btnPutDown.CaptionMargin = 0;
            this.btnPutDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPutDown.DisabledImage = ((System.Drawing.Image)(Resources.GetObject("btnPutDown.DisabledImage")));
            this.btnPutDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPutDown.LabelWidth = 0;
            this.btnPutDown.Location = new System.Drawing.Point(194, 232);
            this.btnPutDown.Name = "btnPutDown";
            this.btnPutDown.PressedImage = ((System.Drawing.Image)(Resources.GetObject("btnPutDown.PressedImage")));
            this.btnPutDown.Size = new System.Drawing.Size(40, 40);
            this.btnPutDown.StretchImage = true;
            this.btnPutDown.StyleName = "ButtonDefault";
            this.btnPutDown.TabIndex = 1107;
            this.btnPutDown.Click += new System.EventHandler(this.BtnPutDownClick);
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(54, 241);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(126, 14);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1109;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.txtDestination.ForeColor = System.Drawing.Color.White;
            this.txtDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDestination.Location = new System.Drawing.Point(48, 252);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new System.Drawing.Size(143, 19);
            this.txtDestination.StyleName = "";
            this.txtDestination.TabIndex = 1108;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone";
            this.txtDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblInfoTitle
            // 
            this.lblInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblInfoTitle.Location = new System.Drawing.Point(54, 187);
            this.lblInfoTitle.Name = "lblInfoTitle";
            this.lblInfoTitle.Rotate = false;
            this.lblInfoTitle.Size = new System.Drawing.Size(126, 14);
            this.lblInfoTitle.StyleName = "LabelCenterSmall";
            this.lblInfoTitle.TabIndex = 1112;
            this.lblInfoTitle.TabStop = false;
            this.lblInfoTitle.Text = "Aufgenommene Colli";
            this.lblInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblInfoTitle.WordWrap = false;
            // 
            // lblInfoColloList
            // 
            this.lblInfoColloList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblInfoColloList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInfoColloList.ForeColor = System.Drawing.Color.White;
            this.lblInfoColloList.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblInfoColloList.Location = new System.Drawing.Point(54, 200);
            this.lblInfoColloList.Name = "lblInfoColloList";
            this.lblInfoColloList.Rotate = false;
            this.lblInfoColloList.Size = new System.Drawing.Size(137, 44);
            this.lblInfoColloList.StyleName = "";
            this.lblInfoColloList.TabIndex = 1111;
            this.lblInfoColloList.TabStop = false;
            this.lblInfoColloList.Text = "12345678901234567890";
            this.lblInfoColloList.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblInfoColloList.WordWrap = false;
            // 
            // lblColloInfoExtended
            // 
            this.lblColloInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblColloInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoExtended.Location = new System.Drawing.Point(4, 106);
            this.lblColloInfoExtended.Name = "lblColloInfoExtended";
            this.lblColloInfoExtended.Rotate = false;
            this.lblColloInfoExtended.Size = new System.Drawing.Size(183, 25);
            this.lblColloInfoExtended.StyleName = "";
            this.lblColloInfoExtended.TabIndex = 1113;
            this.lblColloInfoExtended.TabStop = false;
            this.lblColloInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900" +
                "123456789";
            this.lblColloInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfoExtended.WordWrap = false;
            // 
            // lblArticleInfoExtended
            // 
            this.lblArticleInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfoExtended.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoExtended.ForeColor = System.Drawing.Color.White;
            this.lblArticleInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoExtended.Location = new System.Drawing.Point(2, 73);
            this.lblArticleInfoExtended.Name = "lblArticleInfoExtended";
            this.lblArticleInfoExtended.Rotate = false;
            this.lblArticleInfoExtended.Size = new System.Drawing.Size(191, 32);
            this.lblArticleInfoExtended.StyleName = "";
            this.lblArticleInfoExtended.TabIndex = 1213;
            this.lblArticleInfoExtended.TabStop = false;
            this.lblArticleInfoExtended.Text = "00000000000000000000";
            this.lblArticleInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfoExtended.WordWrap = true;
            // 
            // labelExtended1
            // 
            this.labelExtended1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.labelExtended1.Location = new System.Drawing.Point(3, 62);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(183, 14);
            this.labelExtended1.StyleName = "LabelCenterSmall";
            this.labelExtended1.TabIndex = 1215;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "Artikel";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // lblLast
            // 
            this.lblLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblLast.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblLast.ForeColor = System.Drawing.Color.White;
            this.lblLast.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLast.Location = new System.Drawing.Point(3, 2);
            this.lblLast.Name = "lblLast";
            this.lblLast.Rotate = false;
            this.lblLast.Size = new System.Drawing.Size(191, 125);
            this.lblLast.StyleName = "LabelCenterDefault";
            this.lblLast.TabIndex = 1216;
            this.lblLast.TabStop = false;
            this.lblLast.Text = "Bitte Abstellen!";
            this.lblLast.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLast.Visible = false;
            this.lblLast.WordWrap = false;
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMenu.Attention = false;
            this.btnMenu.AttentionImage = null;
            this.btnMenu.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("btnMenu.BackgroundImage")));
            this.btnMenu.Caption = "Menü";
            this.btnMenu.CaptionMargin = 2;
            this.btnMenu.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenu.DisabledImage = null;
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenu.LabelWidth = 0;
            this.btnMenu.Location = new System.Drawing.Point(197, 0);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.PressedImage = ((System.Drawing.Image)(Resources.GetObject("btnMenu.PressedImage")));
            this.btnMenu.Size = new System.Drawing.Size(40, 50);
            this.btnMenu.StretchImage = true;
            this.btnMenu.StyleName = "ButtonSmallCaption";
            this.btnMenu.TabIndex = 1217;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnInstructions
            // 
            this.btnInstructions.Attention = false;
            this.btnInstructions.AttentionImage = null;
            this.btnInstructions.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("btnInstructions.BackgroundImage")));
            this.btnInstructions.Caption = "";
            this.btnInstructions.CaptionMargin = 0;
            this.btnInstructions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInstructions.DisabledImage = ((System.Drawing.Image)(Resources.GetObject("btnInstructions.DisabledImage")));
            this.btnInstructions.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnInstructions.LabelWidth = 0;
            this.btnInstructions.Location = new System.Drawing.Point(197, 62);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(Resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1226;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(3, 130);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1232;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;
            // 
            // btnHoldOtherWarehouseTransports
            // 
            this.btnHoldOtherWarehouseTransports.Attention = false;
            this.btnHoldOtherWarehouseTransports.AttentionImage = null;
            this.btnHoldOtherWarehouseTransports.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("btnHoldOtherWarehouseTransports.BackgroundImage")));
            this.btnHoldOtherWarehouseTransports.Caption = "";
            this.btnHoldOtherWarehouseTransports.CaptionMargin = 0;
            this.btnHoldOtherWarehouseTransports.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnHoldOtherWarehouseTransports.DisabledImage = ((System.Drawing.Image)(Resources.GetObject("btnHoldOtherWarehouseTransports.DisabledImage")));
            this.btnHoldOtherWarehouseTransports.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnHoldOtherWarehouseTransports.LabelWidth = 0;
            this.btnHoldOtherWarehouseTransports.Location = new System.Drawing.Point(197, 114);
            this.btnHoldOtherWarehouseTransports.Name = "btnHoldOtherWarehouseTransports";
            this.btnHoldOtherWarehouseTransports.PressedImage = ((System.Drawing.Image)(Resources.GetObject("btnHoldOtherWarehouseTransports.PressedImage")));
            this.btnHoldOtherWarehouseTransports.Size = new System.Drawing.Size(40, 40);
            this.btnHoldOtherWarehouseTransports.StretchImage = true;
            this.btnHoldOtherWarehouseTransports.StyleName = "ButtonDefault";
            this.btnHoldOtherWarehouseTransports.TabIndex = 1233;
            this.btnHoldOtherWarehouseTransports.Click += new System.EventHandler(this.BtnHoldOtherWarehouseTransportsClick);
            // 
            // FormWarehouseTransportRelocateColloTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnHoldOtherWarehouseTransports);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.lblLast);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblArticleInfoExtended);
            this.Controls.Add(this.lblColloInfoExtended);
            this.Controls.Add(this.lblInfoTitle);
            this.Controls.Add(this.lblInfoColloList);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.btnPutDown);
            this.Controls.Add(this.lblColloInfo);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtDestinationNumber);
            this.Controls.Add(this.lblDestinationNumber);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.lblColloNumber);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblColloInfoTitle);
            this.Controls.Add(this.lblSourceLocation);
            this.Name = "FormWarehouseTransportRelocateColloTest";
            this.Text = "Relocate Collo";
            this.ResumeLayout(false);

        }
	}
}
