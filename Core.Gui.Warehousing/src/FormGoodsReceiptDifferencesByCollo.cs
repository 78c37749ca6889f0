/*
 * Shows, for one aviso and one source collo, the differences found on that collo, and lets the
 * user either confirm finishing the goods receipt by collo or go back. The constructor builds a
 * VMGoodsReceiptDifferencesByCollo from both arguments. It binds the header labels, the difference
 * text, the status bar and the grid to that view model, then styles the grid. The Load event
 * triggers the view model's Load. Confirming calls GoodsReceiptFinishByCollo, and the form closes
 * with DialogResult.OK only when that call succeeds; Back closes with DialogResult.Cancel.
 */
namespace Core.Gui.Warehousing
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.ViewModel;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Warehousing;

    #endregion Using Directives

    /// <summary>
    /// FormGoodsReceiptDifferencesByCollo
    /// </summary>
    public class FormGoodsReceiptDifferencesByCollo : FormBase
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aviso">
        /// Aviso
        /// Aviso, der als Basis für die Differenzen verwendet wird
        /// </param>
        /// <param name="colloSrc">
        /// ColloSrc
        /// Collo, welches geprüft wird
        /// </param>
        public FormGoodsReceiptDifferencesByCollo(Aviso aviso, Collo colloSrc)
        {
            // Any failure while building the form is logged and shown in a message box instead of
            // being thrown, so the constructor still returns a form even if a later setup step did
            // not run.
            try
            {
                // Processing is flagged for the whole setup and cleared in the finally block, so
                // the flag is reset even when a step throws.
                this.IsProcessing = true;

                // The InitializeComponent() call is required for Windows Forms designer support.
                this.InitializeComponent();

                // Set up ViewModel
                this.ViewModel = new VMGoodsReceiptDifferencesByCollo { Aviso = aviso, ColloSrc = colloSrc };

                // Set DataBindings
                this.SetDataBindings();

                // Set Title
                Text = Resource.Caption.FRM_GoodsReceiptDifferencesByCollo;

                // TableLayout: DataFound
                this.ApplyTableLayoutDataFound();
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

        #endregion Constructors

        #region Events

        /// <summary>
        /// ApplyResources
        /// </summary>
        public override void ApplyResources()
        {
            // Overwrites the designer's placeholder texts with localized field names, each
            // followed by a colon.
            this.lblAvisoNr.Text = Resource.Warehouse.Field_AvisoNumber + ":";
            this.lblColloSrc.Text = Resource.Warehouse.Field_Source + ":";
        }

        private void SetDataBindings()
        {
            // These two bindings pass DataSourceUpdateMode.OnPropertyChanged and link the form's
            // IsProcessing and IsActivated to the view model's IsProcessing and IsScannerEnabled;
            // the display bindings below pass Never instead.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            // The nested paths read the number and display number from the Aviso and ColloSrc
            // objects the constructor placed on the view model; with DataSourceUpdateMode.Never
            // these labels only display values.
            this.txtAvisoNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "Aviso.Number", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtColloSrc.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSrc.DisplayNumber", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The grid's DataSource is set by this binding, and ApplyTableLayoutDataFound names
            // its table style after the DataSource's runtime type, so SetDataBindings has to run
            // before it.
            this.gridAvisoPosColloAnnouncedList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "AvisoPosColloAnnouncedList", true, DataSourceUpdateMode.Never));
            this.lblDifferences.DataBindings.Add(new XBinding("Text", this.ViewModel, "DifferencesText", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
        }

        #endregion Events

        #region ViewModel

        /// <summary>
        /// ViewModel
        /// </summary>
        public VMGoodsReceiptDifferencesByCollo ViewModel { get; private set; }

        #endregion ViewModel

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that the goods receipt was not finished.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Questions: End Goods Receipt
            DialogResult result = MessageBox.Show(Resource.SystemMessage.Message_FinishGoodsReceiptByCollo, Resource.SystemMessage.Message_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Only a Yes answer goes on; No leaves the form open and unchanged.
            if (result == DialogResult.Yes)
            {
                // If finishing returns false the form stays open, so the user can review the
                // differences or go back; only success sets OK and closes.
                if (this.ViewModel.GoodsReceiptFinishByCollo())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Calls Load through the VMEditorBase base type with a null argument once the form loads,
        /// which is after the constructor has set up the bindings and the grid style.
        /// </summary>
        private void FormGoodsReceiptDifferencesByCollo_Load(object sender, EventArgs e)
        {
            ((VMEditorBase)this.ViewModel).Load(null);
        }

        private void ApplyTableLayoutDataFound()
        {
            // A DataGridTableStyle only takes effect when its MappingName matches the bound list's
            // type name, so the name is read from the current DataSource; a null DataSource throws
            // here and ends up in the constructor's catch.
            DataGridTableStyle tableStyle = new DataGridTableStyle
                                                {
                                                    MappingName = this.gridAvisoPosColloAnnouncedList.DataSource.GetType().Name
                                                };
            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = "DifferenceFormatted";
            // Each width is divided by DataStoreManager.Multiplicator into the int Width; with a
            // value of 2, the three columns become 40, 90 and 85 wide.
            column.Width = 80 / DataStoreManager.Multiplicator;
            // Every column shows a dash for null cells.
            column.NullText = "-";
            column.HeaderText = Resource.Warehouse.Field_Difference;

            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "ArticleNumber";
            column.Width = 180 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            column.HeaderText = Resource.Warehouse.Field_ArticleNumberShort;

            tableStyle.GridColumnStyles.Add(column);
            column = new DataGridTextBoxColumn();
            column.MappingName = "ArticleName";
            column.Width = 170 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            column.HeaderText = Resource.Warehouse.Field_ArticleName;

            tableStyle.GridColumnStyles.Add(column);

            // Existing styles are removed first so that only this one style applies, even if the
            // method runs again.
            this.gridAvisoPosColloAnnouncedList.TableStyles.Clear();
            this.gridAvisoPosColloAnnouncedList.TableStyles.Add(tableStyle);
        }

        #region Destructor

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">
        /// Falls die verwalteten Ressourcen gel<EFBFBD>scht werden sollen, +diesen auf WAHR+ setzen, andernfalls FALSCH.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, not on the finalizer path
            // where disposing is false.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Destructor

        #region WinForm-Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormGoodsReceiptDifferencesByCollo));
            this.imageList = new ImageList();
            this.StatusBar = new StatusBarExtended();
            this.btnBack = new ButtonExtended();
            this.txtAvisoNumber = new LabelExtended();
            this.lblAvisoNr = new LabelExtended();
            this.btnOK = new ButtonExtended();
            this.panel1 = new Panel();
            this.txtColloSrc = new LabelExtended();
            this.lblColloSrc = new LabelExtended();
            this.gridAvisoPosColloAnnouncedList = new DataGridExtended();
            this.lblDifferences = new LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridAvisoPosColloAnnouncedList)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point( - 12, 354);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1001;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // txtAvisoNumber
            // 
            this.txtAvisoNumber.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.txtAvisoNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtAvisoNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txtAvisoNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.txtAvisoNumber.Location = new System.Drawing.Point(69, 3);
            this.txtAvisoNumber.Name = "txtAvisoNumber";
            this.txtAvisoNumber.Rotate = false;
            this.txtAvisoNumber.Size = new System.Drawing.Size(123, 21);
            this.txtAvisoNumber.StyleName = "LabelDefaultSmall";
            this.txtAvisoNumber.TabIndex = 1075;
            this.txtAvisoNumber.TabStop = false;
            this.txtAvisoNumber.Text = "2011/01/00001";
            this.txtAvisoNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.txtAvisoNumber.WordWrap = false;
            // 
            // lblAvisoNr
            // 
            this.lblAvisoNr.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblAvisoNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblAvisoNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAvisoNr.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblAvisoNr.Location = new System.Drawing.Point(3, 3);
            this.lblAvisoNr.Name = "lblAvisoNr";
            this.lblAvisoNr.Rotate = false;
            this.lblAvisoNr.Size = new System.Drawing.Size(74, 20);
            this.lblAvisoNr.StyleName = "LabelDefaultSmall";
            this.lblAvisoNr.TabIndex = 1076;
            this.lblAvisoNr.TabStop = false;
            this.lblAvisoNr.Text = "Aviso#:";
            this.lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAvisoNr.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = null;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(196, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1004;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(34, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 100);
            // 
            // txtColloSrc
            // 
            this.txtColloSrc.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.txtColloSrc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloSrc.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txtColloSrc.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.txtColloSrc.Location = new System.Drawing.Point(69, 22);
            this.txtColloSrc.Name = "txtColloSrc";
            this.txtColloSrc.Rotate = false;
            this.txtColloSrc.Size = new System.Drawing.Size(123, 21);
            this.txtColloSrc.StyleName = "LabelDefaultSmall";
            this.txtColloSrc.TabIndex = 1123;
            this.txtColloSrc.TabStop = false;
            this.txtColloSrc.Text = "0088880009";
            this.txtColloSrc.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.txtColloSrc.WordWrap = false;
            // 
            // lblColloSrc
            // 
            this.lblColloSrc.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblColloSrc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblColloSrc.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloSrc.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblColloSrc.Location = new System.Drawing.Point(3, 22);
            this.lblColloSrc.Name = "lblColloSrc";
            this.lblColloSrc.Rotate = false;
            this.lblColloSrc.Size = new System.Drawing.Size(74, 20);
            this.lblColloSrc.StyleName = "LabelDefaultSmall";
            this.lblColloSrc.TabIndex = 1124;
            this.lblColloSrc.TabStop = false;
            this.lblColloSrc.Text = "Quellcollo";
            this.lblColloSrc.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSrc.WordWrap = false;
            // 
            // gridAvisoPosColloAnnouncedList
            // 
            this.gridAvisoPosColloAnnouncedList.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridAvisoPosColloAnnouncedList.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gridAvisoPosColloAnnouncedList.Location = new System.Drawing.Point(3, 86);
            this.gridAvisoPosColloAnnouncedList.Name = "gridAvisoPosColloAnnouncedList";
            this.gridAvisoPosColloAnnouncedList.PreferredRowHeight = 18;
            this.gridAvisoPosColloAnnouncedList.RowHeadersVisible = false;
            this.gridAvisoPosColloAnnouncedList.SelectedItem = null;
            this.gridAvisoPosColloAnnouncedList.Size = new System.Drawing.Size(233, 137);
            this.gridAvisoPosColloAnnouncedList.StyleName = "DataGridHeaderInvisible80";
            this.gridAvisoPosColloAnnouncedList.TabIndex = 1125;
            // 
            // lblDifferences
            // 
            this.lblDifferences.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDifferences.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDifferences.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDifferences.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblDifferences.Location = new System.Drawing.Point(3, 48);
            this.lblDifferences.Name = "lblDifferences";
            this.lblDifferences.Rotate = false;
            this.lblDifferences.Size = new System.Drawing.Size(233, 36);
            this.lblDifferences.StyleName = "LabelDefaultSmall";
            this.lblDifferences.TabIndex = 1126;
            this.lblDifferences.TabStop = false;
            this.lblDifferences.Text = "Folgende Differenzen wurden am Collo festgestellt. Bitte prüfen Sie diese vor dem" +
                " Abschluss:";
            this.lblDifferences.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDifferences.WordWrap = false;
            // 
            // FormGoodsReceiptDifferencesByCollo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.gridAvisoPosColloAnnouncedList);
            this.Controls.Add(this.lblDifferences);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtAvisoNumber);
            this.Controls.Add(this.lblAvisoNr);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtColloSrc);
            this.Controls.Add(this.lblColloSrc);
            this.Name = "FormGoodsReceiptDifferencesByCollo";
            this.Text = "Collodifferenzen";
            this.Load += new EventHandler(this.FormGoodsReceiptDifferencesByCollo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAvisoPosColloAnnouncedList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion WinForm-Designer

        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList imageList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private LabelExtended txtAvisoNumber;
        private LabelExtended lblAvisoNr;
        private ButtonExtended btnOK;
        private Panel panel1;
        private LabelExtended txtColloSrc;
        private LabelExtended lblColloSrc;
        private DataGridExtended gridAvisoPosColloAnnouncedList;
        private LabelExtended lblDifferences;
    }
}
