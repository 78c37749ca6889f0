namespace Core.Gui.Base.Information
{
    partial class FormArticleInfoPickLocation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleInfoPickLocation));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
            this.lblArticleSearchString = new Core.Controls.LabelExtended();
            this.lblNameValue = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtLocationPick = new Core.Controls.TextBoxExtended();
            this.lblLocation = new Core.Controls.LabelExtended();
            this.txtReplenishmentPoint = new Core.Controls.TextBoxExtended();
            this.lblReplenishmentPoint = new Core.Controls.LabelExtended();
            this.txtMaximumStockOnPickLocation = new Core.Controls.TextBoxExtended();
            this.lblMaximumStock = new Core.Controls.LabelExtended();
            this.btnSave = new Core.Controls.ButtonExtended();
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
            this.txtArticleSearchString.Location = new System.Drawing.Point(74, 4);
            this.txtArticleSearchString.Name = "txtArticleSearchString";
            this.txtArticleSearchString.Size = new System.Drawing.Size(161, 21);
            this.txtArticleSearchString.StayInBoxAfterEnter = false;
            this.txtArticleSearchString.StyleName = "TextBoxDefault";
            this.txtArticleSearchString.TabIndex = 1;
            this.txtArticleSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtArticleSearchStringKeyPress);
            // 
            // lblArticleSearchString
            // 
            this.lblArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblArticleSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleSearchString.Location = new System.Drawing.Point(6, 5);
            this.lblArticleSearchString.Name = "lblArticleSearchString";
            this.lblArticleSearchString.Rotate = false;
            this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
            this.lblArticleSearchString.StyleName = "LabelDefault";
            this.lblArticleSearchString.TabIndex = 2;
            this.lblArticleSearchString.TabStop = false;
            this.lblArticleSearchString.Text = "#/Code:";
            this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleSearchString.WordWrap = false;
            // 
            // lblNameValue
            // 
            this.lblNameValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblNameValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNameValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblNameValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNameValue.Location = new System.Drawing.Point(6, 31);
            this.lblNameValue.Name = "lblNameValue";
            this.lblNameValue.Rotate = false;
            this.lblNameValue.Size = new System.Drawing.Size(229, 37);
            this.lblNameValue.StyleName = "LabelDefault";
            this.lblNameValue.TabIndex = 116;
            this.lblNameValue.TabStop = false;
            this.lblNameValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNameValue.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 231);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1083;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // txtLocationPick
            // 
            this.txtLocationPick.AcceptsReturn = true;
            this.txtLocationPick.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLocationPick.FieldValidator = null;
            this.txtLocationPick.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLocationPick.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLocationPick.IsNumeric = false;
            this.txtLocationPick.Location = new System.Drawing.Point(74, 73);
            this.txtLocationPick.Name = "txtLocationPick";
            this.txtLocationPick.Size = new System.Drawing.Size(161, 21);
            this.txtLocationPick.StayInBoxAfterEnter = false;
            this.txtLocationPick.StyleName = "TextBoxDefault";
            this.txtLocationPick.TabIndex = 1084;
            this.txtLocationPick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationPick_KeyPress);
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocation.Location = new System.Drawing.Point(6, 74);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Rotate = false;
            this.lblLocation.Size = new System.Drawing.Size(85, 21);
            this.lblLocation.StyleName = "LabelDefault";
            this.lblLocation.TabIndex = 1085;
            this.lblLocation.TabStop = false;
            this.lblLocation.Text = "Loc:";
            this.lblLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocation.WordWrap = false;
            // 
            // txtReplenishmentPoint
            // 
            this.txtReplenishmentPoint.AcceptsReturn = true;
            this.txtReplenishmentPoint.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtReplenishmentPoint.FieldValidator = null;
            this.txtReplenishmentPoint.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtReplenishmentPoint.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtReplenishmentPoint.IsNumeric = false;
            this.txtReplenishmentPoint.Location = new System.Drawing.Point(152, 100);
            this.txtReplenishmentPoint.Name = "txtReplenishmentPoint";
            this.txtReplenishmentPoint.Size = new System.Drawing.Size(83, 21);
            this.txtReplenishmentPoint.StayInBoxAfterEnter = false;
            this.txtReplenishmentPoint.StyleName = "TextBoxDefault";
            this.txtReplenishmentPoint.TabIndex = 1086;
            // 
            // lblReplenishmentPoint
            // 
            this.lblReplenishmentPoint.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblReplenishmentPoint.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblReplenishmentPoint.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReplenishmentPoint.Location = new System.Drawing.Point(6, 102);
            this.lblReplenishmentPoint.Name = "lblReplenishmentPoint";
            this.lblReplenishmentPoint.Rotate = false;
            this.lblReplenishmentPoint.Size = new System.Drawing.Size(146, 21);
            this.lblReplenishmentPoint.StyleName = "LabelDefault";
            this.lblReplenishmentPoint.TabIndex = 1087;
            this.lblReplenishmentPoint.TabStop = false;
            this.lblReplenishmentPoint.Text = "Repl:";
            this.lblReplenishmentPoint.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReplenishmentPoint.WordWrap = false;
            // 
            // txtMaximumStockOnPickLocation
            // 
            this.txtMaximumStockOnPickLocation.AcceptsReturn = true;
            this.txtMaximumStockOnPickLocation.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtMaximumStockOnPickLocation.FieldValidator = null;
            this.txtMaximumStockOnPickLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMaximumStockOnPickLocation.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtMaximumStockOnPickLocation.IsNumeric = false;
            this.txtMaximumStockOnPickLocation.Location = new System.Drawing.Point(152, 128);
            this.txtMaximumStockOnPickLocation.Name = "txtMaximumStockOnPickLocation";
            this.txtMaximumStockOnPickLocation.Size = new System.Drawing.Size(83, 21);
            this.txtMaximumStockOnPickLocation.StayInBoxAfterEnter = false;
            this.txtMaximumStockOnPickLocation.StyleName = "TextBoxDefault";
            this.txtMaximumStockOnPickLocation.TabIndex = 1088;
            // 
            // lblMaximumStock
            // 
            this.lblMaximumStock.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMaximumStock.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblMaximumStock.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMaximumStock.Location = new System.Drawing.Point(6, 130);
            this.lblMaximumStock.Name = "lblMaximumStock";
            this.lblMaximumStock.Rotate = false;
            this.lblMaximumStock.Size = new System.Drawing.Size(146, 21);
            this.lblMaximumStock.StyleName = "LabelDefault";
            this.lblMaximumStock.TabIndex = 1089;
            this.lblMaximumStock.TabStop = false;
            this.lblMaximumStock.Text = "Max:";
            this.lblMaximumStock.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMaximumStock.WordWrap = false;
            // 
            // btnSave
            // 
            this.btnSave.Attention = false;
            this.btnSave.AttentionImage = null;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Caption = "";
            this.btnSave.CaptionMargin = 0;
            this.btnSave.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnSave.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSave.DisabledImage")));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnSave.LabelWidth = 0;
            this.btnSave.Location = new System.Drawing.Point(195, 231);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnSave.PressedImage")));
            this.btnSave.Size = new System.Drawing.Size(40, 40);
            this.btnSave.StretchImage = true;
            this.btnSave.StyleName = "ButtonDefault";
            this.btnSave.TabIndex = 1090;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormArticleInfoPickLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtMaximumStockOnPickLocation);
            this.Controls.Add(this.lblMaximumStock);
            this.Controls.Add(this.txtReplenishmentPoint);
            this.Controls.Add(this.lblReplenishmentPoint);
            this.Controls.Add(this.txtLocationPick);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblNameValue);
            this.Controls.Add(this.txtArticleSearchString);
            this.Controls.Add(this.lblArticleSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormArticleInfoPickLocation";
            this.Text = "Articleinfo";
            this.ResumeLayout(false);

        }

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtArticleSearchString;
        private Core.Controls.LabelExtended lblArticleSearchString;
        private Core.Controls.LabelExtended lblNameValue;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.TextBoxExtended txtLocationPick;
        private Core.Controls.LabelExtended lblLocation;
        private Core.Controls.TextBoxExtended txtReplenishmentPoint;
        private Core.Controls.LabelExtended lblReplenishmentPoint;
        private Core.Controls.TextBoxExtended txtMaximumStockOnPickLocation;
        private Core.Controls.LabelExtended lblMaximumStock;
        private Core.Controls.ButtonExtended btnSave;
    }
}
