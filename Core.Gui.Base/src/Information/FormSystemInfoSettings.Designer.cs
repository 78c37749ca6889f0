using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Forms;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    public class FormSystemInfoSettings : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.LabelExtended lblTransportUnit;
        private Core.Controls.DataGridExtended gridTransportUnit;
        private Core.Controls.ComboBoxExtended cboLanguageSelected;
        private Core.Controls.LabelExtended lblLanguageSelected;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnOK;

        public VMSystemInfo ViewModel { get; private set; }

        public FormSystemInfoSettings(VMSystemInfo viewmodel)
        {
            try
            {
                IsProcessing = true;

                InitializeComponent();

                ViewModel = viewmodel;
                ViewModel.ChangeTransportUnit += ViewModelChangeTransportUnit;
                DisposeViewModelOnFormDispose = false;
                SetDataBindings();
                if (ViewModel.TransportUnitList != null && ViewModel.TransportUnitList.Count > 0)
                {
                    ApplyTableLayoutDataFound();
                }
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ApplyResources()
        {
            this.Text = Resource.Caption.FRM_SystemInfo;

            lblLanguageSelected.Text = Resource.Common.Field_Language;
            lblTransportUnit.Text = Resource.Warehouse.Field_TransportUnit;
        }

        private void SetDataBindings()
        {

            this.DataBindings.Add("IsProcessing", ViewModel, "IsProcessing",
                                                    false, System.Windows.Forms.DataSourceUpdateMode.OnValidation);

            this.DataBindings.Add(new Core.Base.XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new System.Windows.Forms.Binding("Text", ViewModel, "StatusText", true,
                                                                        System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));
   

            if (ViewModel.TransportUnitList != null && ViewModel.TransportUnitList.Count>0)
            {
                this.gridTransportUnit.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel,
                                                                               "TransportUnitList", true,
                                                                               System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                this.gridTransportUnit.DataBindings.Add(new Core.Base.XBinding("SelectedItem", ViewModel,
                                                                               "TransportUnitSelected", true,
                                                                               System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }

            this.cboLanguageSelected.DisplayMember = "Name";
            this.cboLanguageSelected.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel, "LanguageList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboLanguageSelected.DataBindings.Add(new Core.Base.XBinding("SelectedItem", ViewModel, "LanguageSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
        }

        private void ApplyTableLayoutDataFound()
        {

            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = this.gridTransportUnit.DataSource.GetType().Name;

            DataGridTextBoxColumn textColumn = new DataGridTextBoxColumn();
            textColumn.MappingName = "LicenceNumber";
            textColumn.HeaderText = Resource.Common.Field_LicenceNumber;
            textColumn.Width = 90;
            style.GridColumnStyles.Add(textColumn);

            textColumn = new DataGridTextBoxColumn();
            textColumn.MappingName = "TransportUnitType";
            textColumn.HeaderText = Resource.Warehouse.Field_TransportUnit;
            textColumn.Width = 90;
            style.GridColumnStyles.Add(textColumn);

            gridTransportUnit.TableStyles.Clear();
            gridTransportUnit.TableStyles.Add(style);
            gridTransportUnit.ColumnHeadersVisible = false;
            gridTransportUnit.RowHeadersVisible = false;
            gridTransportUnit.Select(gridTransportUnit.CurrentRowIndex);
        }

        private void ViewModelChangeTransportUnit(object sender, EventArgs e)
        {
            gridTransportUnit.Select(gridTransportUnit.CurrentRowIndex);
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            ViewModel.UpdateLanguage((Language)cboLanguageSelected.SelectedItem);
            Close();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && ViewModel != null)
            {
                ViewModel.ChangeTransportUnit -= ViewModelChangeTransportUnit;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfoSettings));
                this.StatusBar = new Core.Controls.StatusBarExtended();
                this.btnLogo = new Core.Controls.ButtonExtended();
                this.lblTransportUnit = new Core.Controls.LabelExtended();
                this.gridTransportUnit = new Core.Controls.DataGridExtended();
                this.cboLanguageSelected = new Core.Controls.ComboBoxExtended();
                this.lblLanguageSelected = new Core.Controls.LabelExtended();
                this.btnBack = new Core.Controls.ButtonExtended();
                this.btnOK = new Core.Controls.ButtonExtended();
        
                ((System.ComponentModel.ISupportInitialize)(this.gridTransportUnit)).BeginInit();
                this.SuspendLayout();
            
                // 
                // StatusBar
                // 
                this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
                this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.StatusBar.Location = new System.Drawing.Point(0, 272);
                this.StatusBar.Name = "StatusBar";
                this.StatusBar.Size = new System.Drawing.Size(240, 22);
                this.StatusBar.StyleName = "StatusBarDefault";
                this.StatusBar.TabIndex = 106;
                // 
                // btnLogo
                // 
                this.btnLogo.Attention = false;
                this.btnLogo.AttentionImage = null;
                this.btnLogo.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
                this.btnLogo.Caption = "";
                this.btnLogo.CaptionMargin = 0;
                this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
                this.btnLogo.DisabledImage = null;
                this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
                this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
                this.btnLogo.Location = new System.Drawing.Point(0, 0);
                this.btnLogo.Name = "btnLogo";
                this.btnLogo.PressedImage = null;
                this.btnLogo.Size = new System.Drawing.Size(240, 50);
                this.btnLogo.StretchImage = true;
                this.btnLogo.TabIndex = 127;
                this.btnLogo.TabStop = false;
                // 
                // lblTransportUnit
                // 
                this.lblTransportUnit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
                this.lblTransportUnit.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
                this.lblTransportUnit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
                this.lblTransportUnit.Location = new System.Drawing.Point(20, 60);
                this.lblTransportUnit.Name = "lblTransportUnit";
                this.lblTransportUnit.Size = new System.Drawing.Size(200, 20);
                this.lblTransportUnit.StyleName = "LabelDefault";
                this.lblTransportUnit.TabIndex = 1109;
                this.lblTransportUnit.TabStop = false;
                this.lblTransportUnit.Text = "TransportUnit:";
                this.lblTransportUnit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
                this.lblTransportUnit.WordWrap = false;
                // 
                // gridTransportUnit
                // 
                this.gridTransportUnit.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
                this.gridTransportUnit.ColumnHeadersVisible = false;
                this.gridTransportUnit.Location = new System.Drawing.Point(20, 85);
                this.gridTransportUnit.Name = "gridTransportUnit";
                this.gridTransportUnit.RowHeadersVisible = false;
                this.gridTransportUnit.SelectedItem = null;
                this.gridTransportUnit.Size = new System.Drawing.Size(200, 80);
                this.gridTransportUnit.StyleName = "DataGridDefault";
                this.gridTransportUnit.TabIndex = 1108;
                // 
                // cboLanguageSelected
                // 
                this.cboLanguageSelected.Anchor = ((System.Windows.Forms.AnchorStyles)
                    ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right))));
                this.cboLanguageSelected.Location = new System.Drawing.Point(20, 192);
                this.cboLanguageSelected.Name = "cboLanguageSelected";
                this.cboLanguageSelected.Size = new System.Drawing.Size(200, 22);
                this.cboLanguageSelected.StyleName = "ComboBoxDefault";
                this.cboLanguageSelected.TabIndex = 1110;
                // 
                // lblLanguageSelected
                // 
                this.lblLanguageSelected.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
                this.lblLanguageSelected.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
                this.lblLanguageSelected.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
                this.lblLanguageSelected.Location = new System.Drawing.Point(20, 172);
                this.lblLanguageSelected.Name = "lblLanguageSelected";
                this.lblLanguageSelected.Size = new System.Drawing.Size(200, 20);
                this.lblLanguageSelected.StyleName = "LabelDefault";
                this.lblLanguageSelected.TabIndex = 1111;
                this.lblLanguageSelected.TabStop = false;
                this.lblLanguageSelected.Text = "Language:";
                this.lblLanguageSelected.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
                this.lblLanguageSelected.WordWrap = false;
                // 
                // btnBack
                // 
                this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btnBack.Attention = false;
                this.btnBack.AttentionImage = null;
                this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
                this.btnBack.Caption = "";
                this.btnBack.CaptionMargin = 0;
                this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
                this.btnBack.DisabledImage = null;
                this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
                this.btnBack.Location = new System.Drawing.Point(20, 226);
                this.btnBack.Name = "btnBack";
                this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
                this.btnBack.Size = new System.Drawing.Size(40, 40);
                this.btnBack.StretchImage = true;
                this.btnBack.StyleName = "ButtonDefault";
                this.btnBack.TabIndex = 1113;
                this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
                // 
                // btnOK
                // 
                this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btnOK.Attention = false;
                this.btnOK.AttentionImage = null;
                this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
                this.btnOK.Caption = "";
                this.btnOK.CaptionMargin = 0;
                this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
                this.btnOK.DisabledImage = null;
                this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
                this.btnOK.Location = new System.Drawing.Point(180, 226);
                this.btnOK.Name = "btnOK";
                this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
                this.btnOK.Size = new System.Drawing.Size(40, 40);
                this.btnOK.StretchImage = true;
                this.btnOK.StyleName = "ButtonDefault";
                this.btnOK.TabIndex = 1112;
                this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
                // 
                // frmSystemInfoSettings
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.AutoScroll = true;
                this.ClientSize = new System.Drawing.Size(240, 294);
                this.Controls.Add(this.btnBack);
                this.Controls.Add(this.btnOK);
                this.Controls.Add(this.cboLanguageSelected);
                this.Controls.Add(this.lblLanguageSelected);
                this.Controls.Add(this.lblTransportUnit);
                this.Controls.Add(this.gridTransportUnit);
                this.Controls.Add(this.btnLogo);
                this.Controls.Add(this.StatusBar);
                this.Name = "frmSystemInfoSettings";
                this.Text = "Systeminfo";

                ((System.ComponentModel.ISupportInitialize)(this.gridTransportUnit)).EndInit();  
                this.ResumeLayout(false);
        }

        #endregion

    }

}
