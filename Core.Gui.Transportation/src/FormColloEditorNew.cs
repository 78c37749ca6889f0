/*
 * Provides a dialog for creating or editing one collo at a stop. The constructor builds the
 * controls, then creates a VMColloEditorNew from the collo list, the current collo and the stop.
 * It then binds the controls to that view model and picks the caption from the collo's ID. Edits
 * flow into the view model through two-way bindings. Finish calls ViewModel.Save and closes with
 * DialogResult.OK, while Back closes with Cancel without saving. The view model's
 * ColloScanFinished event moves focus to the quantity field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.Gui.Transportation
{
    public class FormColloEditorNew : FormBase
    {
        #region Fields

        private IContainer components;
        private ImageList imageList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private TextBoxExtended txtColloNr;
        private LabelExtended lblColloNr;
        private ButtonExtended btnColloFinish;
        private LabelExtended labelExtended2;
        private LabelExtended labelExtended1;
        private TextBoxExtended txtWeight;
        private LabelExtended lblWeight;
        private TextBoxExtended txtHeight;
        private TextBoxExtended txtWidth;
        private TextBoxExtended txtLength;
        private LabelExtended lblDimensions;
        private LabelExtended lblNumberOfColli;
        private TextBoxExtended txtNumberOfColli;
        private CheckBoxExtended chkIsDangerous;
        private ListPickerExtended lpPackageType;
        private TextBoxExtended txtQtyPackageType;
        private LabelExtended lblPackageType;
        private LabelExtended lblShipmentSelect;
        private ListPickerExtended lpShipmentSelect;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Set only in the constructor, after InitializeComponent. If InitializeComponent throws,
        /// the exception is caught and this stays null.
        /// </summary>
        public VMColloEditorNew ViewModel { get; private set; }

        #endregion Properties

        #region Constructor/Destructor

        public FormColloEditorNew(BindingList<Collo> colloList, Collo colloCurrent, Stop stopCurrent)
        {
            try
            {
                // Raised for the whole setup and cleared in finally, so it is reset even when
                // construction fails.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMColloEditorNew(colloList, colloCurrent, stopCurrent);
                // Subscribed before the bindings exist, so a scan event raised later always
                // reaches the handler.
                ViewModel.ColloScanFinished += ViewModel_ColloScanFinished;
                // Must run after ViewModel is assigned, because every binding and the caption
                // check read from it.
                SetDataBindings();
                SetFormHeaderText();
            }
            catch (Exception exc)
            {
                // Failures are logged and shown, but not rethrown. The caller still gets a form,
                // possibly with some bindings missing.
                LogManagerBase.WriteToLog(exc);
                MessageBox.Show(exc.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion Constructor/Destructor

        #region Methods

        public override void ApplyResources()
        {
            Text = Caption.FRM_ColloEditor_Edit;
            lblColloNr.Text = Common.Field_ColloNumber;
            lblPackageType.Text = Common.Field_PackageType_Short;
            lblDimensions.Text = Common.Field_Dimensions;
            lblWeight.Text = Common.Field_Weight;
            lblNumberOfColli.Text = Common.Field_NumberOfResults;
            lblShipmentSelect.Text = Common.Field_Shipment;
            btnBack.Caption = Caption.BTN_Back;
            btnColloFinish.Caption = Caption.BTN_Finish;
            chkIsDangerous.Text = Common.Field_DangerousGood;
            // Gives the checkbox the same background as the labels around it.
            chkIsDangerous.BackColor = lblWeight.BackColor;
        }

        private void SetDataBindings()
        {
            // IsProcessing is bound two-way at form level, and the form's IsActivated follows the
            // view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            lblNumberOfColli.DataBindings.Add(new XBinding("Visible", ViewModel, "DisplayNumberEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNumberOfColli.DataBindings.Add(new XBinding("Text", ViewModel, "ColloCount", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtNumberOfColli.DataBindings.Add(new XBinding("Visible", ViewModel, "DisplayNumberEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            // The count validator is attached only if DisplayNumberEnabled is true at this moment.
            // A later change to that property neither adds nor removes it.
            if (ViewModel.DisplayNumberEnabled)
            {
                txtNumberOfColli.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "ColloCountValidator", true, DataSourceUpdateMode.OnPropertyChanged));
            }

            // The collo number row shows only when IsColloCountOne is true. Its text box is
            // editable only while DisplayNumberEnabled is true.
            lblColloNr.DataBindings.Add(new XBinding("Visible", ViewModel, "IsColloCountOne", true, DataSourceUpdateMode.OnPropertyChanged));
            // A nested path, so the binding reads and writes DisplayNumber on whatever object
            // ViewModel.Collo holds.
            txtColloNr.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtColloNr.DataBindings.Add(new XBinding("Visible", ViewModel, "IsColloCountOne", true, DataSourceUpdateMode.OnPropertyChanged));
            txtColloNr.DataBindings.Add(new XBinding("Enabled", ViewModel, "DisplayNumberEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            lpPackageType.DisplayMember = "Name";
            lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.ResetForm = true;

            txtQtyPackageType.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            chkIsDangerous.DataBindings.Add(new XBinding("Checked", ViewModel, "Collo.DangerousGoods", false, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Replaces the "Name" display member set in InitializeComponent; shipments are shown
            // by Number.
            lpShipmentSelect.DisplayMember = "Number";
            lpShipmentSelect.FormDisplayMember = "ShipmentInfoEditing";
            lpShipmentSelect.DataBindings.Add(new XBinding("DataSource", ViewModel, "ShipmentList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpShipmentSelect.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ShipmentListSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            // Only Enabled is bound here. The shipment picker and its label stay visible even when
            // IsShipmentSelectVisible is false.
            lpShipmentSelect.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsShipmentSelectVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            lpShipmentSelect.ResetForm = true;
            lpShipmentSelect.FormStyleName = "DataGridShipmentSelect";
        }

        private void SetFormHeaderText()
        {
            // A null collo or an ID of 0 or less gets the New caption. For example, ID 0 gives New
            // and ID 17 gives Edit.
            if (this.ViewModel.Collo != null && this.ViewModel.Collo.ID > 0) //If it's a PreExisting Collo or one we've already saved then lets give this form the Edit Caption
            {
                this.Text = Caption.FRM_ColloEditor_Edit;
            }
            else
            {
                this.Text = Caption.FRM_ColloEditor_New;
            }
        }

        #endregion Methods

        #region Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes without calling Save. Bindings have already pushed typed values into the view
        /// model, and nothing here undoes them.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnColloFinishClick(object sender, EventArgs e)
        {
            // If Save throws, the next lines are skipped, so DialogResult is not set and the form
            // stays open.
            ViewModel.Save();

            DialogResult = DialogResult.OK;
            Close();   
        }

        #endregion Events

        /// <summary>
        /// After a scan completes, the cursor moves to the package quantity so entry can continue
        /// by keyboard.
        /// </summary>
        private void ViewModel_ColloScanFinished(object sender, EventArgs e)
        {
            txtQtyPackageType.Focus();
        }

        #region Designer

        /// <summary>
        /// Design-time texts of bound controls, such as those in txtColloNr and txtNumberOfColli,
        /// are replaced once SetDataBindings attaches the bindings.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormColloEditorNew));
            this.imageList = new ImageList();
            this.StatusBar = new StatusBarExtended();
            this.btnBack = new ButtonExtended();
            this.txtColloNr = new TextBoxExtended();
            this.lblColloNr = new LabelExtended();
            this.btnColloFinish = new ButtonExtended();
            this.labelExtended2 = new LabelExtended();
            this.labelExtended1 = new LabelExtended();
            this.txtWeight = new TextBoxExtended();
            this.lblWeight = new LabelExtended();
            this.txtHeight = new TextBoxExtended();
            this.txtWidth = new TextBoxExtended();
            this.txtLength = new TextBoxExtended();
            this.lblDimensions = new LabelExtended();
            this.lblNumberOfColli = new LabelExtended();
            this.txtNumberOfColli = new TextBoxExtended();
            this.chkIsDangerous = new CheckBoxExtended();
            this.lpPackageType = new ListPickerExtended();
            this.txtQtyPackageType = new TextBoxExtended();
            this.lblPackageType = new LabelExtended();
            this.lblShipmentSelect = new LabelExtended();
            this.lpShipmentSelect = new ListPickerExtended();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add((Image)resources.GetObject("resource"));
            this.imageList.Images.Add((Image)resources.GetObject("resource1"));
            this.imageList.Images.Add((Image)resources.GetObject("resource2"));
            this.imageList.Images.Add((Image)resources.GetObject("resource3"));
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = AnchorStyles.Bottom;
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "Back";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(12, 214);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 9;
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            // 
            // txtColloNr
            // 
            this.txtColloNr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtColloNr.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtColloNr.FieldValidator = null;
            this.txtColloNr.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtColloNr.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtColloNr.IsNumeric = false;
            this.txtColloNr.Location = new Point(77, 37);
            this.txtColloNr.Name = "txtColloNr";
            this.txtColloNr.Size = new Size(146, 19);
            this.txtColloNr.StyleName = "TextBoxSmall";
            this.txtColloNr.TabIndex = 2;
            this.txtColloNr.Text = "01234567890123456789";
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblColloNr.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblColloNr.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblColloNr.Location = new Point(12, 37);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new Size(59, 20);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1092;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNr.WordWrap = false;
            // 
            // btnColloFinish
            // 
            this.btnColloFinish.Attention = false;
            this.btnColloFinish.AttentionImage = (Image)resources.GetObject("btnColloFinish.AttentionImage");
            this.btnColloFinish.BackgroundImage = (Image)resources.GetObject("btnColloFinish.BackgroundImage");
            this.btnColloFinish.Caption = "Finish";
            this.btnColloFinish.CaptionMargin = 5;
            this.btnColloFinish.DisabledForeColor = Color.Gray;
            this.btnColloFinish.DisabledImage = (Image)resources.GetObject("btnColloFinish.DisabledImage");
            this.btnColloFinish.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnColloFinish.LabelWidth = 0;
            this.btnColloFinish.Location = new Point(183, 214);
            this.btnColloFinish.Name = "btnColloFinish";
            this.btnColloFinish.PressedImage = (Image)resources.GetObject("btnColloFinish.PressedImage");
            this.btnColloFinish.Size = new Size(40, 55);
            this.btnColloFinish.StretchImage = true;
            this.btnColloFinish.StyleName = "ButtonDefault";
            this.btnColloFinish.TabIndex = 9;
            this.btnColloFinish.Click += new EventHandler(this.BtnColloFinishClick);
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.labelExtended2.ForeColor = Color.FromArgb(220, 220, 220);
            this.labelExtended2.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.labelExtended2.Location = new Point(171, 95);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 1107;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "*";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.labelExtended1.ForeColor = Color.FromArgb(220, 220, 220);
            this.labelExtended1.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.labelExtended1.Location = new Point(116, 95);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 1109;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtWeight.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new Point(77, 117);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new Size(146, 21);
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 8;
            this.txtWeight.Text = "xxx";
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblWeight.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblWeight.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblWeight.Location = new Point(12, 116);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new Size(70, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1112;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtHeight.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtHeight.FieldValidator = null;
            this.txtHeight.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new Point(183, 90);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new Size(40, 21);
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 7;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtWidth.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtWidth.FieldValidator = null;
            this.txtWidth.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new Point(129, 90);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new Size(40, 21);
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 6;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLength.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtLength.FieldValidator = null;
            this.txtLength.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new Point(77, 90);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new Size(40, 21);
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 5;
            // 
            // lblDimensions
            // 
            this.lblDimensions.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDimensions.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDimensions.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblDimensions.Location = new Point(12, 90);
            this.lblDimensions.Name = "lblDimensions";
            this.lblDimensions.Rotate = false;
            this.lblDimensions.Size = new Size(82, 20);
            this.lblDimensions.StyleName = "LabelDefault";
            this.lblDimensions.TabIndex = 1113;
            this.lblDimensions.TabStop = false;
            this.lblDimensions.Text = "L*W*H:";
            this.lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDimensions.WordWrap = false;
            // 
            // lblNumberOfColli
            // 
            this.lblNumberOfColli.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblNumberOfColli.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblNumberOfColli.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblNumberOfColli.Location = new Point(12, 11);
            this.lblNumberOfColli.Name = "lblNumberOfColli";
            this.lblNumberOfColli.Rotate = false;
            this.lblNumberOfColli.Size = new Size(59, 20);
            this.lblNumberOfColli.StyleName = "LabelDefault";
            this.lblNumberOfColli.TabIndex = 1115;
            this.lblNumberOfColli.TabStop = false;
            this.lblNumberOfColli.Text = "Anzahl:";
            this.lblNumberOfColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumberOfColli.WordWrap = false;
            // 
            // txtNumberOfColli
            // 
            this.txtNumberOfColli.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNumberOfColli.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtNumberOfColli.FieldValidator = null;
            this.txtNumberOfColli.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtNumberOfColli.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtNumberOfColli.IsNumeric = false;
            this.txtNumberOfColli.Location = new Point(77, 12);
            this.txtNumberOfColli.Name = "txtNumberOfColli";
            this.txtNumberOfColli.Size = new Size(146, 19);
            this.txtNumberOfColli.StyleName = "TextBoxSmall";
            this.txtNumberOfColli.TabIndex = 1;
            this.txtNumberOfColli.Text = "1";
            // 
            // chkIsDangerous
            // 
            this.chkIsDangerous.BackColor = Color.FromArgb(0, 0, 0);
            this.chkIsDangerous.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.chkIsDangerous.ForeColor = Color.FromArgb(220, 220, 220);
            this.chkIsDangerous.Location = new Point(77, 144);
            this.chkIsDangerous.Name = "chkIsDangerous";
            this.chkIsDangerous.Size = new Size(146, 18);
            this.chkIsDangerous.StyleName = "CheckBoxDefault";
            this.chkIsDangerous.TabIndex = 9;
            this.chkIsDangerous.Text = "Dangerous Good";
            // 
            // lpPackageType
            // 
            this.lpPackageType.DataSource = null;
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new Point(111, 63);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.SelectedItem = null;
            this.lpPackageType.Size = new Size(112, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 4;
            // 
            // txtQtyPackageType
            // 
            this.txtQtyPackageType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtQtyPackageType.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtQtyPackageType.FieldValidator = null;
            this.txtQtyPackageType.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtQtyPackageType.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtQtyPackageType.IsNumeric = false;
            this.txtQtyPackageType.Location = new Point(77, 63);
            this.txtQtyPackageType.Name = "txtQtyPackageType";
            this.txtQtyPackageType.Size = new Size(30, 21);
            this.txtQtyPackageType.StyleName = "TextBoxDefault";
            this.txtQtyPackageType.TabIndex = 3;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblPackageType.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblPackageType.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblPackageType.Location = new Point(12, 63);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new Size(55, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 1118;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "LM:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // 
            // lblShipmentSelect
            // 
            this.lblShipmentSelect.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblShipmentSelect.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblShipmentSelect.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblShipmentSelect.Location = new Point(12, 187);
            this.lblShipmentSelect.Name = "lblShipmentSelect";
            this.lblShipmentSelect.Rotate = false;
            this.lblShipmentSelect.Size = new Size(70, 21);
            this.lblShipmentSelect.StyleName = "LabelDefault";
            this.lblShipmentSelect.TabIndex = 1119;
            this.lblShipmentSelect.TabStop = false;
            this.lblShipmentSelect.Text = "Shipment:";
            this.lblShipmentSelect.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentSelect.WordWrap = false;
            // 
            // lpShipmentSelect
            // 
            this.lpShipmentSelect.DataSource = null;
            this.lpShipmentSelect.DisplayMember = "Name";
            this.lpShipmentSelect.FormDisplayMember = "Name";
            this.lpShipmentSelect.Location = new Point(77, 187);
            this.lpShipmentSelect.Name = "lpShipmentSelect";
            this.lpShipmentSelect.SelectedItem = null;
            this.lpShipmentSelect.Size = new Size(146, 21);
            this.lpShipmentSelect.StyleName = "ListPickerDefault";
            this.lpShipmentSelect.TabIndex = 1120;
            // 
            // FormColloEditorNew
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lpShipmentSelect);
            this.Controls.Add(this.lblShipmentSelect);
            this.Controls.Add(this.txtQtyPackageType);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.chkIsDangerous);
            this.Controls.Add(this.txtNumberOfColli);
            this.Controls.Add(this.lblNumberOfColli);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblDimensions);
            this.Controls.Add(this.btnColloFinish);
            this.Controls.Add(this.txtColloNr);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormColloEditorNew";
            this.Text = "Collo editieren";
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
