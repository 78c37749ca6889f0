namespace Core.Gui.Base.Information
{
  partial class FormLocationInfoColloList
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLocationInfoColloList));
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.txtWarehouseLocationSearchString = new Core.Controls.TextBoxExtended();
      this.lblWarehouseLocationSearchString = new Core.Controls.LabelExtended();
      this.gridColloList = new Core.Controls.DataGridExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.lblColloCount = new Core.Controls.LabelExtended();
      this.btnColloNotAvailable = new Core.Controls.ButtonExtended();
      this.btnColloInfo = new Core.Controls.ButtonExtended();
      ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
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
      this.StatusBar.TabStop = false;
      //
      // txtWarehouseLocationSearchString
      //
      this.txtWarehouseLocationSearchString.AcceptsReturn = true;
      this.txtWarehouseLocationSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtWarehouseLocationSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.txtWarehouseLocationSearchString.FieldValidator = null;
      this.txtWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtWarehouseLocationSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      this.txtWarehouseLocationSearchString.IsNumeric = false;
      this.txtWarehouseLocationSearchString.Location = new System.Drawing.Point(79, 4);
      this.txtWarehouseLocationSearchString.Name = "txtWarehouseLocationSearchString";
      this.txtWarehouseLocationSearchString.Size = new System.Drawing.Size(154, 21);
      this.txtWarehouseLocationSearchString.StyleName = "TextBoxDefault";
      this.txtWarehouseLocationSearchString.TabIndex = 1;
      this.txtWarehouseLocationSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWarehouseLocationSearchStringKeyPress);
      //
      // lblWarehouseLocationSearchString
      //
      this.lblWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblWarehouseLocationSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblWarehouseLocationSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblWarehouseLocationSearchString.Location = new System.Drawing.Point(4, 7);
      this.lblWarehouseLocationSearchString.Name = "lblWarehouseLocationSearchString";
      this.lblWarehouseLocationSearchString.Rotate = false;
      this.lblWarehouseLocationSearchString.Size = new System.Drawing.Size(85, 17);
      this.lblWarehouseLocationSearchString.StyleName = "LabelDefault";
      this.lblWarehouseLocationSearchString.TabIndex = 111;
      this.lblWarehouseLocationSearchString.TabStop = false;
      this.lblWarehouseLocationSearchString.Text = "#/Code:";
      this.lblWarehouseLocationSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
      this.lblWarehouseLocationSearchString.WordWrap = false;
      //
      // gridColloList
      //
      this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
      this.gridColloList.Location = new System.Drawing.Point(0, 30);
      this.gridColloList.Name = "gridColloList";
      this.gridColloList.RowHeadersVisible = false;
      this.gridColloList.SelectedItem = null;
      this.gridColloList.Size = new System.Drawing.Size(240, 190);
      this.gridColloList.StyleName = "DataGridDefault";
      this.gridColloList.TabIndex = 112;
      this.gridColloList.CurrentCellChanged += new System.EventHandler(this.gridColloList_CurrentCellChanged);
      this.gridColloList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridColloListKeyPress);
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
      this.btnBack.Location = new System.Drawing.Point(4, 226);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new System.Drawing.Size(40, 40);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonDefault";
      this.btnBack.TabIndex = 1071;
      this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
      //
      // lblColloCount
      //
      this.lblColloCount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblColloCount.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblColloCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblColloCount.Location = new System.Drawing.Point(50, 237);
      this.lblColloCount.Name = "lblColloCount";
      this.lblColloCount.Rotate = false;
      this.lblColloCount.Size = new System.Drawing.Size(81, 17);
      this.lblColloCount.StyleName = "LabelDefault";
      this.lblColloCount.TabIndex = 1072;
      this.lblColloCount.TabStop = false;
      this.lblColloCount.Text = "#/Code:";
      this.lblColloCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
      this.lblColloCount.WordWrap = false;
      //
      // btnColloNotAvailable
      //
      this.btnColloNotAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnColloNotAvailable.Attention = false;
      this.btnColloNotAvailable.AttentionImage = null;
      this.btnColloNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloNotAvailable.BackgroundImage")));
      this.btnColloNotAvailable.Caption = "";
      this.btnColloNotAvailable.CaptionMargin = 0;
      this.btnColloNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnColloNotAvailable.DisabledImage = null;
      this.btnColloNotAvailable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnColloNotAvailable.LabelWidth = 0;
      this.btnColloNotAvailable.Location = new System.Drawing.Point(197, 226);
      this.btnColloNotAvailable.Name = "btnColloNotAvailable";
      this.btnColloNotAvailable.PressedImage = null;
      this.btnColloNotAvailable.Size = new System.Drawing.Size(40, 40);
      this.btnColloNotAvailable.StretchImage = true;
      this.btnColloNotAvailable.StyleName = "ButtonDefault";
      this.btnColloNotAvailable.TabIndex = 1073;
      this.btnColloNotAvailable.Text = "C# NA";
      this.btnColloNotAvailable.Click += new System.EventHandler(this.btnColloNotAvailable_Click);
      //
      // btnColloInfo
      //
      this.btnColloInfo.Attention = false;
      this.btnColloInfo.AttentionImage = null;
      this.btnColloInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.BackgroundImage")));
      this.btnColloInfo.Caption = "";
      this.btnColloInfo.CaptionMargin = 0;
      this.btnColloInfo.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnColloInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.DisabledImage")));
      this.btnColloInfo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnColloInfo.LabelWidth = 0;
      this.btnColloInfo.Location = new System.Drawing.Point(137, 226);
      this.btnColloInfo.Name = "btnColloInfo";
      this.btnColloInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.PressedImage")));
      this.btnColloInfo.Size = new System.Drawing.Size(40, 40);
      this.btnColloInfo.StretchImage = true;
      this.btnColloInfo.StyleName = "ButtonDefault";
      this.btnColloInfo.TabIndex = 1083;
      this.btnColloInfo.Click += new System.EventHandler(this.btnColloInfo_Click);
      //
      // FormLocationInfoColloList
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.Controls.Add(this.btnColloInfo);
      this.Controls.Add(this.btnColloNotAvailable);
      this.Controls.Add(this.lblColloCount);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.gridColloList);
      this.Controls.Add(this.txtWarehouseLocationSearchString);
      this.Controls.Add(this.lblWarehouseLocationSearchString);
      this.Controls.Add(this.StatusBar);
      this.Name = "FormLocationInfoColloList";
      this.Text = "Location Info";
      ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
      this.ResumeLayout(false);
    }

    private Core.Controls.StatusBarExtended StatusBar;
    private Core.Controls.TextBoxExtended txtWarehouseLocationSearchString;
    private Core.Controls.LabelExtended lblWarehouseLocationSearchString;
    public Core.Controls.DataGridExtended gridColloList;
    private Core.Controls.ButtonExtended btnBack;
    private Core.Controls.LabelExtended lblColloCount;
    private Core.Controls.ButtonExtended btnColloNotAvailable;
    private Core.Controls.ButtonExtended btnColloInfo;
  }
}
