/*
 * Lets the user pick a new type for a device info section from five image buttons. The constructor
 * keeps the view model and node type it is given. Each button's click handler sends that node type
 * and a fixed code to `VMDeviceInfoSection.SetTransportLogbookType`, then closes the form.
 * `ApplyResources` swaps the designer's hard-coded label texts for resource strings.
 */
namespace Core.Gui.Transportation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Transportation;
    using Resource;

    /// <summary>
    /// Represents the UI to change the type of a device info section.
    /// </summary>
    public class FormDeviceInfoSectionChangeType : FormBase
    {
        #region Fields

        /// <summary>
        /// Captured once in the constructor and passed unchanged by every button handler, so all
        /// five choices apply to the same node type.
        /// </summary>
        private TransportLogbookNodeType _NodeType;

        private IContainer components;
        private ButtonExtended btnOther;
        private ButtonExtended btnCompany;
        private ButtonExtended btnPrivate;
        private ButtonExtended btnShipment;
        private ButtonExtended btnHome;
        private LabelExtended lblHome;
        private LabelExtended lblShipment;
        private LabelExtended lblCompany;
        private LabelExtended lblPrivate;
        private LabelExtended lblOther;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the ViewModel that is the DataContext for this instance.
        /// </summary>
        public VMDeviceInfoSection ViewModel { get; private set; }

        #endregion

        #region Construction and Disposal

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDeviceInfoSectionChangeType"/> class.
        /// </summary>
        /// <param name="viewModel">The view object that contains the date for the switch.</param>
        /// <param name="nodeType">Type of the node.</param>
        public FormDeviceInfoSectionChangeType(
            VMDeviceInfoSection viewModel,
            TransportLogbookNodeType nodeType)
        {
            // Setup exceptions are logged and shown in a message box rather than rethrown, and
            // `IsProcessing` is reset in finally either way.
            try
            {
                this.IsProcessing = true;

                this.InitializeComponent();

                // The view model stays alive after this form is disposed; the caller that passed
                // it in keeps ownership.
                this.DisposeViewModelOnFormDispose = false;
                this.ViewModel = viewModel;
                // Replaces the caption set in `InitializeComponent` with the resource string.
                this.Text = Caption.FRM_Drive;

                _NodeType = nodeType;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` stays null unless the designer code creates it, hence the check before
            // disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Applies the resources.
        /// </summary>
        public override void ApplyResources()
        {
            // Overwrites the designer texts at runtime; the shipment label takes `Field_Job`, not
            // a shipment-named resource.
            this.lblHome.Text = Common.Field_Home;
            this.lblShipment.Text = Common.Field_Job;
            this.lblCompany.Text = Common.Field_Company;
            this.lblPrivate.Text = Common.Field_Private;
            this.lblOther.Text = Common.Field_Other;
        }

        /// <summary>
        /// Codes sent per button: Home 400, Shipment 200, Company 300, Private 100, Other 0. With
        /// `ControlBox` false, these handlers are the shown code's only way to close the form.
        /// </summary>
        private void BtnHomeClick(object sender, System.EventArgs e)
        {
            this.ViewModel.SetTransportLogbookType(_NodeType, 400);

            this.Close();
        }

        private void BtnShipmentClick(object sender, System.EventArgs e)
        {
            this.ViewModel.SetTransportLogbookType(_NodeType, 200);

            this.Close();
        }

        private void BtnCompanyClick(object sender, System.EventArgs e)
        {
            this.ViewModel.SetTransportLogbookType(_NodeType, 300);

            this.Close();
        }

        private void BtnPrivateClick(object sender, System.EventArgs e)
        {
            this.ViewModel.SetTransportLogbookType(_NodeType, 100);

            this.Close();
        }

        private void BtnOtherClick(object sender, System.EventArgs e)
        {
            // Other sends 0, the lowest of the five codes.
            this.ViewModel.SetTransportLogbookType(_NodeType, 0);

            this.Close();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out three rows of 52x52 buttons, each with a 52x12 label under it, on a 240x294
        /// client area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDeviceInfoSectionChangeType));
            this.btnOther = new ButtonExtended();
            this.btnCompany = new ButtonExtended();
            this.btnPrivate = new ButtonExtended();
            this.btnShipment = new ButtonExtended();
            this.btnHome = new ButtonExtended();
            this.lblHome = new LabelExtended();
            this.lblShipment = new LabelExtended();
            this.lblCompany = new LabelExtended();
            this.lblPrivate = new LabelExtended();
            this.lblOther = new LabelExtended();
            this.SuspendLayout();
            // 
            // btnOther
            // 
            this.btnOther.BackgroundImage = (Image)resources.GetObject("btnOther.BackgroundImage");
            this.btnOther.DisabledForeColor = Color.Gray;
            this.btnOther.DisabledImage = null;
            this.btnOther.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnOther.Location = new Point(95, 117);
            this.btnOther.Name = "btnOther";
            this.btnOther.PressedImage = (Image)resources.GetObject("btnOther.PressedImage");
            this.btnOther.Size = new Size(52, 52);
            this.btnOther.StretchImage = true;
            this.btnOther.StyleName = "MenuButtonTeam";
            this.btnOther.TabIndex = 5;
            this.btnOther.Click += new EventHandler(this.BtnOtherClick);
            // 
            // btnCompany
            // 
            this.btnCompany.BackgroundImage = (Image)resources.GetObject("btnCompany.BackgroundImage");
            this.btnCompany.DisabledForeColor = Color.Gray;
            this.btnCompany.DisabledImage = null;
            this.btnCompany.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnCompany.Location = new Point(176, 21);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.PressedImage = (Image)resources.GetObject("btnCompany.PressedImage");
            this.btnCompany.Size = new Size(52, 52);
            this.btnCompany.StretchImage = true;
            this.btnCompany.StyleName = "MenuButtonTeam";
            this.btnCompany.TabIndex = 3;
            this.btnCompany.Click += new EventHandler(this.BtnCompanyClick);
            // 
            // btnPrivate
            // 
            this.btnPrivate.BackgroundImage = (Image)resources.GetObject("btnPrivate.BackgroundImage");
            this.btnPrivate.DisabledForeColor = Color.Gray;
            this.btnPrivate.DisabledImage = null;
            this.btnPrivate.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnPrivate.Location = new Point(10, 117);
            this.btnPrivate.Name = "btnPrivate";
            this.btnPrivate.PressedImage = (Image)resources.GetObject("btnPrivate.PressedImage");
            this.btnPrivate.Size = new Size(52, 52);
            this.btnPrivate.StretchImage = true;
            this.btnPrivate.StyleName = "MenuButtonTeam";
            this.btnPrivate.TabIndex = 4;
            this.btnPrivate.Click += new EventHandler(this.BtnPrivateClick);
            // 
            // btnShipment
            // 
            this.btnShipment.BackgroundImage = (Image)resources.GetObject("btnShipment.BackgroundImage");
            this.btnShipment.DisabledForeColor = Color.Gray;
            this.btnShipment.DisabledImage = null;
            this.btnShipment.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnShipment.Location = new Point(95, 21);
            this.btnShipment.Name = "btnShipment";
            this.btnShipment.PressedImage = (Image)resources.GetObject("btnShipment.PressedImage");
            this.btnShipment.Size = new Size(52, 52);
            this.btnShipment.StretchImage = true;
            this.btnShipment.StyleName = "MenuButtonTeam";
            this.btnShipment.TabIndex = 2;
            this.btnShipment.Click += new EventHandler(this.BtnShipmentClick);
            // 
            // btnHome
            // 
            this.btnHome.BackgroundImage = (Image)resources.GetObject("btnHome.BackgroundImage");
            this.btnHome.DisabledForeColor = Color.Gray;
            this.btnHome.DisabledImage = null;
            this.btnHome.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnHome.Location = new Point(10, 23);
            this.btnHome.Name = "btnHome";
            this.btnHome.PressedImage = (Image)resources.GetObject("btnHome.PressedImage");
            this.btnHome.Size = new Size(52, 52);
            this.btnHome.StretchImage = true;
            this.btnHome.StyleName = "";
            this.btnHome.TabIndex = 1;
            this.btnHome.Click += new EventHandler(this.BtnHomeClick);
            // 
            // lblHome
            // 
            this.lblHome.BackColor = Color.FromArgb(45, 39, 35);
            this.lblHome.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblHome.ForeColor = Color.Gainsboro;
            this.lblHome.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblHome.Location = new Point(10, 78);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new Size(52, 12);
            this.lblHome.StyleName = "LabelCenterDefault";
            this.lblHome.TabIndex = 79;
            this.lblHome.TabStop = false;
            this.lblHome.Text = "Heim";
            this.lblHome.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            // 
            // lblShipment
            // 
            this.lblShipment.BackColor = Color.FromArgb(45, 39, 35);
            this.lblShipment.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblShipment.ForeColor = Color.Gainsboro;
            this.lblShipment.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblShipment.Location = new Point(95, 78);
            this.lblShipment.Name = "lblShipment";
            this.lblShipment.Size = new Size(52, 12);
            this.lblShipment.StyleName = "LabelCenterDefault";
            this.lblShipment.TabIndex = 80;
            this.lblShipment.TabStop = false;
            this.lblShipment.Text = "Auftrag";
            this.lblShipment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = Color.FromArgb(45, 39, 35);
            this.lblCompany.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblCompany.ForeColor = Color.Gainsboro;
            this.lblCompany.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblCompany.Location = new Point(176, 78);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new Size(52, 12);
            this.lblCompany.StyleName = "LabelCenterDefault";
            this.lblCompany.TabIndex = 81;
            this.lblCompany.TabStop = false;
            this.lblCompany.Text = "Firma";
            this.lblCompany.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            // 
            // lblPrivate
            // 
            this.lblPrivate.BackColor = Color.FromArgb(45, 39, 35);
            this.lblPrivate.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblPrivate.ForeColor = Color.Gainsboro;
            this.lblPrivate.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblPrivate.Location = new Point(10, 173);
            this.lblPrivate.Name = "lblPrivate";
            this.lblPrivate.Size = new Size(52, 12);
            this.lblPrivate.StyleName = "LabelCenterDefault";
            this.lblPrivate.TabIndex = 82;
            this.lblPrivate.TabStop = false;
            this.lblPrivate.Text = "Privat";
            this.lblPrivate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            // 
            // lblOther
            // 
            this.lblOther.BackColor = Color.FromArgb(45, 39, 35);
            this.lblOther.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblOther.ForeColor = Color.Gainsboro;
            this.lblOther.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblOther.Location = new Point(95, 173);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new Size(52, 12);
            this.lblOther.StyleName = "LabelCenterDefault";
            this.lblOther.TabIndex = 83;
            this.lblOther.TabStop = false;
            this.lblOther.Text = "Andere";
            this.lblOther.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            // 
            // FormDeviceInfoSectionChangeType
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.lblPrivate);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblShipment);
            this.Controls.Add(this.lblHome);
            this.Controls.Add(this.btnOther);
            this.Controls.Add(this.btnCompany);
            this.Controls.Add(this.btnPrivate);
            this.Controls.Add(this.btnShipment);
            this.Controls.Add(this.btnHome);
            this.Name = "frmDeviceInfoSectionChangeType";
            this.Text = "Fahren";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
