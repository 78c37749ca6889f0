namespace Core.Gui.Base.Information
{
  partial class FormArticleInfoDetails
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleInfoDetails));
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
      this.lblArticleSearchString = new Core.Controls.LabelExtended();
      this.chkBestBeforeDateRequired = new Core.Controls.CheckBoxExtended();
      this.chkSerialNumberRequired = new Core.Controls.CheckBoxExtended();
      this.chkChargeRequired = new Core.Controls.CheckBoxExtended();
      this.lblDescriptionValue = new Core.Controls.LabelExtended();
      this.lblDescription = new Core.Controls.LabelExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.chkExpirationDateRequired = new Core.Controls.CheckBoxExtended();
      this.chkVariantCode2Required = new Core.Controls.CheckBoxExtended();
      this.chkVariantCode1Required = new Core.Controls.CheckBoxExtended();
      this.lblReq = new Core.Controls.LabelExtended();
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
      this.StatusBar.TabIndex = 105;
      this.StatusBar.TabStop = false;
      // 
      // txtArticleSearchString
      // 
      this.txtArticleSearchString.AcceptsReturn = true;
      this.txtArticleSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.txtArticleSearchString.FieldValidator = null;
      this.txtArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtArticleSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      this.txtArticleSearchString.IsNumeric = false;
      this.txtArticleSearchString.Location = new System.Drawing.Point(79, 4);
      this.txtArticleSearchString.Name = "txtArticleSearchString";
      this.txtArticleSearchString.Size = new System.Drawing.Size(154, 21);
      this.txtArticleSearchString.StyleName = "TextBoxDefault";
      this.txtArticleSearchString.TabIndex = 1;
      this.txtArticleSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtArticleSearchStringKeyPress);
      this.txtArticleSearchString.LostFocus += new System.EventHandler(this.txtArticleSearchString_LostFocus);
      // 
      // lblArticleSearchString
      // 
      this.lblArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblArticleSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblArticleSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblArticleSearchString.Location = new System.Drawing.Point(4, 4);
      this.lblArticleSearchString.Name = "lblArticleSearchString";
      this.lblArticleSearchString.Rotate = false;
      this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
      this.lblArticleSearchString.StyleName = "LabelDefault";
      this.lblArticleSearchString.TabIndex = 2;
      this.lblArticleSearchString.TabStop = false;
      this.lblArticleSearchString.Text = "#/Code:";
      this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblArticleSearchString.WordWrap = false;
      // 
      // chkBestBeforeDateRequired
      // 
      this.chkBestBeforeDateRequired.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.chkBestBeforeDateRequired.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.chkBestBeforeDateRequired.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.chkBestBeforeDateRequired.Location = new System.Drawing.Point(8, 204);
      this.chkBestBeforeDateRequired.Name = "chkBestBeforeDateRequired";
      this.chkBestBeforeDateRequired.Size = new System.Drawing.Size(89, 18);
      this.chkBestBeforeDateRequired.StyleName = "CheckBoxDefault";
      this.chkBestBeforeDateRequired.TabIndex = 123;
      this.chkBestBeforeDateRequired.Text = "BBD";
      // 
      // chkSerialNumberRequired
      // 
      this.chkSerialNumberRequired.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.chkSerialNumberRequired.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.chkSerialNumberRequired.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.chkSerialNumberRequired.Location = new System.Drawing.Point(8, 183);
      this.chkSerialNumberRequired.Name = "chkSerialNumberRequired";
      this.chkSerialNumberRequired.Size = new System.Drawing.Size(89, 18);
      this.chkSerialNumberRequired.StyleName = "CheckBoxDefault";
      this.chkSerialNumberRequired.TabIndex = 122;
      this.chkSerialNumberRequired.Text = "Serial-Nr ";
      // 
      // chkChargeRequired
      // 
      this.chkChargeRequired.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.chkChargeRequired.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.chkChargeRequired.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.chkChargeRequired.Location = new System.Drawing.Point(8, 162);
      this.chkChargeRequired.Name = "chkChargeRequired";
      this.chkChargeRequired.Size = new System.Drawing.Size(89, 18);
      this.chkChargeRequired.StyleName = "CheckBoxDefault";
      this.chkChargeRequired.TabIndex = 121;
      this.chkChargeRequired.Text = "Charge";
      // 
      // lblDescriptionValue
      // 
      this.lblDescriptionValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
      this.lblDescriptionValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblDescriptionValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblDescriptionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblDescriptionValue.Location = new System.Drawing.Point(8, 49);
      this.lblDescriptionValue.Name = "lblDescriptionValue";
      this.lblDescriptionValue.Rotate = false;
      this.lblDescriptionValue.Size = new System.Drawing.Size(226, 83);
      this.lblDescriptionValue.StyleName = "LabelDefault";
      this.lblDescriptionValue.TabIndex = 124;
      this.lblDescriptionValue.TabStop = false;
      this.lblDescriptionValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblDescriptionValue.WordWrap = false;
      // 
      // lblDescription
      // 
      this.lblDescription.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblDescription.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblDescription.Location = new System.Drawing.Point(6, 29);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Rotate = false;
      this.lblDescription.Size = new System.Drawing.Size(229, 20);
      this.lblDescription.StyleName = "LabelDefault";
      this.lblDescription.TabIndex = 125;
      this.lblDescription.TabStop = false;
      this.lblDescription.Text = "Description:";
      this.lblDescription.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblDescription.WordWrap = false;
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
      this.btnBack.Location = new System.Drawing.Point(3, 226);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new System.Drawing.Size(40, 40);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonDefault";
      this.btnBack.TabIndex = 1071;
      this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
      // 
      // chkExpirationDateRequired
      // 
      this.chkExpirationDateRequired.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.chkExpirationDateRequired.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.chkExpirationDateRequired.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.chkExpirationDateRequired.Location = new System.Drawing.Point(103, 204);
      this.chkExpirationDateRequired.Name = "chkExpirationDateRequired";
      this.chkExpirationDateRequired.Size = new System.Drawing.Size(97, 18);
      this.chkExpirationDateRequired.StyleName = "CheckBoxDefault";
      this.chkExpirationDateRequired.TabIndex = 1074;
      this.chkExpirationDateRequired.Text = "Exp Date";
      // 
      // chkVariantCode2Required
      // 
      this.chkVariantCode2Required.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.chkVariantCode2Required.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.chkVariantCode2Required.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.chkVariantCode2Required.Location = new System.Drawing.Point(103, 183);
      this.chkVariantCode2Required.Name = "chkVariantCode2Required";
      this.chkVariantCode2Required.Size = new System.Drawing.Size(97, 18);
      this.chkVariantCode2Required.StyleName = "CheckBoxDefault";
      this.chkVariantCode2Required.TabIndex = 1073;
      this.chkVariantCode2Required.Text = "VC2";
      // 
      // chkVariantCode1Required
      // 
      this.chkVariantCode1Required.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.chkVariantCode1Required.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.chkVariantCode1Required.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.chkVariantCode1Required.Location = new System.Drawing.Point(103, 162);
      this.chkVariantCode1Required.Name = "chkVariantCode1Required";
      this.chkVariantCode1Required.Size = new System.Drawing.Size(97, 18);
      this.chkVariantCode1Required.StyleName = "CheckBoxDefault";
      this.chkVariantCode1Required.TabIndex = 1072;
      this.chkVariantCode1Required.Text = "VC1";
      // 
      // lblReq
      // 
      this.lblReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblReq.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblReq.Location = new System.Drawing.Point(6, 137);
      this.lblReq.Name = "lblReq";
      this.lblReq.Rotate = false;
      this.lblReq.Size = new System.Drawing.Size(229, 20);
      this.lblReq.StyleName = "LabelDefault";
      this.lblReq.TabIndex = 1075;
      this.lblReq.TabStop = false;
      this.lblReq.Text = "Requirements:";
      this.lblReq.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblReq.WordWrap = false;
      // 
      // FormArticleInfoDetails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.ControlBox = false;
      this.Controls.Add(this.lblReq);
      this.Controls.Add(this.chkExpirationDateRequired);
      this.Controls.Add(this.chkVariantCode2Required);
      this.Controls.Add(this.chkVariantCode1Required);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.chkBestBeforeDateRequired);
      this.Controls.Add(this.chkSerialNumberRequired);
      this.Controls.Add(this.chkChargeRequired);
      this.Controls.Add(this.lblDescriptionValue);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.txtArticleSearchString);
      this.Controls.Add(this.lblArticleSearchString);
      this.Controls.Add(this.StatusBar);
      this.Name = "FormArticleInfoDetails";
      this.Text = "Articleinfo";
      this.ResumeLayout(false);
    }

    #endregion

    private Core.Controls.StatusBarExtended StatusBar;
    private Core.Controls.TextBoxExtended txtArticleSearchString;
    private Core.Controls.LabelExtended lblArticleSearchString;
    private Core.Controls.CheckBoxExtended chkBestBeforeDateRequired;
    private Core.Controls.CheckBoxExtended chkSerialNumberRequired;
    private Core.Controls.CheckBoxExtended chkChargeRequired;
    private Core.Controls.LabelExtended lblDescriptionValue;
    private Core.Controls.LabelExtended lblDescription;
    private Core.Controls.ButtonExtended btnBack;
    private Core.Controls.CheckBoxExtended chkExpirationDateRequired;
    private Core.Controls.CheckBoxExtended chkVariantCode2Required;
    private Core.Controls.CheckBoxExtended chkVariantCode1Required;
    private Core.Controls.LabelExtended lblReq;
  }
}
