using Core.Controls.Styling;
namespace Core.Gui.Base.Information
{
    partial class FormSystemInfoPrinter
    {
        /// <summary>
        /// Designer variabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gebruikte bronnen opruimen.
        /// </summary>
        /// <param name="disposing">als waar is, beheerde bronnen moeten worden verwijderd; anders onwaar.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Deze methode niet wijzigen met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfoPrinter));

            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.cbPrintTransportLabels = new Core.Controls.CheckBoxExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnMobilePrinterTest = new Core.Controls.ButtonExtended();
            this.btnLocalPrinterTest = new Core.Controls.ButtonExtended();
            this.lblLocalPrinterSelected = new Core.Controls.LabelExtended();
            this.lblMobilePrinterSelected = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lpLocalPrinter = new Core.Controls.ListPickerExtended();
            this.lpMobilePrinter = new Core.Controls.ListPickerExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = 0;
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.StyleName = "ButtonDefault";
            this.btnLogo.TabIndex = 127;
            this.btnLogo.TabStop = false;
            // 
            // cbPrintTransportLabels
            // 
            this.cbPrintTransportLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbPrintTransportLabels.Checked = true;
            this.cbPrintTransportLabels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintTransportLabels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.cbPrintTransportLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.cbPrintTransportLabels.Location = new System.Drawing.Point(20, 50);
            this.cbPrintTransportLabels.Name = "cbPrintTransportLabels";
            this.cbPrintTransportLabels.StyleName = "CheckBoxDefault";
            this.cbPrintTransportLabels.Size = new System.Drawing.Size(200, 18);
            this.cbPrintTransportLabels.TabIndex = 144;
            this.cbPrintTransportLabels.Text = "Print transport labels";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = null;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(180, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 141;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // btnMobilePrinterTest
            // 
            this.btnMobilePrinterTest.Attention = false;
            this.btnMobilePrinterTest.AttentionImage = null;
            this.btnMobilePrinterTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMobilePrinterTest.BackgroundImage")));
            this.btnMobilePrinterTest.Caption = "";
            this.btnMobilePrinterTest.CaptionMargin = 0;
            this.btnMobilePrinterTest.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMobilePrinterTest.DisabledImage = null;
            this.btnMobilePrinterTest.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMobilePrinterTest.LabelWidth = 0;
            this.btnMobilePrinterTest.Location = new System.Drawing.Point(100, 226);
            this.btnMobilePrinterTest.Name = "btnMobilePrinterTest";
            this.btnMobilePrinterTest.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMobilePrinterTest.PressedImage")));
            this.btnMobilePrinterTest.Size = new System.Drawing.Size(40, 40);
            this.btnMobilePrinterTest.StretchImage = true;
            this.btnMobilePrinterTest.StyleName = "ButtonDefault";
            this.btnMobilePrinterTest.TabIndex = 140;
            this.btnMobilePrinterTest.Click += new System.EventHandler(this.BtnMobilePrinterTestClick);
            // 
            // btnLocalPrinterTest
            // 
            this.btnLocalPrinterTest.Attention = false;
            this.btnLocalPrinterTest.AttentionImage = null;
            this.btnLocalPrinterTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalPrinterTest.BackgroundImage")));
            this.btnLocalPrinterTest.Caption = "";
            this.btnLocalPrinterTest.CaptionMargin = 0;
            this.btnLocalPrinterTest.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLocalPrinterTest.DisabledImage = null;
            this.btnLocalPrinterTest.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLocalPrinterTest.LabelWidth = 0;
            this.btnLocalPrinterTest.Location = new System.Drawing.Point(100, 120);
            this.btnLocalPrinterTest.Name = "btnLocalPrinterTest";
            this.btnLocalPrinterTest.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLocalPrinterTest.PressedImage")));
            this.btnLocalPrinterTest.Size = new System.Drawing.Size(40, 40);
            this.btnLocalPrinterTest.StretchImage = true;
            this.btnLocalPrinterTest.StyleName = "ButtonDefault";
            this.btnLocalPrinterTest.TabIndex = 138;
            this.btnLocalPrinterTest.Click += new System.EventHandler(this.BtnLocalPrinterTestClick);
            // 
            // lblLocalPrinterSelected
            // 
            this.lblLocalPrinterSelected.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLocalPrinterSelected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLocalPrinterSelected.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLocalPrinterSelected.Location = new System.Drawing.Point(20, 70);
            this.lblLocalPrinterSelected.Name = "lblLocalPrinterSelected";
            this.lblLocalPrinterSelected.StyleName = "LabelCenterSmall";
            this.lblLocalPrinterSelected.Rotate = false;
            this.lblLocalPrinterSelected.Size = new System.Drawing.Size(200, 20);
            this.lblLocalPrinterSelected.TabIndex = 142;
            this.lblLocalPrinterSelected.TabStop = false;
            this.lblLocalPrinterSelected.Text = "Local printer:";
            this.lblLocalPrinterSelected.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom; ;
            this.lblLocalPrinterSelected.WordWrap = false;
            // 
            // lblMobilePrinterSelected
            // 
            this.lblMobilePrinterSelected.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMobilePrinterSelected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblMobilePrinterSelected.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblMobilePrinterSelected.Location = new System.Drawing.Point(20, 170);
            this.lblMobilePrinterSelected.Name = "lblMobilePrinterSelected";
            this.lblMobilePrinterSelected.StyleName = "LabelCenterSmall";
            this.lblMobilePrinterSelected.Rotate = false;
            this.lblMobilePrinterSelected.Size = new System.Drawing.Size(200, 20);
            this.lblMobilePrinterSelected.TabIndex = 143;
            this.lblMobilePrinterSelected.TabStop = false;
            this.lblMobilePrinterSelected.Text = "Mobile printer:";
            this.lblMobilePrinterSelected.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom; ;
            this.lblMobilePrinterSelected.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(20, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 145;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lpLocalPrinter
            // 
            this.lpLocalPrinter.DataSource = null;
            this.lpLocalPrinter.DisplayMember = "Name";
            this.lpLocalPrinter.Location = new System.Drawing.Point(17, 91);
            this.lpLocalPrinter.Name = "lpLocalPrinter";
            this.lpLocalPrinter.StyleName = "ListPickerDefault";
            this.lpLocalPrinter.SelectedItem = null;
            this.lpLocalPrinter.Size = new System.Drawing.Size(207, 21);
            this.lpLocalPrinter.TabIndex = 1080;
            // 
            // lpMobilePrinter
            // 
            this.lpMobilePrinter.DataSource = null;
            this.lpMobilePrinter.DisplayMember = "Name";
            this.lpMobilePrinter.Location = new System.Drawing.Point(17, 191);
            this.lpMobilePrinter.Name = "lpMobilePrinter";
            this.lpMobilePrinter.StyleName = "ListPickerDefault";
            this.lpMobilePrinter.SelectedItem = null;
            this.lpMobilePrinter.Size = new System.Drawing.Size(207, 21);
            this.lpMobilePrinter.TabIndex = 1081;
            // 
            // FormSystemInfoPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lpMobilePrinter);
            this.Controls.Add(this.lpLocalPrinter);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.cbPrintTransportLabels);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMobilePrinterTest);
            this.Controls.Add(this.btnLocalPrinterTest);
            this.Controls.Add(this.lblLocalPrinterSelected);
            this.Controls.Add(this.lblMobilePrinterSelected);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormSystemInfoPrinter";
            this.Text = "Systeminfo";
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.CheckBoxExtended cbPrintTransportLabels;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnMobilePrinterTest;
        private Core.Controls.ButtonExtended btnLocalPrinterTest;
        private Core.Controls.LabelExtended lblLocalPrinterSelected;
        private Core.Controls.LabelExtended lblMobilePrinterSelected;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ListPickerExtended lpLocalPrinter;
        private Core.Controls.ListPickerExtended lpMobilePrinter;
    }
}
