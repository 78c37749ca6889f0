namespace Valbevia.Tour
{
	using Core.Controls;

	partial class FormStartMenuValbevia
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
        
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartMenuValbevia));
            this.txtUserName = new Core.Controls.TextBoxExtended();
            this.lblUserName = new Core.Controls.LabelExtended();
            this.lblVersion = new Core.Controls.LabelExtended();
            this.lblVersionValue = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblRelation = new Core.Controls.LabelExtended();
            this.txtRelation = new Core.Controls.TextBoxExtended();
            this.btnTourStart = new Core.Controls.ButtonExtended();
            this.btnOnlineScan = new Core.Controls.ButtonExtended();
            this.btnOfflineScan = new Core.Controls.ButtonExtended();
            this.lblMileage = new Core.Controls.LabelExtended();
            this.txtMileage = new Core.Controls.TextBoxExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.btnUpdate = new Core.Controls.ButtonExtended();
            this.lblDestinationSystem = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtUserName.FieldValidator = null;
            this.txtUserName.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtUserName.IsNumeric = false;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.StyleName = "TextBoxDefault";
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblUserName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Rotate = false;
            this.lblUserName.StyleName = "LabelDefault";
            this.lblUserName.TabStop = false;
            this.lblUserName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblUserName.WordWrap = false;
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVersion.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Rotate = false;
            this.lblVersion.StyleName = "LabelDefault";
            this.lblVersion.TabStop = false;
            this.lblVersion.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVersion.WordWrap = false;
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVersionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.Rotate = false;
            this.lblVersionValue.StyleName = "LabelDefault";
            this.lblVersionValue.TabStop = false;
            this.lblVersionValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVersionValue.WordWrap = false;
            // 
            // StatusBar
            // 
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabStop = false;
            // 
            // lblRelation
            // 
            resources.ApplyResources(this.lblRelation, "lblRelation");
            this.lblRelation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblRelation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Rotate = false;
            this.lblRelation.StyleName = "LabelDefault";
            this.lblRelation.TabStop = false;
            this.lblRelation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblRelation.WordWrap = false;
            // 
            // txtRelation
            // 
            resources.ApplyResources(this.txtRelation, "txtRelation");
            this.txtRelation.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtRelation.FieldValidator = null;
            this.txtRelation.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtRelation.IsNumeric = false;
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.StyleName = "TextBoxDefault";
            // 
            // btnTourStart
            // 
            this.btnTourStart.Attention = false;
            this.btnTourStart.AttentionImage = null;
            this.btnTourStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTourStart.BackgroundImage")));
            this.btnTourStart.Caption = "a";
            this.btnTourStart.CaptionMargin = ((ushort)(5));
            this.btnTourStart.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnTourStart.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnTourStart.DisabledImage")));
            resources.ApplyResources(this.btnTourStart, "btnTourStart");
            this.btnTourStart.LabelWidth = 0;
            this.btnTourStart.Name = "btnTourStart";
            this.btnTourStart.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnTourStart.PressedImage")));
            this.btnTourStart.StretchImage = true;
            this.btnTourStart.StyleName = "ButtonSmallCaption";
            this.btnTourStart.Click += new System.EventHandler(this.btnTourStart_Click);
            // 
            // btnOnlineScan
            // 
            this.btnOnlineScan.Attention = false;
            this.btnOnlineScan.AttentionImage = null;
            this.btnOnlineScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOnlineScan.BackgroundImage")));
            this.btnOnlineScan.Caption = "b";
            this.btnOnlineScan.CaptionMargin = ((ushort)(5));
            this.btnOnlineScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOnlineScan.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOnlineScan.DisabledImage")));
            resources.ApplyResources(this.btnOnlineScan, "btnOnlineScan");
            this.btnOnlineScan.LabelWidth = 0;
            this.btnOnlineScan.Name = "btnOnlineScan";
            this.btnOnlineScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOnlineScan.PressedImage")));
            this.btnOnlineScan.StretchImage = true;
            this.btnOnlineScan.StyleName = "ButtonSmallCaption";
            this.btnOnlineScan.Click += new System.EventHandler(this.btnOnlineScan_Click);
            // 
            // btnOfflineScan
            // 
            this.btnOfflineScan.Attention = false;
            this.btnOfflineScan.AttentionImage = null;
            this.btnOfflineScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOfflineScan.BackgroundImage")));
            this.btnOfflineScan.Caption = "c";
            this.btnOfflineScan.CaptionMargin = ((ushort)(5));
            this.btnOfflineScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOfflineScan.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOfflineScan.DisabledImage")));
            resources.ApplyResources(this.btnOfflineScan, "btnOfflineScan");
            this.btnOfflineScan.LabelWidth = 0;
            this.btnOfflineScan.Name = "btnOfflineScan";
            this.btnOfflineScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOfflineScan.PressedImage")));
            this.btnOfflineScan.StretchImage = true;
            this.btnOfflineScan.StyleName = "ButtonSmallCaption";
            this.btnOfflineScan.Click += new System.EventHandler(this.btnOfflineScan_Click);
            // 
            // lblMileage
            // 
            resources.ApplyResources(this.lblMileage, "lblMileage");
            this.lblMileage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblMileage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Rotate = false;
            this.lblMileage.StyleName = "LabelDefault";
            this.lblMileage.TabStop = false;
            this.lblMileage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMileage.WordWrap = false;
            // 
            // txtMileage
            // 
            this.txtMileage.AcceptsReturn = true;
            resources.ApplyResources(this.txtMileage, "txtMileage");
            this.txtMileage.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtMileage.FieldValidator = null;
            this.txtMileage.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtMileage.IsNumeric = false;
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.StyleName = "TextBoxDefault";
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = ((ushort)(0));
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            resources.ApplyResources(this.btnLogo, "btnLogo");
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.StretchImage = true;
            this.btnLogo.StyleName = "ButtonLogo";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Attention = false;
            this.btnUpdate.AttentionImage = null;
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.Caption = "d";
            this.btnUpdate.CaptionMargin = ((ushort)(5));
            this.btnUpdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnUpdate.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.DisabledImage")));
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.LabelWidth = 0;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.PressedImage")));
            this.btnUpdate.StretchImage = true;
            this.btnUpdate.StyleName = "ButtonSmallCaption";
            this.btnUpdate.Click += new System.EventHandler(this.btnDeviceUpdate_Click);
            // 
            // lblDestinationSystem
            // 
            resources.ApplyResources(this.lblDestinationSystem, "lblDestinationSystem");
            this.lblDestinationSystem.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationSystem.Name = "lblDestinationSystem";
            this.lblDestinationSystem.Rotate = false;
            this.lblDestinationSystem.StyleName = "LabelCenterFlashy";
            this.lblDestinationSystem.TabStop = false;
            this.lblDestinationSystem.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationSystem.WordWrap = false;
            // 
            // FormStartMenuValbevia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.CloseOnEscapeKey = true;
            this.Controls.Add(this.lblDestinationSystem);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.lblMileage);
            this.Controls.Add(this.txtMileage);
            this.Controls.Add(this.btnOfflineScan);
            this.Controls.Add(this.btnOnlineScan);
            this.Controls.Add(this.btnTourStart);
            this.Controls.Add(this.lblRelation);
            this.Controls.Add(this.txtRelation);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblVersionValue);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblUserName);
            this.Name = "FormStartMenuValbevia";
            this.ResumeLayout(false);

        }
		#endregion

        public Valbevia.Tour.ViewModel.VMStartMenuValbevia ViewModel { get; private set; }

        public TextBoxExtended txtUserName;
        public LabelExtended lblUserName;
        public LabelExtended lblVersion;
        public LabelExtended lblVersionValue;
        public StatusBarExtended StatusBar;
        public LabelExtended lblRelation;
        public TextBoxExtended txtRelation;

        public bool IsOfflineScan { get; set; }
        private ButtonExtended btnTourStart;
        private ButtonExtended btnOnlineScan;
        private ButtonExtended btnOfflineScan;
        private LabelExtended lblMileage;
        private TextBoxExtended txtMileage;
        private ButtonExtended btnLogo;
        private ButtonExtended btnUpdate;
        private LabelExtended lblDestinationSystem;
        private System.Windows.Forms.Timer resetTimer;
    }
}
