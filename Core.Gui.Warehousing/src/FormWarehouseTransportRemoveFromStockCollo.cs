/*
 * A Windows Forms screen where a worker removes a collo from stock for one warehouse transport,
 * driven by a VMWarehouseTransportRemoveFromStockCollo that every handler reads and changes. The
 * constructor fills the view model from the transport arguments, subscribes to its events, binds
 * the controls to its properties and builds the operation menu, in that order. Pressing Enter in
 * the collo or destination field runs a view model lookup. The put-down and back buttons then call
 * ColloRemoveFromStock, and the completion event shows any finished orders and closes the form.
 * Key commands, menu items and buttons open info forms, reprint labels, fetch the next transport
 * or complete the current one with a reason code.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Lager Ausbuchen
    /// </summary>
    public class FormWarehouseTransportRemoveFromStockCollo : FormBase
    {
        // Fields
        private IContainer components;
        /// <summary>
        /// Shows the view model's StatusText, which the put-down and back handlers also set
        /// directly.
        /// </summary>
        private StatusBarExtended StatusBar;
        /// <summary>
        /// Destination location entry: Enter runs LookupLocation, and its text and Enabled state
        /// follow LocDest.Name and DestLocationEnabled.
        /// </summary>
        private TextBoxExtended txtDestinationNumber;
        private LabelExtended lblDestinationNumber;
        /// <summary>
        /// Collo entry: Enter runs LookupCollo, and the field is disabled while the last-transport
        /// overlay is shown.
        /// </summary>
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
        /// A label despite its prefix, bound one way to the view model's Destination.
        /// </summary>
        private LabelExtended txtDestination;
        private LabelExtended lblColliInfoTitle;
        /// <summary>
        /// Lists the view model's ColloNumbersListing.
        /// </summary>
        private LabelExtended lblColliInfo;
        private LabelExtended lblColloInfoExtended;
        /// <summary>
        /// Overlay drawn over the upper labels and shown only while the view model reports the last
        /// transport.
        /// </summary>
        private LabelExtended lblLast;
        private ButtonExtended btnInstructions;
        private ButtonExtended btnMenu;
        private LabelExtended lblPriority;
        /// <summary>
        /// Hidden for all but one client ID in the constructor, and its Enabled state is bound to
        /// HoldOtherWarehouseTransportsEnabled.
        /// </summary>
        private ButtonExtended btnHoldOtherWarehouseTransports;
        /// <summary>
        /// Built by CreateContextMenu and attached to btnMenu, whose click handler opens it.
        /// </summary>
        public ContextMenu OperationMenu;

        // Properties
        public VMWarehouseTransportRemoveFromStockCollo ViewModel { get; private set; }

        // Methods
        public FormWarehouseTransportRemoveFromStockCollo(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport, int? relationID, string locationDestNr)
            : base()
        {
            try
            {
                // Marks the form busy while building. The finally block clears it even when
                // construction fails.
                this.IsProcessing = true;

                // Creates every control and wires its click and key handlers, so it must run
                // before any line below that touches a control.
                InitializeComponent();

                // This overrides the 8 pt font set in InitializeComponent and keeps its name and
                // style, so it must come after that call.
                this.txtDestinationNumber.Font = new Font(this.txtDestinationNumber.Font.Name, 9F, this.txtDestinationNumber.Font.Style);

                // ViewModel
                this.ViewModel = new VMWarehouseTransportRemoveFromStockCollo();

                // Tells the base form not to dispose this view model together with the form.
                this.DisposeViewModelOnFormDispose = false;

                // Init runs before the handlers below are attached, so events raised during Init
                // are not seen by this form.
                this.ViewModel.Init(transport, direction, previousWarehouseTransport, relationID, locationDestNr);
                // The view model raises this to let the form ask for collo dimensions, handled by
                // ViewModel_ShowShippingInformationForm.
                this.ViewModel.ShowShippingInformationForm += new EventHandler(ViewModel_ShowShippingInformationForm);
                // Raised after a successful removal. The handler closes the form.
                this.ViewModel.ColloRemoveFromStockCompleted += new EventHandler(ViewModelColloRemovedCompleted);

                // Without this client setting, transport switches raised by the view model are not
                // confirmed on this screen.
                if (Configuration.IsClientConfigSet(ClientConfigNames.RemoveFromStockTaskSwitch))
                {
                    this.ViewModel.InfoForTransportSwitch += new _InfoForTransportSwitch(ViewModel_InfoForTransportSwitch);
                }

                // Bindings are set after Init so that the controls read the initialised view model
                // values.
                this.SetDataBindings();

                // Replaces the designer caption with the resource caption.
                this.Text = Caption.FRM_WarehouseTransportRemoveFromStockCollo;

                // Must follow InitializeComponent because it assigns the menu to btnMenu.
                this.CreateContextMenu();

                // Only client ID 2220 keeps the hold button visible.
                if (ConfigurationBase.ClientID != 2220)
                {
                    this.btnHoldOtherWarehouseTransports.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and shown but not rethrown, so the form can still open
                // with a partly initialised view model.
                Core.Base.LogManagerBase.WriteToLog(ex);
                // Shows the full exception text, stack trace included, to the user.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose. The base form's
        /// dispose runs in every case.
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
        /// Designer layout for a 240 by 294 client area with the status bar docked at the bottom.
        /// The texts set here on bound controls are overwritten once SetDataBindings runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWarehouseTransportRemoveFromStockCollo));
            this.StatusBar = new StatusBarExtended();
            this.txtDestinationNumber = new TextBoxExtended();
            this.lblDestinationNumber = new LabelExtended();
            this.txtColloNumber = new TextBoxExtended();
            this.lblColloNumber = new LabelExtended();
            this.btnBack = new ButtonExtended();
            this.lblSourceLocation = new LabelExtended();
            this.lblSourceLocationTitle = new LabelExtended();
            this.lblColloInfo = new LabelExtended();
            this.lblColloInfoTitle = new LabelExtended();
            this.btnPutDown = new ButtonExtended();
            this.lblDestination = new LabelExtended();
            this.txtDestination = new LabelExtended();
            this.lblColliInfoTitle = new LabelExtended();
            this.lblColliInfo = new LabelExtended();
            this.lblColloInfoExtended = new LabelExtended();
            this.lblLast = new LabelExtended();
            this.btnInstructions = new ButtonExtended();
            this.btnMenu = new ButtonExtended();
            this.lblPriority = new LabelExtended();
            this.btnHoldOtherWarehouseTransports = new ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // txtDestinationNumber
            // 
            this.txtDestinationNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDestinationNumber.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtDestinationNumber.FieldValidator = null;
            this.txtDestinationNumber.Font = new Font("Verdana", 8F, FontStyle.Regular);
            this.txtDestinationNumber.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtDestinationNumber.IsNumeric = false;
            this.txtDestinationNumber.Location = new Point(59, 144);
            this.txtDestinationNumber.Name = "txtDestinationNumber";
            this.txtDestinationNumber.Size = new Size(129, 21);
            this.txtDestinationNumber.StayInBoxAfterEnter = false;
            this.txtDestinationNumber.StyleName = "TextBoxDefault";
            this.txtDestinationNumber.TabIndex = 8;
            this.txtDestinationNumber.KeyPress += new KeyPressEventHandler(this.TxtDestinationNumberKeyPress);
            // 
            // lblDestinationNumber
            // 
            this.lblDestinationNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDestinationNumber.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDestinationNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblDestinationNumber.Location = new Point(2, 144);
            this.lblDestinationNumber.Name = "lblDestinationNumber";
            this.lblDestinationNumber.Rotate = false;
            this.lblDestinationNumber.Size = new Size(62, 21);
            this.lblDestinationNumber.StyleName = "LabelDefault";
            this.lblDestinationNumber.TabIndex = 22;
            this.lblDestinationNumber.TabStop = false;
            this.lblDestinationNumber.Text = "Dest.:";
            this.lblDestinationNumber.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDestinationNumber.WordWrap = false;
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtColloNumber.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new Font("Verdana", 8F, FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new Point(59, 120);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new Size(129, 21);
            this.txtColloNumber.StayInBoxAfterEnter = false;
            this.txtColloNumber.StyleName = "TextBoxDefault";
            this.txtColloNumber.TabIndex = 1;
            this.txtColloNumber.KeyPress += new KeyPressEventHandler(this.TxtColloNumberKeyPress);
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblColloNumber.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblColloNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblColloNumber.Location = new Point(2, 120);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new Size(62, 21);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 27;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.Text = "Collo#:";
            this.lblColloNumber.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblColloNumber.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(3, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1005;
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = Color.FromArgb(45, 39, 35);
            this.lblSourceLocation.Font = new Font("Tahoma", 13F, FontStyle.Regular);
            this.lblSourceLocation.ForeColor = Color.White;
            this.lblSourceLocation.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new Point(0, 14);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new Size(199, 28);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1102;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblSourceLocationTitle.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new Point(5, 4);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new Size(183, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1103;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Quelllagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblColloInfo
            // 
            this.lblColloInfo.BackColor = Color.FromArgb(45, 39, 35);
            this.lblColloInfo.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.lblColloInfo.ForeColor = Color.White;
            this.lblColloInfo.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblColloInfo.Location = new Point(0, 48);
            this.lblColloInfo.Name = "lblColloInfo";
            this.lblColloInfo.Rotate = false;
            this.lblColloInfo.Size = new Size(191, 28);
            this.lblColloInfo.StyleName = "";
            this.lblColloInfo.TabIndex = 1104;
            this.lblColloInfo.TabStop = false;
            this.lblColloInfo.Text = "00000000000000000000";
            this.lblColloInfo.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblColloInfo.WordWrap = false;
            // 
            // lblColloInfoTitle
            // 
            this.lblColloInfoTitle.BackColor = SystemColors.HotTrack;
            this.lblColloInfoTitle.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblColloInfoTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblColloInfoTitle.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblColloInfoTitle.Location = new Point(5, 35);
            this.lblColloInfoTitle.Name = "lblColloInfoTitle";
            this.lblColloInfoTitle.Rotate = false;
            this.lblColloInfoTitle.Size = new Size(183, 14);
            this.lblColloInfoTitle.StyleName = "LabelCenterSmall";
            this.lblColloInfoTitle.TabIndex = 1105;
            this.lblColloInfoTitle.TabStop = false;
            this.lblColloInfoTitle.Text = "Collo";
            this.lblColloInfoTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblColloInfoTitle.WordWrap = false;
            // 
            // btnPutDown
            // 
            this.btnPutDown.Attention = false;
            this.btnPutDown.AttentionImage = null;
            this.btnPutDown.BackgroundImage = (Image)resources.GetObject("btnPutDown.BackgroundImage");
            this.btnPutDown.Caption = "";
            this.btnPutDown.CaptionMargin = 0;
            this.btnPutDown.DisabledForeColor = Color.Gray;
            this.btnPutDown.DisabledImage = (Image)resources.GetObject("btnPutDown.DisabledImage");
            this.btnPutDown.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnPutDown.LabelWidth = 0;
            this.btnPutDown.Location = new Point(194, 226);
            this.btnPutDown.Name = "btnPutDown";
            this.btnPutDown.PressedImage = (Image)resources.GetObject("btnPutDown.PressedImage");
            this.btnPutDown.Size = new Size(40, 40);
            this.btnPutDown.StretchImage = true;
            this.btnPutDown.StyleName = "ButtonDefault";
            this.btnPutDown.TabIndex = 9;
            this.btnPutDown.Click += new EventHandler(this.BtnPutDownClick);
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = SystemColors.HotTrack;
            this.lblDestination.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblDestination.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDestination.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblDestination.Location = new Point(54, 235);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new Size(126, 14);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1109;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel";
            this.lblDestination.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = Color.FromArgb(45, 39, 35);
            this.txtDestination.Font = new Font("Tahoma", 13F, FontStyle.Regular);
            this.txtDestination.ForeColor = Color.White;
            this.txtDestination.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.txtDestination.Location = new Point(48, 246);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new Size(143, 19);
            this.txtDestination.StyleName = "";
            this.txtDestination.TabIndex = 1108;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone";
            this.txtDestination.VerticalContentAlignment = VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblColliInfoTitle
            // 
            this.lblColliInfoTitle.BackColor = SystemColors.HotTrack;
            this.lblColliInfoTitle.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblColliInfoTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblColliInfoTitle.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblColliInfoTitle.Location = new Point(54, 167);
            this.lblColliInfoTitle.Name = "lblColliInfoTitle";
            this.lblColliInfoTitle.Rotate = false;
            this.lblColliInfoTitle.Size = new Size(126, 14);
            this.lblColliInfoTitle.StyleName = "LabelCenterSmall";
            this.lblColliInfoTitle.TabIndex = 1112;
            this.lblColliInfoTitle.TabStop = false;
            this.lblColliInfoTitle.Text = "Colli";
            this.lblColliInfoTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblColliInfoTitle.WordWrap = false;
            // 
            // lblColliInfo
            // 
            this.lblColliInfo.BackColor = Color.FromArgb(45, 39, 35);
            this.lblColliInfo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblColliInfo.ForeColor = Color.White;
            this.lblColliInfo.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblColliInfo.Location = new Point(49, 187);
            this.lblColliInfo.Name = "lblColliInfo";
            this.lblColliInfo.Rotate = false;
            this.lblColliInfo.Size = new Size(142, 44);
            this.lblColliInfo.StyleName = "";
            this.lblColliInfo.TabIndex = 1111;
            this.lblColliInfo.TabStop = false;
            this.lblColliInfo.Text = "99999999999999999999";
            this.lblColliInfo.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblColliInfo.WordWrap = false;
            // 
            // lblColloInfoExtended
            // 
            this.lblColloInfoExtended.BackColor = Color.FromArgb(45, 39, 35);
            this.lblColloInfoExtended.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lblColloInfoExtended.ForeColor = Color.Gainsboro;
            this.lblColloInfoExtended.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblColloInfoExtended.Location = new Point(5, 74);
            this.lblColloInfoExtended.Name = "lblColloInfoExtended";
            this.lblColloInfoExtended.Rotate = false;
            this.lblColloInfoExtended.Size = new Size(183, 32);
            this.lblColloInfoExtended.StyleName = "";
            this.lblColloInfoExtended.TabIndex = 1113;
            this.lblColloInfoExtended.TabStop = false;
            this.lblColloInfoExtended.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblColloInfoExtended.WordWrap = false;
            // 
            // lblLast
            // 
            this.lblLast.BackColor = Color.FromArgb(45, 39, 35);
            this.lblLast.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.lblLast.ForeColor = Color.White;
            this.lblLast.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblLast.Location = new Point(3, 6);
            this.lblLast.Name = "lblLast";
            this.lblLast.Rotate = false;
            this.lblLast.Size = new Size(191, 100);
            this.lblLast.StyleName = "LabelCenterDefault";
            this.lblLast.TabIndex = 1114;
            this.lblLast.TabStop = false;
            this.lblLast.Text = "00000000000000000000";
            this.lblLast.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblLast.Visible = false;
            this.lblLast.WordWrap = false;
            // 
            // btnInstructions
            // 
            this.btnInstructions.Attention = false;
            this.btnInstructions.AttentionImage = null;
            this.btnInstructions.BackgroundImage = (Image)resources.GetObject("btnInstructions.BackgroundImage");
            this.btnInstructions.Caption = "";
            this.btnInstructions.CaptionMargin = 0;
            this.btnInstructions.DisabledForeColor = Color.Gray;
            this.btnInstructions.DisabledImage = (Image)resources.GetObject("btnInstructions.DisabledImage");
            this.btnInstructions.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnInstructions.LabelWidth = 0;
            this.btnInstructions.Location = new Point(194, 59);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = (Image)resources.GetObject("btnInstructions.PressedImage");
            this.btnInstructions.Size = new Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1228;
            this.btnInstructions.Click += new EventHandler(this.btnInstructions_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = AnchorStyles.None;
            this.btnMenu.Attention = false;
            this.btnMenu.AttentionImage = null;
            this.btnMenu.BackgroundImage = (Image)resources.GetObject("btnMenu.BackgroundImage");
            this.btnMenu.Caption = "Menü";
            this.btnMenu.CaptionMargin = 2;
            this.btnMenu.DisabledForeColor = Color.Gray;
            this.btnMenu.DisabledImage = null;
            this.btnMenu.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnMenu.LabelWidth = 0;
            this.btnMenu.Location = new Point(194, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.PressedImage = (Image)resources.GetObject("btnMenu.PressedImage");
            this.btnMenu.Size = new Size(40, 50);
            this.btnMenu.StretchImage = true;
            this.btnMenu.StyleName = "ButtonSmallCaption";
            this.btnMenu.TabIndex = 1227;
            this.btnMenu.Click += new EventHandler(this.btnMenu_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblPriority.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblPriority.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblPriority.Location = new Point(3, 107);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1231;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;
            // 
            // btnHoldOtherWarehouseTransports
            // 
            this.btnHoldOtherWarehouseTransports.Attention = false;
            this.btnHoldOtherWarehouseTransports.AttentionImage = null;
            this.btnHoldOtherWarehouseTransports.BackgroundImage = (Image)resources.GetObject("btnHoldOtherWarehouseTransports.BackgroundImage");
            this.btnHoldOtherWarehouseTransports.Caption = "";
            this.btnHoldOtherWarehouseTransports.CaptionMargin = 0;
            this.btnHoldOtherWarehouseTransports.DisabledForeColor = Color.Gray;
            this.btnHoldOtherWarehouseTransports.DisabledImage = (Image)resources.GetObject("btnHoldOtherWarehouseTransports.DisabledImage");
            this.btnHoldOtherWarehouseTransports.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnHoldOtherWarehouseTransports.LabelWidth = 0;
            this.btnHoldOtherWarehouseTransports.Location = new Point(194, 118);
            this.btnHoldOtherWarehouseTransports.Name = "btnHoldOtherWarehouseTransports";
            this.btnHoldOtherWarehouseTransports.PressedImage = (Image)resources.GetObject("btnHoldOtherWarehouseTransports.PressedImage");
            this.btnHoldOtherWarehouseTransports.Size = new Size(40, 40);
            this.btnHoldOtherWarehouseTransports.StretchImage = true;
            this.btnHoldOtherWarehouseTransports.StyleName = "ButtonDefault";
            this.btnHoldOtherWarehouseTransports.TabIndex = 1232;
            this.btnHoldOtherWarehouseTransports.Click += new EventHandler(this.BtnHoldOtherWarehouseTransportsClick);
            // 
            // FormWarehouseTransportRemoveFromStockCollo
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnHoldOtherWarehouseTransports);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.lblLast);
            this.Controls.Add(this.lblColloInfoExtended);
            this.Controls.Add(this.lblColliInfoTitle);
            this.Controls.Add(this.lblColliInfo);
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
            this.Name = "FormWarehouseTransportRemoveFromStockCollo";
            this.Text = "Collo Remove From Stock";
            this.ResumeLayout(false);
        }

        #region Methods

        /// <summary>
        /// Builds the operation menu once from the constructor. Two reprint items depend on client
        /// settings, and the remaining entries and separators come in a fixed order.
        /// </summary>
        private void CreateContextMenu()
        {
            // Each call makes a fresh menu and attaches it to btnMenu below.
            this.OperationMenu = new ContextMenu();

            MenuItem miLocationInfo = new MenuItem { Text = Caption.MENU_LocationInfo };

            MenuItem miReprintPutDownLabel = new MenuItem { Text = Caption.MENU_ReprintPutDownLabel };
            MenuItem miReprintPickingLabel = new MenuItem { Text = Caption.MENU_ReprintPickingLabel };
            MenuItem miColloInfo = new MenuItem { Text = Caption.MENU_ColloInfo };
            MenuItem miSkipAisle = new MenuItem { Text = Caption.MENU_SkipAisle };
            MenuItem miNotAvailable = new MenuItem { Text = Caption.MENU_ColloNotAvailable };
            MenuItem miCloseMenu = new MenuItem { Text = Caption.MENU_CloseMenu };

            // Each item except the close item routes to one handler of this form.
            miLocationInfo.Click += new EventHandler(this.BtnMenuWarehouseLocationInfoClick);
            miReprintPutDownLabel.Click += new EventHandler(this.btnReprintPutDownLabel_Click);
            miSkipAisle.Click += new EventHandler(this.BtnSkipAisleClick);
            miNotAvailable.Click += new EventHandler(this.BtnColloNotAvailableClick);
            miColloInfo.Click += new EventHandler(this.BtnColloInfoClick);
            miReprintPickingLabel.Click += new EventHandler(this.reprintPickingLabel_Click);

            // The reprint items are added only when their client settings are absent. The
            // separators and remaining items are always added.
            if (!Configuration.IsClientConfigSet(ClientConfigNames.DontPrintPutDownOnInvalidLocationDest))
            {
                // Hidden when the client does not print put-down labels on an invalid destination
                // location.
                this.OperationMenu.MenuItems.Add(miReprintPutDownLabel);
            }

            if (!Configuration.IsClientConfigSet(ClientConfigNames.HideReprintPickingLabelInMenu))
            {
                this.OperationMenu.MenuItems.Add(miReprintPickingLabel);
            }

            // A menu item whose text is "-" is shown as a separator line.
            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });

            this.OperationMenu.MenuItems.Add(miSkipAisle);

            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });

            this.OperationMenu.MenuItems.Add(miColloInfo);
            this.OperationMenu.MenuItems.Add(miLocationInfo);

            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });

            this.OperationMenu.MenuItems.Add(miNotAvailable);

            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });

            // This item has no click handler, so choosing it only dismisses the menu.
            this.OperationMenu.MenuItems.Add(miCloseMenu);

            // btnMenu_Click reads the menu back through the clicked button's ContextMenu.
            this.btnMenu.ContextMenu = this.OperationMenu;
        }

        /// <summary>
        /// Delegates the reprint of the last picking labels to the view model.
        /// </summary>
        private void reprintPickingLabel_Click(object sender, EventArgs e)
        {
            this.ViewModel.ReprintLastPickingLabels();
        }


        /// <summary>
        /// Subscribed only when the task switch client setting is on. The handler asks the worker
        /// to accept a new transport replacing the previous one. For example, with an empty order
        /// number and picklist "P1", the text holds the heading, a blank line and then only the
        /// picklist section.
        /// </summary>
        void ViewModel_InfoForTransportSwitch(WarehouseTransport wtprevious, WarehouseTransport wt)
        {
            // The view model may raise this off the UI thread. Invoke marshals the call and waits
            // for the dialog to finish.
            if (this.InvokeRequired)
            {
                // Recursing through this delegate on the UI thread takes the else branch.
                _InfoForTransportSwitch d = new _InfoForTransportSwitch(ViewModel_InfoForTransportSwitch);
                this.Invoke(d, new object[] { wtprevious, wt });
            }
            else
            {
                // Order, picklist and destination are each added only when non-empty, so missing
                // fields leave no empty heading.
                string message = Warehouse.Field_NewWarehouseTransport + "!" + Environment.NewLine + Environment.NewLine +
                    (string.IsNullOrEmpty(wt.OrderNumber) ? "" : Common.Field_NewOrder + ":" + Environment.NewLine + wt.OrderNumber + Environment.NewLine + Environment.NewLine) +
                    (string.IsNullOrEmpty(wt.PicklistNumber) ? "" : Warehouse.Field_NewPicklist + ":" + Environment.NewLine + wt.PicklistNumber + Environment.NewLine + Environment.NewLine) +
                    (string.IsNullOrEmpty(wt.LocationDestName) ? "" : Warehouse.Field_NewDestLocation + ":" + Environment.NewLine + wt.LocationDestName);

                // Uses the form's modal helper with OK and Cancel. OK hands both transports to
                // OverwriteTransports.
                if (base.ShowFormModal(new Controls.MessageBoxExtended(Warehouse.Field_NewWarehouseTransport, message, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                {
                    ViewModel.OverwriteTransports(wtprevious, wt);
                }
                else
                {
                    // On cancel the previous transport is restored instead of taking over the new
                    // one.
                    ViewModel.WarehouseTransportPrevious = wtprevious;
                }
            }
        }

        /// <summary>
        /// Public entry for a caller that already has a collo number to look up after the form is
        /// built.
        /// </summary>
        public void Init(string collo)
        {
            // The lookup runs only when the transport already has a source collo with an ID above
            // zero and a collo number was given.
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0 &&
                !string.IsNullOrEmpty(collo))
            {
                this.ViewModel.LookupCollo(collo);
            }
        }

        #endregion

        // Override methods

        #region Methods
        public override void ApplyResources()
        {
            // Replaces the designer titles with resource texts. The collo title and the collo
            // entry label share Field_ColloNumber, and the entry label adds a colon.
            this.lblSourceLocationTitle.Text = Warehouse.Field_Source;
            this.lblColloInfoTitle.Text = Warehouse.Field_ColloNumber;
            this.lblColloNumber.Text = Warehouse.Field_ColloNumber + ":";
            this.lblDestination.Text = Warehouse.Field_Destination;
            this.lblColliInfoTitle.Text = Common.Field_SM_ColloInfo;
            this.lblDestinationNumber.Text = Common.Field_Destination + ":";
            // Field_LastWarehouseTransport receives a line break as its first format argument.
            this.lblLast.Text = string.Format(Warehouse.Field_LastWarehouseTransport, Environment.NewLine);
        }
        #endregion

        // Events
        #region Events
        private void SetDataBindings()
        {
            // The form's busy flag follows the view model's IsProcessing, so the view model can
            // mark the screen busy during its own work.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // Scanner input is active only while the view model enables it. This binding does not
            // use formatting, unlike the others.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // A null StatusText shows as an empty status bar.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The nested path shows the transport's source location name. Never means the label
            // does not write back.
            this.lblSourceLocation.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblColloInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblColloInfoExtended.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloInfoExtended", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The "last transport" overlay is shown exactly while IsLastTransport is true. Collo
            // entry is disabled in that state through IsNotLastTransport.
            this.lblLast.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtColloNumber.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsNotLastTransport", true, DataSourceUpdateMode.OnPropertyChanged));
            // A null collo number shows as an empty string.
            this.txtColloNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSrc.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Two-way on the destination name, so both the view model and the textbox update each
            // other on change.
            this.txtDestinationNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "LocDest.Name", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtDestinationNumber.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DestLocationEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The only text binding here without a ControlUpdateMode argument.
            this.lblColliInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumbersListing", true, DataSourceUpdateMode.Never));
            this.txtDestination.DataBindings.Add(new XBinding("Text", this.ViewModel, "Destination", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The instructions button appears only when the view model reports instructions, which
            // btnInstructions_Click relies on.
            this.btnInstructions.DataBindings.Add(new XBinding("Visible", this.ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));

            // Priority text and its colour are both bound, so the view model decides how the
            // priority is highlighted.
            this.lblPriority.DataBindings.Add(new XBinding("Text", this.ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblPriority.DataBindings.Add(new XBinding("ForeColor", this.ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            this.btnHoldOtherWarehouseTransports.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "HoldOtherWarehouseTransportsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Maps hardware keys to commands through KeyCommandExecuter. Keys without a command in
        /// this switch do nothing here beyond the base handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base handler runs before the key command lookup.
            base.OnKeyDown(e);
            switch (KeyCommandExecuter.Current.LookupCommand(this, e))
            {
                    // Reset
                case KeyCommands.Reset:
                    // Reset fetches the next transport with the same argument as the skip-aisle
                    // menu item.
                    this.ViewModel.WarehouseTransportGetNext(true);

                    break;
                    // Help
                case KeyCommands.Help:
                 
                    // Help opens the collo info form, the same as the Collo info menu item.
                    this.ShowColloInfoForm();

                    break;

                case KeyCommands.Overview:
                    // Opens the transport overview only when a transport is set.
                    this.ShowWarehouseTransportInfo();

                    break;
                    //Print Label 
                case KeyCommands.PrintLabel:
                    
                    // The scanned source collo takes priority, and the transport's own source
                    // collo is the fallback. One copy is printed. Nothing prints when neither has
                    // an ID above zero.
                    if (this.ViewModel != null && this.ViewModel.ColloSrc != null && this.ViewModel.ColloSrc.ID > 0)
                        {
                            PrinterManager.PrintColloLabel(this.ViewModel, this.ViewModel.ColloSrc.ID, 1);
                        }
                    else if (this.ViewModel != null && this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null 
                            && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
                        {
                            PrinterManager.PrintColloLabel(this.ViewModel, this.ViewModel.WarehouseTransport.ColloSrc.ID, 1);
                    }
                    break;
                    // Reprint last label
                case KeyCommands.ReprintLabel:

                    // Reprints the last label data held by the view model.
                    this.ViewModel.ReprintLastLabelData();

                    break;

                    
            }
        }

        /// <summary>
        /// Enter submits the typed or scanned collo number. Other keys pass through unchanged.
        /// </summary>
        private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupCollo(this.txtColloNumber.Text);
                // Marks Enter as handled, so the character does not go on into the textbox.
                e.Handled = true;
                // This assumes LookupCollo leaves ColloSrc non-null. An ID of 0 means no collo was
                // found, so focus stays in the field for a rescan.
                if (this.ViewModel.ColloSrc.ID == 0)
                {
                    // Keeps the field focused so the next scan lands there.
                    this.txtColloNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Both info helpers below open their forms through this override, so the loading here
        /// applies to them too.
        /// </summary>
        public override void ShowForm(Form form)
        {
            base.ShowForm(form);

            // The base call runs first, then the info form is loaded. The location form gets the
            // transport's source location when a transport is set, and the collo form loads only
            // a source collo with an ID above zero.
            if (form is FormLocationInfo && this.ViewModel.WarehouseTransport != null)
            {
                (form as FormLocationInfo).ViewModel.Load(this.ViewModel.WarehouseTransport.LocationSrcID);
            }
            else if (form is FormColloInfo && this.ViewModel.WarehouseTransport != null &&
                this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
                (form as FormColloInfo).ViewModel.Load(this.ViewModel.WarehouseTransport.ColloSrc.ID);
            }
        }

        public void ShowColloInfoForm()
        {
            // Created fresh on each call and not reused.
            FormColloInfo formColloInfo = new FormColloInfo();

            if (this.ViewModel.WarehouseTransport != null && 
                this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
               // ShowForm below loads the same collo again for FormColloInfo.
               formColloInfo.ViewModel.Load(this.ViewModel.WarehouseTransport.ColloSrc.ID);
            }

            ShowForm(formColloInfo);
        }

        private void ShowWarehouseTransportInfo()
        {
            if (this.ViewModel.WarehouseTransport != null)
            {
                // The overview form gets the transport's picklist ID, not the transport ID.
                FormWarehouseTransportInfo formInfo = new FormWarehouseTransportInfo(this.ViewModel.WarehouseTransport.PicklistID);
                ShowForm(formInfo);
            }
        }

        /// <summary>
        /// Opened with no data. The source location is loaded by the ShowForm override.
        /// </summary>
        public void ShowLocationInfoForm()
        {
            // The source location is loaded in ShowForm, not here.
            FormLocationInfo formLocationInfo = new FormLocationInfo();
            ShowForm(formLocationInfo);
        }


        /// <summary>
        /// Enter submits the destination location. BtnPutDownClick then checks LocDest before a
        /// scan-required removal.
        /// </summary>
        private void TxtDestinationNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupLocation(this.txtDestinationNumber.Text);
                // Keeps Enter from reaching the textbox.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Menu action for a collo that cannot be found at the source location.
        /// </summary>
        private void BtnColloNotAvailableClick(object sender, EventArgs e)
        {
            // Only transports with an ID above zero can be reported missing. The question shows
            // the quantity still to pick.
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ID > 0)
            {
                // Asks a yes/no question built from QuantityToPick, with Yes as the default
                // button.
                DialogResult result = MessageBox.Show(String.Format(Common.Field_DifferentialLocationBooking, this.ViewModel.WarehouseTransport.QuantityToPick),
                                    Common.Field_MessageBoxQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    // The transport is completed first and the next one fetched afterwards, only
                    // after Yes. Focus returns to the collo field either way.
                    this.ViewModel.WarehouseTransportSetCompleted("GoodsNotFound");
                    this.ViewModel.WarehouseTransportGetNext(false);
                }
                this.txtColloNumber.Focus();
            }
        }

        private void BtnColloInfoClick(object sender, EventArgs e)
        {
            this.ShowColloInfoForm();
        }

        private void BtnMenuWarehouseLocationInfoClick(object sender, EventArgs e)
        {
            this.ShowLocationInfoForm();
        }

        private void BtnSkipAisleClick(object sender, EventArgs e)
        {
            // Passes true, the same argument as the Reset key command, to fetch the next
            // transport.
            ViewModel.WarehouseTransportGetNext(true);
        }

        /// <summary>
        /// Put-down button handler. Removal runs directly unless the transport requires a location
        /// scan.
        /// </summary>
        private void BtnPutDownClick(object sender, EventArgs e)
        {
            // When a location scan is required, removal needs a destination with an ID above zero.
            // Otherwise only the status text changes. WarehouseTransport must not be null here.
            if (this.ViewModel.WarehouseTransport.LocationScanRequired)
            {
                if (this.ViewModel.LocDest != null && this.ViewModel.LocDest.ID > 0)
                {
                    this.ViewModel.ColloRemoveFromStock();
                }
                else
                {
                    // Sets a fixed status text and starts no removal.
                    this.ViewModel.StatusText = "Bitte einen Lagerplatz scannen";
                }
            }
            else
            {
                this.ViewModel.ColloRemoveFromStock();
            }
        }

        /// <summary>
        /// With no collis the form just closes. Otherwise Back does the same as the put-down button
        /// and completes the removal, so the worker cannot leave with collis in hand. The
        /// completion event then closes the form.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            if (this.ViewModel.Collis == null || this.ViewModel.Collis.Count == 0)
            {
                // Closes without removing stock when no collis are held.
                this.Close();
            }
            else if (this.ViewModel.WarehouseTransport.LocationScanRequired)
            {
                if (this.ViewModel.LocDest != null && this.ViewModel.LocDest.ID > 0)
                {
                    this.ViewModel.ColloRemoveFromStock();
                }
                else
                {
                    this.ViewModel.StatusText = "Bitte einen Lagerplatz scannen";
                }
            }
            else
            {
                this.ViewModel.ColloRemoveFromStock();
            }
        }

        private void ViewModelColloRemovedCompleted(object sender, EventArgs e)
        {
            // The summary appears only with the client setting on and at least one completed order
            // in the list.
            if (Configuration.IsClientConfigSet(ClientConfigNames.ShowFinishedOrdersOnPackingnote) && this.ViewModel.ListOrderCompleted != null && this.ViewModel.ListOrderCompleted.Count > 0)
            {
                // Names are joined with a comma and a line break, e.g. ["A", "B"] becomes "A,"
                // then "B" on the next line.
                string names = "";
                foreach (string name in this.ViewModel.ListOrderCompleted)
                {
                    if (string.IsNullOrEmpty(names))
                    {
                        names = name;
                    }
                    else
                    {
                        names += "," + Environment.NewLine + name;
                    }
                }

                // The list is cleared before the dialog is shown, so the same orders are not
                // reported again on a later completion.
                this.ViewModel.ListOrderCompleted = new List<string>();

                // Shows the joined order names under the completed-orders message in one OK box.
                MessageBoxExtended ordersCompletedBox = new MessageBoxExtended(Warehouse.Field_OrderInfo, SystemMessage.Message_OrdersCompleted + ":" + Environment.NewLine + names, MessageBoxButtons.OK);

                this.ShowFormModal(ordersCompletedBox);
            }

            // The form closes after every completed removal, whether or not the order summary was
            // shown.
            this.Close();
        }

        /// <summary>
        /// Runs only when the view model raises the event. Without the dimensions setting it does
        /// nothing.
        /// </summary>
        void ViewModel_ShowShippingInformationForm(object sender, EventArgs e)
        {
            // Weights are set before the dimension dialogs open. A cancelled dialog keeps the
            // original collo, so the replaced list always has one entry per collo.
            if (Configuration.IsClientConfigSet(ClientConfigNames.ColloDimensionsRequiredAfterSummary))
            {
                List<Collo> collis = new List<Collo>();
                // Weights are set on the current collis before any dimension form opens.
                this.ViewModel.SetColloWeight();
                foreach (Collo c in this.ViewModel.Collis)
                {
                    // One modal dimensions form per collo, shown in list order.
                    FormWarehouseTransportColloDimensions frmColloDimensions = new FormWarehouseTransportColloDimensions(c);
                    this.ShowFormModal(frmColloDimensions);
                    if (frmColloDimensions.DialogResult == DialogResult.OK)
                    {
                        collis.Add(frmColloDimensions.ViewModel.Collo);
                    }
                    else
                    {
                        collis.Add(c);
                    }
                }
                // Replaces the view model's list with the edited or original collis in the same
                // order.
                this.ViewModel.Collis = collis;
            }
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// Delegates the reprint of the last put-down labels to the view model.
        /// </summary>
        private void btnReprintPutDownLabel_Click(object sender, EventArgs e)
        {
            this.ViewModel.ReprintLastPutDownLabels();
        }

        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // WarehouseTransport must be set. The button is only visible when HasInstructions is
            // true.
            this.ShowFormModal(new MessageBoxExtended(Common.Field_Instructions, this.ViewModel.WarehouseTransport.Instruction, MessageBoxButtons.OK));
        }

        /// <summary>
        /// Opens the operation menu at the cursor, raised by one menu height above it.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            (sender as ButtonExtended).ContextMenu.Show(this, new Point(Cursor.Position.X, Cursor.Position.Y - SystemInformation.MenuHeight));
        }

        #endregion

        /// <summary>
        /// Confirms holding other warehouse transports before completing the current one.
        /// </summary>
        private void BtnHoldOtherWarehouseTransportsClick(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the transport and form unchanged.
            if (this.ShowFormModal(new MessageBoxExtended(Common.Field_Attention, SystemMessage.Confirmation_HoldOtherWarehouseTransports, MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                // After Yes the transport is completed with this reason and the form closes.
                this.ViewModel.WarehouseTransportSetCompleted("HoldOtherWarehouseTransports");
                this.Close();
            }
        }
    }
}
