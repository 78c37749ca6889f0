namespace Core.Gui.Warehousing.Base {
  partial class FormWarehouseBase {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && ( components != null )) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.txtReq = new Core.Controls.TextBoxExtended();
      this.lblArticleDetails = new Core.Controls.LabelExtended();
      this.txtArticleNumber = new Core.Controls.TextBoxExtended();
      this.lblArticleNumber = new Core.Controls.LabelExtended();
      this.lblReq = new Core.Controls.LabelExtended();
      this.txtQuantity = new Core.Controls.TextBoxExtended();
      this.lblQuantity = new Core.Controls.LabelExtended();
      this.lpArticlePackageType = new Core.Controls.ListPickerExtended();
      this.txtQtyArticlePackageType = new Core.Controls.TextBoxExtended();
      this.lblArticlePackageType = new Core.Controls.LabelExtended();
      this.SuspendLayout();
      // 
      // txtReq
      // 
      this.txtReq.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.txtReq.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.txtReq.FieldValidator = null;
      this.txtReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtReq.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
      this.txtReq.IsNumeric = false;
      this.txtReq.Location = new System.Drawing.Point(69, 58);
      this.txtReq.Name = "txtReq";
      this.txtReq.Size = new System.Drawing.Size(123, 21);
      this.txtReq.StyleName = "TextBoxDefault";
      this.txtReq.TabIndex = 5;
      this.txtReq.Visible = false;
      this.txtReq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReq_KeyPress);
      // 
      // lblArticleDetails
      // 
      this.lblArticleDetails.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblArticleDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblArticleDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.lblArticleDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblArticleDetails.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblArticleDetails.Location = new System.Drawing.Point(4, 58);
      this.lblArticleDetails.Name = "lblArticleDetails";
      this.lblArticleDetails.Rotate = false;
      this.lblArticleDetails.Size = new System.Drawing.Size(188, 21);
      this.lblArticleDetails.StyleName = "LabelSmall";
      this.lblArticleDetails.TabIndex = 1092;
      this.lblArticleDetails.TabStop = false;
      this.lblArticleDetails.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblArticleDetails.Visible = false;
      this.lblArticleDetails.WordWrap = true;
      this.lblArticleDetails.Click += new System.EventHandler(this.lblArticleDetails_Click);
      // 
      // txtArticleNumber
      // 
      this.txtArticleNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.txtArticleNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.txtArticleNumber.FieldValidator = null;
      this.txtArticleNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtArticleNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
      this.txtArticleNumber.IsNumeric = false;
      this.txtArticleNumber.Location = new System.Drawing.Point(69, 34);
      this.txtArticleNumber.Name = "txtArticleNumber";
      this.txtArticleNumber.Size = new System.Drawing.Size(123, 21);
      this.txtArticleNumber.StyleName = "TextBoxDefault";
      this.txtArticleNumber.TabIndex = 4;
      this.txtArticleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArticleNumber_KeyPress);
      // 
      // lblArticleNumber
      // 
      this.lblArticleNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblArticleNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.lblArticleNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblArticleNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblArticleNumber.Location = new System.Drawing.Point(3, 34);
      this.lblArticleNumber.Name = "lblArticleNumber";
      this.lblArticleNumber.Rotate = false;
      this.lblArticleNumber.Size = new System.Drawing.Size(71, 18);
      this.lblArticleNumber.StyleName = "LabelDefault";
      this.lblArticleNumber.TabIndex = 1091;
      this.lblArticleNumber.TabStop = false;
      this.lblArticleNumber.Text = "Article#:";
      this.lblArticleNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblArticleNumber.WordWrap = false;
      // 
      // lblReq
      // 
      this.lblReq.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblReq.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.lblReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblReq.Location = new System.Drawing.Point(3, 59);
      this.lblReq.Name = "lblReq";
      this.lblReq.Rotate = false;
      this.lblReq.Size = new System.Drawing.Size(71, 18);
      this.lblReq.StyleName = "LabelDefault";
      this.lblReq.TabIndex = 1093;
      this.lblReq.TabStop = false;
      this.lblReq.Text = "Exp. Date:";
      this.lblReq.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblReq.Visible = false;
      this.lblReq.WordWrap = false;
      // 
      // txtQuantity
      // 
      this.txtQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.txtQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.txtQuantity.FieldValidator = null;
      this.txtQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtQuantity.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
      this.txtQuantity.IsNumeric = true;
      this.txtQuantity.Location = new System.Drawing.Point(69, 104);
      this.txtQuantity.Name = "txtQuantity";
      this.txtQuantity.Size = new System.Drawing.Size(123, 21);
      this.txtQuantity.StyleName = "TextBoxDefault";
      this.txtQuantity.TabIndex = 9;
      this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
      // 
      // lblQuantity
      // 
      this.lblQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblQuantity.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblQuantity.Location = new System.Drawing.Point(3, 104);
      this.lblQuantity.Name = "lblQuantity";
      this.lblQuantity.Rotate = false;
      this.lblQuantity.Size = new System.Drawing.Size(71, 18);
      this.lblQuantity.StyleName = "LabelDefault";
      this.lblQuantity.TabIndex = 1095;
      this.lblQuantity.TabStop = false;
      this.lblQuantity.Text = "Quantity:";
      this.lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblQuantity.WordWrap = false;
      // 
      // lpArticlePackageType
      // 
      this.lpArticlePackageType.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lpArticlePackageType.DataSource = null;
      this.lpArticlePackageType.DisplayMember = "Name";
      this.lpArticlePackageType.FormDisplayMember = "Name";
      this.lpArticlePackageType.Location = new System.Drawing.Point(109, 81);
      this.lpArticlePackageType.Name = "lpArticlePackageType";
      this.lpArticlePackageType.SelectedItem = null;
      this.lpArticlePackageType.Size = new System.Drawing.Size(83, 21);
      this.lpArticlePackageType.StyleName = "ListPickerDefault";
      this.lpArticlePackageType.TabIndex = 7;
      // 
      // txtQtyArticlePackageType
      // 
      this.txtQtyArticlePackageType.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.txtQtyArticlePackageType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.txtQtyArticlePackageType.FieldValidator = null;
      this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtQtyArticlePackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
      this.txtQtyArticlePackageType.IsNumeric = false;
      this.txtQtyArticlePackageType.Location = new System.Drawing.Point(69, 81);
      this.txtQtyArticlePackageType.Name = "txtQtyArticlePackageType";
      this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
      this.txtQtyArticlePackageType.StyleName = "TextBoxDefault";
      this.txtQtyArticlePackageType.TabIndex = 6;
      // 
      // lblArticlePackageType
      // 
      this.lblArticlePackageType.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblArticlePackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblArticlePackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblArticlePackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblArticlePackageType.Location = new System.Drawing.Point(3, 81);
      this.lblArticlePackageType.Name = "lblArticlePackageType";
      this.lblArticlePackageType.Rotate = false;
      this.lblArticlePackageType.Size = new System.Drawing.Size(71, 18);
      this.lblArticlePackageType.StyleName = "LabelDefault";
      this.lblArticlePackageType.TabIndex = 1221;
      this.lblArticlePackageType.TabStop = false;
      this.lblArticlePackageType.Text = "Umr:";
      this.lblArticlePackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblArticlePackageType.WordWrap = false;
      // 
      // FormWarehouseBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.ControlBox = false;
      this.Controls.Add(this.lpArticlePackageType);
      this.Controls.Add(this.txtQtyArticlePackageType);
      this.Controls.Add(this.lblArticlePackageType);
      this.Controls.Add(this.txtQuantity);
      this.Controls.Add(this.lblQuantity);
      this.Controls.Add(this.txtReq);
      this.Controls.Add(this.lblArticleDetails);
      this.Controls.Add(this.txtArticleNumber);
      this.Controls.Add(this.lblArticleNumber);
      this.Controls.Add(this.lblReq);
      this.Name = "FormWarehouseBase";
      this.Text = "FormWarehouseBase";
      this.ResumeLayout(false);

    }

    #endregion

    protected Core.Controls.TextBoxExtended txtReq;
    protected Core.Controls.LabelExtended lblArticleDetails;
    protected Core.Controls.TextBoxExtended txtArticleNumber;
    protected Core.Controls.LabelExtended lblArticleNumber;
    protected Core.Controls.LabelExtended lblReq;
    protected Core.Controls.TextBoxExtended txtQuantity;
    protected Core.Controls.LabelExtended lblQuantity;
    protected Core.Controls.ListPickerExtended lpArticlePackageType;
    protected Core.Controls.TextBoxExtended txtQtyArticlePackageType;
    protected Core.Controls.LabelExtended lblArticlePackageType;
  }
}
