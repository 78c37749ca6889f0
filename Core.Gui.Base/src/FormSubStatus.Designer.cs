namespace Core.Gui.Base
{
  partial class FormSubStatus
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSubStatus));
      this.lblComment = new Core.Controls.LabelExtended();
      this.btnScrollUp = new Core.Controls.ButtonExtended();
      this.btnScrollDown = new Core.Controls.ButtonExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.btnComment = new Core.Controls.ButtonExtended();
      this.txtComment = new Core.Controls.TextBoxExtended();
      this.gridSubStati = new Core.Controls.DataGridExtended();
      this.btnOK = new Core.Controls.ButtonExtended();
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
      this.gridDMGSubStati = new Core.Controls.DataGridExtended();
      ((System.ComponentModel.ISupportInitialize)(this.gridSubStati)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridDMGSubStati)).BeginInit();
      this.SuspendLayout();
      // 
      // lblComment
      // 
      this.lblComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblComment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblComment.Location = new System.Drawing.Point(3,127);
      this.lblComment.Name = "lblComment";
      this.lblComment.Rotate = false;
      this.lblComment.Size = new System.Drawing.Size(44, 21);
      this.lblComment.StyleName = "LabelDefault";
      this.lblComment.TabIndex = 1064;
      this.lblComment.TabStop = false;
      this.lblComment.Text = "Info:";
      this.lblComment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblComment.WordWrap = false;
      // 
      // btnScrollUp
      // 
      this.btnScrollUp.Attention = false;
      this.btnScrollUp.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.AttentionImage")));
      this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
      this.btnScrollUp.Caption = "";
      this.btnScrollUp.CaptionMargin = 0;
      this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnScrollUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
      this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnScrollUp.LabelWidth = 0;
      this.btnScrollUp.Location = new System.Drawing.Point(194,3);
      this.btnScrollUp.Name = "btnScrollUp";
      this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
      this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
      this.btnScrollUp.StretchImage = true;
      this.btnScrollUp.StyleName = "ButtonDefault";
      this.btnScrollUp.TabIndex = 3;
      this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
      // 
      // btnScrollDown
      // 
      this.btnScrollDown.Attention = false;
      this.btnScrollDown.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.AttentionImage")));
      this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
      this.btnScrollDown.Caption = "";
      this.btnScrollDown.CaptionMargin = 0;
      this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnScrollDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
      this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnScrollDown.LabelWidth = 0;
      this.btnScrollDown.Location = new System.Drawing.Point(194,81);
      this.btnScrollDown.Name = "btnScrollDown";
      this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
      this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
      this.btnScrollDown.StretchImage = true;
      this.btnScrollDown.StyleName = "ButtonDefault";
      this.btnScrollDown.TabIndex = 4;
      this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
      // 
      // btnBack
      // 
      this.btnBack.Attention = false;
      this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
      this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
      this.btnBack.Caption = "2";
      this.btnBack.CaptionMargin = 5;
      this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
      this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnBack.LabelWidth = 0;
      this.btnBack.Location = new System.Drawing.Point(3,216);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new System.Drawing.Size(40, 55);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonDefault";
      this.btnBack.TabIndex = 7;
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);     // 
      // btnComment
      // 
      this.btnComment.Attention = false;
      this.btnComment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComment.BackgroundImage")));
      this.btnComment.Caption = "Text";
      this.btnComment.CaptionMargin = 5;
      this.btnComment.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnComment.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnComment.DisabledImage")));
      this.btnComment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnComment.LabelWidth = 0;
      this.btnComment.Location = new System.Drawing.Point(130,216);
      this.btnComment.Name = "btnComment";
      this.btnComment.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnComment.PressedImage")));
      this.btnComment.Size = new System.Drawing.Size(40, 55);
      this.btnComment.StretchImage = true;
      this.btnComment.StyleName = "ButtonDefault";
      this.btnComment.TabIndex = 6;
      this.btnComment.Click += new System.EventHandler(this.btnComment_Click);     // 
      // txtComment
      // 
      this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtComment.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.txtComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtComment.InvalidValueBackColor = System.Drawing.SystemColors.Window;
      this.txtComment.IsNumeric = false;
      this.txtComment.Location = new System.Drawing.Point(3,145);
      this.txtComment.Multiline = true;
      this.txtComment.Name = "txtComment";
      this.txtComment.Size = new System.Drawing.Size(231, 65);
      this.txtComment.StayInBoxAfterEnter = false;
      this.txtComment.StyleName = "TextBoxDefault";
      this.txtComment.TabIndex = 5;
      // 
      // gridSubStati
      // 
      this.gridSubStati.BackColor = System.Drawing.Color.White;
      this.gridSubStati.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.gridSubStati.ForeColor = System.Drawing.Color.Black;
      this.gridSubStati.Location = new System.Drawing.Point(3,0);
      this.gridSubStati.Name = "gridSubStati";
      this.gridSubStati.SelectionBackColor = System.Drawing.Color.GreenYellow;
      this.gridSubStati.SelectionForeColor = System.Drawing.Color.Black;
      this.gridSubStati.Size = new System.Drawing.Size(185, 121);
      this.gridSubStati.StyleName = "DataGridHeaderInvisible60";
      this.gridSubStati.TabIndex = 1;
      this.gridSubStati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridDVDSubStati_KeyPress);
      // 
      // btnOK
      // 
      this.btnOK.Attention = false;
      this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
      this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
      this.btnOK.Caption = "1";
      this.btnOK.CaptionMargin = 5;
      this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
      this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnOK.LabelWidth = 0;
      this.btnOK.Location = new System.Drawing.Point(194,216);
      this.btnOK.Name = "btnOK";
      this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
      this.btnOK.Size = new System.Drawing.Size(40, 55);
      this.btnOK.StretchImage = true;
      this.btnOK.StyleName = "ButtonDefault";
      this.btnOK.TabIndex = 2;
      this.btnOK.Click += new System.EventHandler(this.btnDone_Click);
      // 
      // StatusBar
      // 
      this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
      this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.StatusBar.Location = new System.Drawing.Point(0,270);
      this.StatusBar.Name = "StatusBar";
      this.StatusBar.Size = new System.Drawing.Size(240, 22);
      this.StatusBar.StyleName = "StatusBarDefault";
      this.StatusBar.TabIndex = 1079;
      this.StatusBar.TabStop = false;
      // 
      // TakePictureButton
      // 
      this.TakePictureButton.Caption = "p";
      this.TakePictureButton.CaptionMargin = 5;
      this.TakePictureButton.Location = new System.Drawing.Point(67,216);
      this.TakePictureButton.Name = "TakePictureButton";
      this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
      this.TakePictureButton.TabIndex = 1087;
      // 
      // gridDMGSubStati
      // 
      this.gridDMGSubStati.BackColor = System.Drawing.Color.White;
      this.gridDMGSubStati.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.gridDMGSubStati.ForeColor = System.Drawing.Color.Black;
      this.gridDMGSubStati.Location = new System.Drawing.Point(3,0);
      this.gridDMGSubStati.Name = "gridDMGSubStati";
      this.gridDMGSubStati.SelectionBackColor = System.Drawing.Color.GreenYellow;
      this.gridDMGSubStati.SelectionForeColor = System.Drawing.Color.Black;
      this.gridDMGSubStati.Size = new System.Drawing.Size(185, 121);
      this.gridDMGSubStati.StyleName = "DataGridHeaderInvisible60";
      this.gridDMGSubStati.TabIndex = 1;
      this.gridDMGSubStati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridDVDSubStati_KeyPress);
      // 
      // FormSubStatus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240,294);
      this.Controls.Add(this.TakePictureButton);
      this.Controls.Add(this.StatusBar);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.gridSubStati);
      this.Controls.Add(this.txtComment);
      this.Controls.Add(this.btnComment);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.btnScrollDown);
      this.Controls.Add(this.btnScrollUp);
      this.Controls.Add(this.lblComment);
      this.Name = "FormSubStatus";
      ((System.ComponentModel.ISupportInitialize)(this.gridSubStati)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridDMGSubStati)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Core.Controls.LabelExtended lblComment;
    private Core.Controls.ButtonExtended btnScrollUp;
    private Core.Controls.ButtonExtended btnScrollDown;
    private Core.Controls.ButtonExtended btnBack;
    private Core.Controls.ButtonExtended btnComment;
    private Core.Controls.TextBoxExtended txtComment;
    private Core.Controls.DataGridExtended gridSubStati;
    private Core.Controls.ButtonExtended btnOK;
    private Core.Controls.StatusBarExtended StatusBar;
    private TakePictureButton TakePictureButton;
    private Core.Controls.DataGridExtended gridDMGSubStati;
  }
}
