/*
 * Collects a country and postal code for a collo during unloading, and optionally a shipment
 * number. Every input is bound to a VMUnloadingScan that the caller passes in. The constructor
 * builds the controls, binds them and sets up the country grid. It then preselects a default
 * country and clears the fields left on the view model. The form closes with OK from the Done
 * button, a finished scan or Enter in the shipment box, and with Cancel from the back button.
 * Scanner and picture handlers are attached only while the form is active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    public class FormUnloadingScanColloInfo : FormBase
    {
        #region Controls

        private IContainer components;
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtPLZ;
        private LabelExtended lblPLZ;
        private ButtonExtended btnFinish;
        private LabelExtended lblCountry;
        private ButtonExtended btnBack;
        private LabelExtended lblInfo;
        private TakePictureButton TakePictureButton;
        private DataGridExtended gridCountry;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private TextBoxExtended txtSdgNr;
        private LabelExtended lblSdgNr;
        private TextBoxExtended textBoxExtended1;
        /// <summary>
        /// Creates the controls and wires the Click, KeyPress and CurrentCellChanged handlers.
        /// ApplyResources later replaces the label texts and button captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FormUnloadingScanColloInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtPLZ = new Core.Controls.TextBoxExtended();
            this.lblPLZ = new Core.Controls.LabelExtended();
            this.btnFinish = new Core.Controls.ButtonExtended();
            this.lblCountry = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.gridCountry = new Core.Controls.DataGridExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.txtSdgNr = new Core.Controls.TextBoxExtended();
            this.lblSdgNr = new Core.Controls.LabelExtended();
            this.textBoxExtended1 = new Core.Controls.TextBoxExtended();
            ((System.ComponentModel.ISupportInitialize) (this.gridCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (95)))), ((int) (((byte) (89)))),
                ((int) (((byte) (85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtPLZ
            // 
            this.txtPLZ.AcceptsReturn = true;
            this.txtPLZ.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                                                                         System.Windows.Forms.AnchorStyles.Right)));
            this.txtPLZ.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))),
                ((int) (((byte) (128)))));
            this.txtPLZ.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtPLZ.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                ((int) (((byte) (0)))));
            this.txtPLZ.IsNumeric = false;
            this.txtPLZ.Location = new System.Drawing.Point(57, 191);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Size = new System.Drawing.Size(127, 21);
            this.txtPLZ.StyleName = "TextBoxDefault";
            this.txtPLZ.TabIndex = 2;
            // 
            // lblPLZ
            // 
            this.lblPLZ.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPLZ.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblPLZ.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPLZ.Location = new System.Drawing.Point(10, 191);
            this.lblPLZ.Name = "lblPLZ";
            this.lblPLZ.Rotate = false;
            this.lblPLZ.Size = new System.Drawing.Size(40, 21);
            this.lblPLZ.StyleName = "LabelDefault";
            this.lblPLZ.TabIndex = 2;
            this.lblPLZ.TabStop = false;
            this.lblPLZ.Text = "PLZ:";
            this.lblPLZ.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPLZ.WordWrap = false;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFinish.Attention = false;
            this.btnFinish.AttentionImage = ((System.Drawing.Image) (resources.GetObject("btnFinish.AttentionImage")));
            this.btnFinish.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnFinish.BackgroundImage")));
            this.btnFinish.Caption = "Done";
            this.btnFinish.CaptionMargin = 5;
            this.btnFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnFinish.LabelWidth = 0;
            this.btnFinish.Location = new System.Drawing.Point(186, 217);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnFinish.PressedImage")));
            this.btnFinish.Size = new System.Drawing.Size(40, 55);
            this.btnFinish.StretchImage = true;
            this.btnFinish.StyleName = "ButtonSmallCaption";
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // lblCountry
            // 
            this.lblCountry.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCountry.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblCountry.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCountry.Location = new System.Drawing.Point(10, 94);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Rotate = false;
            this.lblCountry.Size = new System.Drawing.Size(127, 21);
            this.lblCountry.StyleName = "LabelDefault";
            this.lblCountry.TabIndex = 323;
            this.lblCountry.TabStop = false;
            this.lblCountry.Text = "Land:";
            this.lblCountry.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCountry.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image) (resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(10, 217);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 4;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(10, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Rotate = false;
            this.lblInfo.Size = new System.Drawing.Size(216, 68);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 1072;
            this.lblInfo.TabStop = false;
            this.lblInfo.Text =
                "Bitte tragen Sie hier Land und Postleitzahl ein, um ein Routing für dieses Collo hinterlegen zu können.";
            this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblInfo.WordWrap = true;
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "Photo";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(97, 217);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1131;
            // 
            // gridCountry
            // 
            this.gridCountry.BackColor = System.Drawing.Color.White;
            this.gridCountry.BackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))),
                ((int) (((byte) (128)))));
            this.gridCountry.ForeColor = System.Drawing.Color.Black;
            this.gridCountry.Location = new System.Drawing.Point(55, 94);
            this.gridCountry.Name = "gridCountry";
            this.gridCountry.PreferredRowHeight = 8;
            this.gridCountry.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridCountry.SelectionForeColor = System.Drawing.Color.Black;
            this.gridCountry.Size = new System.Drawing.Size(129, 94);
            this.gridCountry.StyleName = "DataGridHeaderInvisible60";
            this.gridCountry.TabIndex = 1132;
            this.gridCountry.CurrentCellChanged += new System.EventHandler(this.gridDVDSubStati_CurrentCellChanged);
            this.gridCountry.Click += new System.EventHandler(this.gridDVDSubStati_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.AttentionImage")));
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.DisabledImage")));
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(186, 148);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1134;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.AttentionImage")));
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.DisabledImage")));
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(186, 94);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1133;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // txtSdgNr
            // 
            this.txtSdgNr.AcceptsReturn = true;
            this.txtSdgNr.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                                                                         System.Windows.Forms.AnchorStyles.Right)));
            this.txtSdgNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))),
                ((int) (((byte) (128)))));
            this.txtSdgNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSdgNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                ((int) (((byte) (0)))));
            this.txtSdgNr.IsNumeric = false;
            this.txtSdgNr.Location = new System.Drawing.Point(57, 70);
            this.txtSdgNr.Name = "txtSdgNr";
            this.txtSdgNr.Size = new System.Drawing.Size(127, 21);
            this.txtSdgNr.StyleName = "TextBoxDefault";
            this.txtSdgNr.TabIndex = 1;
            this.txtSdgNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSdgNr_KeyPress);
            // 
            // lblSdgNr
            // 
            this.lblSdgNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSdgNr.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblSdgNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSdgNr.Location = new System.Drawing.Point(10, 70);
            this.lblSdgNr.Name = "lblSdgNr";
            this.lblSdgNr.Rotate = false;
            this.lblSdgNr.Size = new System.Drawing.Size(51, 21);
            this.lblSdgNr.StyleName = "LabelDefault";
            this.lblSdgNr.TabIndex = 1135;
            this.lblSdgNr.TabStop = false;
            this.lblSdgNr.Text = "SdgNr:";
            this.lblSdgNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSdgNr.WordWrap = false;
            // 
            // textBoxExtended1
            // 
            this.textBoxExtended1.AcceptsReturn = true;
            this.textBoxExtended1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                                                                                  System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtended1.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))),
                ((int) (((byte) (128)))));
            this.textBoxExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.textBoxExtended1.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                ((int) (((byte) (0)))));
            this.textBoxExtended1.IsNumeric = false;
            this.textBoxExtended1.Location = new System.Drawing.Point(57, 190);
            this.textBoxExtended1.Name = "textBoxExtended1";
            this.textBoxExtended1.Size = new System.Drawing.Size(127, 21);
            this.textBoxExtended1.StyleName = "TextBoxDefault";
            this.textBoxExtended1.TabIndex = 1136;
            // 
            // FormUnloadingScanColloInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.txtSdgNr);
            this.Controls.Add(this.lblSdgNr);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridCountry);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtPLZ);
            this.Controls.Add(this.lblPLZ);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormUnloadingScanColloInfo";
            this.Text = "Collo Entladeinformation";
            ((System.ComponentModel.ISupportInitialize) (this.gridCountry)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Die Methode Dispose setzt alle genutzten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">Gibt an, ob verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container when it exists, then lets FormBase release the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The view model that all bindings and handlers read and write; it is passed to the
        /// constructor and never replaced.
        /// </summary>
        public VMUnloadingScan ViewModel { get; private set; }

        #endregion

        #region Constructor

        public FormUnloadingScanColloInfo(VMUnloadingScan viewmodel)
        {
            try
            {
                // IsProcessing stays true while setup runs and is reset in the finally block, even
                // when setup throws.
                IsProcessing = true;
                InitializeComponent();

                ViewModel = viewmodel;
                DisposeViewModelOnFormDispose = false;
                TakePictureButton.Type = "Collo";

                // The same ActivateTakePictures setting decides whether BtnSaveClick and
                // ViewModel_ScanFinished require a picture.
                if (!Configuration.IsClientConfigSet(ClientConfigNames.ActivateTakePictures))
                    TakePictureButton.Visible = false;

                // ApplyTableLayoutDataFound reads gridCountry.DataSource, which the CountryList
                // binding supplies, so it must run after SetDataBindings.
                SetDataBindings();
                ApplyTableLayoutDataFound();

                Text = Caption.FRM_UnloadingScan;

                // Selects the country whose ID equals the DefaultCountry client setting, or the
                // literal "AT" when that setting is empty; if no ID matches, CountrySelected stays
                // null.
                ViewModel.CountrySelected = null;
                ViewModel.CountrySelected =
                    ViewModel.CountryList.FirstOrDefault(
                        c => c.ID == (!string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.DefaultCountry))
                                                              ? Configuration.GetClientConfig(ClientConfigNames.DefaultCountry)
                                                              : "AT"));

                gridCountry.Select(gridCountry.CurrentRowIndex);

                // The view model is passed in by the caller, so the status, shipment number, Shp
                // and postal code are cleared here to open the form empty.
                ViewModel.StatusText = "";
                ViewModel.ShipmentNumber = "";
                ViewModel.Shp = null;
                ViewModel.PostalCode = "";
            }
            catch (Exception ex)
            {
                // Errors are logged and shown rather than rethrown, so the constructor still
                // returns a form.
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

        /// <summary>
        /// Replaces the designer texts with localized labels and captions.
        /// </summary>
        public override void ApplyResources()
        {
            lblInfo.Text = SystemMessage.Message_ColloUnloadingInfo;
            lblCountry.Text = Common.Field_Country + ":";
            lblPLZ.Text = Common.Field_PostalCodeShort + ":";
            lblSdgNr.Text = Common.Field_ShimpentShort + ":";

            btnBack.Caption = Caption.BTN_Back;
            btnFinish.Caption = Caption.BTN_Done;
            TakePictureButton.Caption = Caption.BTN_Photo;
        }

        private void SetDataBindings()
        {
            // The form's IsProcessing follows the view model, and its IsActivated flag follows
            // IsScannerEnabled.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            DataBindings.Add(new XBinding("IsActivated", ViewModel,
                                          "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText",true,DataSourceUpdateMode.OnValidation,""));
            // PostalCode is updated on each text change, so BtnSaveClick sees the current input
            // without waiting for validation.
            txtPLZ.DataBindings.Add(new XBinding("Text", ViewModel, "PostalCode", true,
                                                 DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The grid lists CountryList, and its SelectedItem is kept in step with
            // CountrySelected in both directions.
            gridCountry.DataBindings.Add(new XBinding("DataSource", ViewModel, "CountryList", true,
                                                      DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            gridCountry.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "CountrySelected", true,
                                                      DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The shipment number label and text box are shown only while IsSetShipmentSPN is
            // true.
            lblSdgNr.DataBindings.Add(new XBinding("Visible", ViewModel, "IsSetShipmentSPN", true,
                                                   DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSdgNr.DataBindings.Add(new XBinding("Visible", ViewModel, "IsSetShipmentSPN", true,
                                                   DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSdgNr.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentNumber", true,
                                                   DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        /// <summary>
        /// Divides the row height and column width by Multiplicator using integer division. For
        /// example, with a value of 2 the row height goes from 8 to 4 and the column width from 220
        /// to 110.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            gridCountry.PreferredRowHeight = gridCountry.PreferredRowHeight / DataStoreManager.Multiplicator;

            // A DataGrid applies a table style only when its MappingName matches the bound list,
            // here the type name of the data source.
            var ts = new DataGridTableStyle { MappingName = gridCountry.DataSource.GetType().Name };

            // Only the Name column is shown, with "-" for a null value.
            var cs = new DataGridTextBoxColumn
            {
                MappingName = "Name",
                HeaderText = "Name",
                Width = 220 / DataStoreManager.Multiplicator,
                NullText = @"-"
            };
            ts.GridColumnStyles.Add(cs);

            gridCountry.TableStyles.Clear();
            gridCountry.TableStyles.Add(ts);
            gridCountry.Refresh();
        }
        #endregion

        #region Event

        /// <summary>
        /// Closes with OK only if PostalCode is not empty and, when ActivateTakePictures is set,
        /// PictureFileName is not empty either. For example, a postal code without a picture while
        /// that setting is on shows the take-picture message instead.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ViewModel.PostalCode))
            {
                if ((Configuration.IsClientConfigSet(ClientConfigNames.ActivateTakePictures) && !string.IsNullOrEmpty(ViewModel.PictureFileName)) || (!Configuration.IsClientConfigSet(ClientConfigNames.ActivateTakePictures)))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    ViewModel.StatusText = SystemMessage.Message_PleaseTakePicture;
            }
            else
                ViewModel.StatusText = SystemMessage.Message_PleaseEnterPostalcode;
        }

        /// <summary>
        /// Closes without any checks and reports Cancel to the caller.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Stores the file name that the picture check in BtnSaveClick and ViewModel_ScanFinished
        /// looks for.
        /// </summary>
        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            ViewModel.PictureFileName = e.FileName;
        }

        #endregion

        #region DataGridEvent

        /// <summary>
        /// A click that leaves row 0 current sets the first country directly.
        /// </summary>
        private void gridDVDSubStati_Click(object sender, EventArgs e)
        {
            if (gridCountry.CurrentRowIndex == 0)
            {
                ViewModel.CountrySelected = ViewModel.CountryList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Highlights the current row and copies its item into CountrySelected.
        /// </summary>
        private void gridDVDSubStati_CurrentCellChanged(object sender, EventArgs e)
        {
            gridCountry.Select(gridCountry.CurrentRowIndex);
            ViewModel.CountrySelected = (Country)gridCountry.SelectedItem;
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stops at row 0, so pressing up on the first row does nothing.
            if (gridCountry.CurrentRowIndex > 0)
            {
                gridCountry.UnSelect(gridCountry.CurrentRowIndex);
                gridCountry.CurrentRowIndex -= 1;
                gridCountry.Select(gridCountry.CurrentRowIndex);
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at index CountryList.Count - 1; with five countries the last reachable row is
            // index 4.
            if (gridCountry.CurrentRowIndex < ViewModel.CountryList.Count - 1)
            {
                gridCountry.UnSelect(gridCountry.CurrentRowIndex);
                if (string.IsNullOrEmpty(ViewModel.CountrySelected.ID))
                {
                    gridCountry.CurrentRowIndex += 1;
                    gridCountry.CurrentRowIndex -= 1;
                }
                else
                    gridCountry.CurrentRowIndex += 1;
                gridCountry.Select(gridCountry.CurrentRowIndex);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Uses the typed shipment number or, if that is empty, the scanned TransportSearchString.
        /// After a successful LookupShipment the same picture rule as BtnSaveClick applies, but
        /// PostalCode is not checked on this path.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            ViewModel.ShipmentNumber = string.IsNullOrEmpty(ViewModel.ShipmentNumber) ? ViewModel.TransportSearchString : ViewModel.ShipmentNumber;

            if (ViewModel.LookupShipment())
            {
                if ((Configuration.IsClientConfigSet(ClientConfigNames.ActivateTakePictures) && !string.IsNullOrEmpty(ViewModel.PictureFileName)) || (!Configuration.IsClientConfigSet(ClientConfigNames.ActivateTakePictures)))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    ViewModel.StatusText = SystemMessage.Message_PleaseTakePicture;
            }
        }

        /// <summary>
        /// Enter in the shipment box closes with OK once LookupShipment succeeds, with no picture
        /// or postal code check.
        /// </summary>
        private void txtSdgNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && ViewModel.LookupShipment())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Each activation adds one subscription and OnDeactivate removes it, so scans and pictures
        /// reach the form only while it is active.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (ViewModel != null)
                ViewModel.ScanFinished += ViewModel_ScanFinished;

            if (TakePictureButton != null)
                TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
        }

        /// <summary>
        /// Removes the handlers added in OnActivated.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (ViewModel != null)
                ViewModel.ScanFinished -= ViewModel_ScanFinished;

            if (TakePictureButton != null)
                TakePictureButton.PictureTakenCompleted -= TakePictureButton_PictureTakenCompleted;
        }
        #endregion
    }
}
