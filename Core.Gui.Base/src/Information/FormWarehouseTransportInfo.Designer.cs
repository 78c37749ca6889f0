namespace Core.Gui.Base.Information
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Controls;
    using Core.Controls.Styling;

    public partial class FormWarehouseTransportInfo
    {
        // Control declarations

        private IContainer components;

        private StatusBarExtended StatusBar;

        private LabelExtended lblNumberTitle;
        private LabelExtended lblNumber;
        private LabelExtended lblDestLocTitle;
        private LabelExtended lblDestLoc;
        private LabelExtended lblWarehouseTransportsTitle;
        private LabelExtended lblWarehouseTransports;
        private LabelExtended lblPriorityTitle;
        private LabelExtended lblPriority;
        private LabelExtended lblDescriptionTitle;
        private LabelExtended lblDescription;

        private ButtonExtended btnBack;
        private ProgressBar progressBarTrans;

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
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();

            this.lblNumberTitle = new Core.Controls.LabelExtended();
            this.lblNumber = new Core.Controls.LabelExtended();
            this.lblDestLocTitle = new Core.Controls.LabelExtended();
            this.lblDestLoc = new Core.Controls.LabelExtended();
            this.lblWarehouseTransportsTitle = new Core.Controls.LabelExtended();
            this.lblWarehouseTransports = new Core.Controls.LabelExtended();
            this.lblPriorityTitle = new Core.Controls.LabelExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.lblDescriptionTitle = new Core.Controls.LabelExtended();
            this.lblDescription = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.progressBarTrans = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();

            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;

            // 
            // lblNumberTitle
            // 
            this.lblNumberTitle.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblNumberTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblNumberTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberTitle.Location = new Point(11, 17);
            this.lblNumberTitle.Name = "lblNumberTitle";
            this.lblNumberTitle.Size = new Size(70, 21);
            this.lblNumberTitle.StyleName = "LabelDefault";
            this.lblNumberTitle.TabIndex = 324;
            this.lblNumberTitle.TabStop = false;
            this.lblNumberTitle.Text = "Nummer:";
            this.lblNumberTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblNumberTitle.WordWrap = false;
            // 
            // lblNumber
            // 
            this.lblNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblNumber.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumber.Location = new Point(111, 17);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Size(113, 21);
            this.lblNumber.StyleName = "LabelDefault";
            this.lblNumber.TabIndex = 324;
            this.lblNumber.TabStop = false;
            this.lblNumber.Text = "text";
            this.lblNumber.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblNumber.WordWrap = false;

            // 
            // lblDestLocTitle
            // 
            this.lblDestLocTitle.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDestLocTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDestLocTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestLocTitle.Location = new Point(11, 44);
            this.lblDestLocTitle.Name = "lblDestLocTitle";
            this.lblDestLocTitle.Size = new Size(94, 21);
            this.lblDestLocTitle.StyleName = "LabelDefault";
            this.lblDestLocTitle.TabIndex = 324;
            this.lblDestLocTitle.TabStop = false;
            this.lblDestLocTitle.Text = "Ziellagerplatz:";
            this.lblDestLocTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDestLocTitle.WordWrap = false;
            
            // 
            // lblDestLoc
            // 
            this.lblDestLoc.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDestLoc.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDestLoc.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestLoc.Location = new Point(111, 44);
            this.lblDestLoc.Name = "lblDestLoc";
            this.lblDestLoc.Size = new Size(113, 21);
            this.lblDestLoc.StyleName = "LabelDefault";
            this.lblDestLoc.TabIndex = 324;
            this.lblDestLoc.TabStop = false;
            this.lblDestLoc.Text = "text";
            this.lblDestLoc.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDestLoc.WordWrap = false;

            // 
            // lblWarehouseTransportsTitle
            // 
            this.lblWarehouseTransportsTitle.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblWarehouseTransportsTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblWarehouseTransportsTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWarehouseTransportsTitle.Location = new Point(11, 71);
            this.lblWarehouseTransportsTitle.Name = "lblWarehouseTransportsTitle";
            this.lblWarehouseTransportsTitle.Size = new Size(135, 21);
            this.lblWarehouseTransportsTitle.StyleName = "LabelDefault";
            this.lblWarehouseTransportsTitle.TabIndex = 324;
            this.lblWarehouseTransportsTitle.TabStop = false;
            this.lblWarehouseTransportsTitle.Text = "Fahrbefehle:";
            this.lblWarehouseTransportsTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblWarehouseTransportsTitle.WordWrap = false;
            // 
            // lblWarehouseTransports
            // 
            this.lblWarehouseTransports.BackColor = Color.FromArgb(45, 39, 35);
            this.lblWarehouseTransports.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblWarehouseTransports.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblWarehouseTransports.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWarehouseTransports.Location = new Point(111, 71);
            this.lblWarehouseTransports.Name = "lblWarehouseTransports";
            this.lblWarehouseTransports.Size = new Size(74, 21);
            this.lblWarehouseTransports.StyleName = "LabelDefault";
            this.lblWarehouseTransports.TabIndex = 324;
            this.lblWarehouseTransports.TabStop = false;
            this.lblWarehouseTransports.Text = "text";
            this.lblWarehouseTransports.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblWarehouseTransports.WordWrap = false;

            // 
            // lblPriorityTitle
            // 
            this.lblPriorityTitle.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblPriorityTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblPriorityTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriorityTitle.Location = new Point(11, 116);
            this.lblPriorityTitle.Name = "lblPriorityTitle";
            this.lblPriorityTitle.Size = new Size(135, 21);
            this.lblPriorityTitle.StyleName = "LabelDefault";
            this.lblPriorityTitle.TabIndex = 324;
            this.lblPriorityTitle.TabStop = false;
            this.lblPriorityTitle.Text = "Priorität";
            this.lblPriorityTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblPriorityTitle.WordWrap = false;
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblPriority.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new Point(111, 116);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new Size(74, 21);
            this.lblPriority.StyleName = "LabelDefault";
            this.lblPriority.TabIndex = 324;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "text";
            this.lblPriority.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;

            // 
            // lblDescriptionTitle
            // 
            this.lblDescriptionTitle.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDescriptionTitle.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDescriptionTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDescriptionTitle.Location = new Point(11, 143);
            this.lblDescriptionTitle.Name = "lblDescriptionTitle";
            this.lblDescriptionTitle.Size = new Size(94, 21);
            this.lblDescriptionTitle.StyleName = "LabelDefault";
            this.lblDescriptionTitle.TabIndex = 324;
            this.lblDescriptionTitle.TabStop = false;
            this.lblDescriptionTitle.Text = "Beschreibung";
            this.lblDescriptionTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDescriptionTitle.WordWrap = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDescription.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDescription.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDescription.Location = new Point(111, 143);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(113, 62);
            this.lblDescription.StyleName = "LabelDefault";
            this.lblDescription.TabIndex = 324;
            this.lblDescription.TabStop = false;
            this.lblDescription.Text = "DescriptionTextDescriptionTextDescriptionTextDescriptionText";
            this.lblDescription.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblDescription.WordWrap = false;
            
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(11, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 333;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // progressBarTrans
            // 
            this.progressBarTrans.Location = new Point(111, 90);
            this.progressBarTrans.Maximum = 5;
            this.progressBarTrans.Name = "progressBarTrans";
            this.progressBarTrans.Size = new Size(113, 20);
            this.progressBarTrans.Value = 3;
            // 
            // FormWarehouseTransportInfo
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.Controls.Add(this.progressBarTrans);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.lblWarehouseTransports);
            this.Controls.Add(this.lblDescriptionTitle);
            this.Controls.Add(this.lblPriorityTitle);
            this.Controls.Add(this.lblDestLoc);
            this.Controls.Add(this.lblWarehouseTransportsTitle);
            this.Controls.Add(this.lblDestLocTitle);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lblNumberTitle);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportInfo";
            this.Text = "Warehousetransport Info";
            this.ResumeLayout(false);
        }

        #region Properties

        public Core.ViewModel.Information.VMWarehouseTransportInfo ViewModel { get; private set; }

        #endregion
    }
}
