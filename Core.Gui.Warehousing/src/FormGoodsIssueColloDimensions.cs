/*
 * A dialog where the user picks a package type and enters a collo count, length, width, height and
 * weight, all bound to the VMGoodsIssueScan view model passed into the constructor. The
 * constructor builds the controls, stores the view model, adds the bindings and then focuses the
 * package picker. The bindings can only be added after InitializeComponent, because they attach to
 * the controls it creates. Entered values flow into the view model as they change, and the two
 * buttons only set DialogResult and close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    public class FormGoodsIssueColloDimensions : FormBase
    {
        #region Attributes

        public EventHandler<ObjectEventArgs> ColloToMainForm;

        private IContainer components;
        private ImageList imageList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private ButtonExtended btnColloFinish;
        private LabelExtended labelExtended2;
        private LabelExtended labelExtended1;
        private TextBoxExtended txtWeight;
        private LabelExtended lblWeight;
        private TextBoxExtended txtHeight;
        private TextBoxExtended txtWidth;
        private TextBoxExtended txtLength;
        private LabelExtended lblDimensions;
        private TextBoxExtended txtQtyCll;
        private LabelExtended lblQtyPT;
        private ListPickerExtended lpPackageType;
        #endregion

        #region Constructors

        public bool CloseAfterSaved { get; set; }

        public FormGoodsIssueColloDimensions(VMGoodsIssueScan viewmodel)
        {
            try
            {
                // The flag is raised during setup and cleared in finally, so it is reset even when
                // setup throws.
                IsProcessing = true;
                InitializeComponent();
                
                ViewModel = viewmodel;
                SetDataBindings();
                Text = Caption.FRM_ColloEditor_Edit;
                lpPackageType.Focus();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown instead of rethrown, so the caller still gets a form
                // object.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region Methods

        public override void ApplyResources()
        {
            lblDimensions.Text = Common.Field_Dimensions;
            // Weight and quantity labels get a colon appended to the resource text; the dimensions
            // label does not.
            lblWeight.Text = Core.Resource.Common.Field_Weight+":";
            lblQtyPT.Text = Resource.Warehouse.Field_QtyPackageType+":";
        }

        #endregion

        public VMGoodsIssueScan ViewModel { get; private set; }
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated state follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            //Packagetype List
            lpPackageType.DisplayMember = "Name";
            // The list source is bound before SelectedItem, so the selection is applied against a
            // populated list.
            lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Formatting is on and null maps to "", so a null view model value shows as empty
            // text; edits reach the view model on each change.
            txtQtyCll.DataBindings.Add(new XBinding("Text", ViewModel, "NumberofColli", true,DataSourceUpdateMode.OnPropertyChanged, ""));
            
            txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
           
        }
        private void BtnBackClick(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so the code that showed this dialog receives
            // Cancel here and OK in the finish handler.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnColloFinishClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here, and only when it was assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 240x294 layout; initial texts such as "xxx" and "0" are replaced once the
        /// bindings are added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGoodsIssueColloDimensions));
            imageList = new ImageList();
            StatusBar = new StatusBarExtended();
            btnBack = new ButtonExtended();
            btnColloFinish = new ButtonExtended();
            labelExtended2 = new LabelExtended();
            labelExtended1 = new LabelExtended();
            txtWeight = new TextBoxExtended();
            lblWeight = new LabelExtended();
            txtHeight = new TextBoxExtended();
            txtWidth = new TextBoxExtended();
            txtLength = new TextBoxExtended();
            lblDimensions = new LabelExtended();
            txtQtyCll = new TextBoxExtended();
            lblQtyPT = new LabelExtended();
            lpPackageType = new ListPickerExtended();
            SuspendLayout();
            // 
            // imageList
            // 
            imageList.Images.Clear();
            imageList.Images.Add((Image)resources.GetObject("resource"));
            imageList.Images.Add((Image)resources.GetObject("resource1"));
            imageList.Images.Add((Image)resources.GetObject("resource2"));
            imageList.Images.Add((Image)resources.GetObject("resource3"));
            // 
            // StatusBar
            // 
            StatusBar.Anchor = AnchorStyles.Bottom;
            StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            StatusBar.Dock = DockStyle.Bottom;
            StatusBar.Location = new Point(0, 272);
            StatusBar.Name = "StatusBar";
            StatusBar.Size = new Size(240, 22);
            StatusBar.StyleName = "StatusBarDefault";
            StatusBar.TabIndex = 11;
            StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            btnBack.Attention = false;
            btnBack.AttentionImage = null;
            btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            btnBack.Caption = "";
            btnBack.CaptionMargin = 0;
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = null;
            btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnBack.LabelWidth = 0;
            btnBack.Location = new Point(12, 229);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            btnBack.Size = new Size(40, 40);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonDefault";
            btnBack.TabIndex = 9;
            btnBack.Click += new EventHandler(BtnBackClick);
            // 
            // btnColloFinish
            // 
            btnColloFinish.Attention = false;
            btnColloFinish.AttentionImage = null;
            btnColloFinish.BackgroundImage = (Image)resources.GetObject("btnColloFinish.BackgroundImage");
            btnColloFinish.Caption = "";
            btnColloFinish.CaptionMargin = 0;
            btnColloFinish.DisabledForeColor = Color.Gray;
            btnColloFinish.DisabledImage = (Image)resources.GetObject("btnColloFinish.DisabledImage");
            btnColloFinish.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnColloFinish.LabelWidth = 0;
            btnColloFinish.Location = new Point(183, 229);
            btnColloFinish.Name = "btnColloFinish";
            btnColloFinish.PressedImage = (Image)resources.GetObject("btnColloFinish.PressedImage");
            btnColloFinish.Size = new Size(40, 40);
            btnColloFinish.StretchImage = true;
            btnColloFinish.StyleName = "ButtonDefault";
            btnColloFinish.TabIndex = 8;
            btnColloFinish.Click += new EventHandler(BtnColloFinishClick);
            // 
            // labelExtended2
            // 
            labelExtended2.Font = new Font("Verdana", 10F, FontStyle.Regular);
            labelExtended2.ForeColor = Color.FromArgb(220, 220, 220);
            labelExtended2.HorizontalContentAlignment = HorizontalAlignment.Left;
            labelExtended2.Location = new Point(171, 104);
            labelExtended2.Name = "labelExtended2";
            labelExtended2.Rotate = false;
            labelExtended2.Size = new Size(10, 10);
            labelExtended2.StyleName = "LabelDefault";
            labelExtended2.TabIndex = 1107;
            labelExtended2.TabStop = false;
            labelExtended2.Text = "*";
            labelExtended2.VerticalContentAlignment = VerticalAlignment.Center;
            labelExtended2.WordWrap = false;
            // 
            // labelExtended1
            // 
            labelExtended1.Font = new Font("Verdana", 10F, FontStyle.Regular);
            labelExtended1.ForeColor = Color.FromArgb(220, 220, 220);
            labelExtended1.HorizontalContentAlignment = HorizontalAlignment.Left;
            labelExtended1.Location = new Point(116, 104);
            labelExtended1.Name = "labelExtended1";
            labelExtended1.Rotate = false;
            labelExtended1.Size = new Size(10, 10);
            labelExtended1.StyleName = "LabelDefault";
            labelExtended1.TabIndex = 1109;
            labelExtended1.TabStop = false;
            labelExtended1.Text = "*";
            labelExtended1.VerticalContentAlignment = VerticalAlignment.Center;
            labelExtended1.WordWrap = false;
            // 
            // txtWeight
            // 
            txtWeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtWeight.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtWeight.FieldValidator = null;
            txtWeight.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtWeight.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtWeight.IsNumeric = false;
            txtWeight.Location = new Point(77, 126);
            txtWeight.Name = "txtWeight";
            txtWeight.Size = new Size(146, 21);
            txtWeight.StyleName = "TextBoxDefault";
            txtWeight.TabIndex = 6;
            txtWeight.Text = "xxx";
            // 
            // lblWeight
            // 
            lblWeight.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblWeight.ForeColor = Color.FromArgb(220, 220, 220);
            lblWeight.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblWeight.Location = new Point(12, 125);
            lblWeight.Name = "lblWeight";
            lblWeight.Rotate = false;
            lblWeight.Size = new Size(70, 21);
            lblWeight.StyleName = "LabelDefault";
            lblWeight.TabIndex = 1112;
            lblWeight.TabStop = false;
            lblWeight.Text = "Weight:";
            lblWeight.VerticalContentAlignment = VerticalAlignment.Center;
            lblWeight.WordWrap = false;
            // 
            // txtHeight
            // 
            txtHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtHeight.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtHeight.FieldValidator = null;
            txtHeight.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtHeight.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtHeight.IsNumeric = false;
            txtHeight.Location = new Point(183, 99);
            txtHeight.Name = "txtHeight";
            txtHeight.Size = new Size(40, 21);
            txtHeight.StyleName = "TextBoxDefault";
            txtHeight.TabIndex = 5;
            // 
            // txtWidth
            // 
            txtWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtWidth.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtWidth.FieldValidator = null;
            txtWidth.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtWidth.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtWidth.IsNumeric = false;
            txtWidth.Location = new Point(129, 99);
            txtWidth.Name = "txtWidth";
            txtWidth.Size = new Size(40, 21);
            txtWidth.StyleName = "TextBoxDefault";
            txtWidth.TabIndex = 4;
            // 
            // txtLength
            // 
            txtLength.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLength.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtLength.FieldValidator = null;
            txtLength.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtLength.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtLength.IsNumeric = false;
            txtLength.Location = new Point(77, 99);
            txtLength.Name = "txtLength";
            txtLength.Size = new Size(40, 21);
            txtLength.StyleName = "TextBoxDefault";
            txtLength.TabIndex = 3;
            // 
            // lblDimensions
            // 
            lblDimensions.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblDimensions.ForeColor = Color.FromArgb(220, 220, 220);
            lblDimensions.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblDimensions.Location = new Point(12, 99);
            lblDimensions.Name = "lblDimensions";
            lblDimensions.Rotate = false;
            lblDimensions.Size = new Size(82, 20);
            lblDimensions.StyleName = "LabelDefault";
            lblDimensions.TabIndex = 1113;
            lblDimensions.TabStop = false;
            lblDimensions.Text = "L*W*H:";
            lblDimensions.VerticalContentAlignment = VerticalAlignment.Center;
            lblDimensions.WordWrap = false;
            // 
            // txtQtyCll
            // 
            txtQtyCll.AcceptsReturn = true;
            txtQtyCll.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtQtyCll.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtQtyCll.FieldValidator = null;
            txtQtyCll.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtQtyCll.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtQtyCll.IsNumeric = false;
            txtQtyCll.Location = new Point(77, 72);
            txtQtyCll.Name = "txtQtyCll";
            txtQtyCll.Size = new Size(40, 21);
            txtQtyCll.StyleName = "TextBoxDefault";
            txtQtyCll.TabIndex = 1115;
            txtQtyCll.Text = "0";
            // 
            // lblQtyPT
            // 
            lblQtyPT.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblQtyPT.ForeColor = Color.FromArgb(220, 220, 220);
            lblQtyPT.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblQtyPT.Location = new Point(12, 72);
            lblQtyPT.Name = "lblQtyPT";
            lblQtyPT.Rotate = false;
            lblQtyPT.Size = new Size(75, 21);
            lblQtyPT.StyleName = "LabelDefault";
            lblQtyPT.TabIndex = 1117;
            lblQtyPT.TabStop = false;
            lblQtyPT.Text = "Qty PT/PT:";
            lblQtyPT.VerticalContentAlignment = VerticalAlignment.Center;
            lblQtyPT.WordWrap = false;
            // 
            // lpPackageType
            // 
            lpPackageType.DataSource = null;
            lpPackageType.DisplayMember = "Name";
            lpPackageType.FormDisplayMember = "Name";
            lpPackageType.Location = new Point(123, 72);
            lpPackageType.Name = "lpPackageType";
            lpPackageType.SelectedItem = null;
            lpPackageType.Size = new Size(100, 21);
            lpPackageType.StyleName = "ListPickerDefault";
            lpPackageType.TabIndex = 1118;
            // 
            // FormGoodsIssueColloDimensions
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(240, 294);
            Controls.Add(lpPackageType);
            Controls.Add(txtQtyCll);
            Controls.Add(lblQtyPT);
            Controls.Add(labelExtended2);
            Controls.Add(labelExtended1);
            Controls.Add(txtWeight);
            Controls.Add(lblWeight);
            Controls.Add(txtHeight);
            Controls.Add(txtWidth);
            Controls.Add(txtLength);
            Controls.Add(lblDimensions);
            Controls.Add(btnColloFinish);
            Controls.Add(btnBack);
            Controls.Add(StatusBar);
            Name = "FormGoodsIssueColloDimensions";
            Text = "Dimensions";
            ResumeLayout(false);
        }
    }
}
