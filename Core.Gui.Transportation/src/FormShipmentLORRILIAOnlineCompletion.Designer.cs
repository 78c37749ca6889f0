namespace Core.Gui.Transportation
{
    partial class FormShipmentLORRILIAOnlineCompletion
    {
        private System.ComponentModel.IContainer components;
        private Core.Controls.LabelExtended lblSum;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblDebit;
        private Core.Controls.LabelExtended lblActual;
        private Core.Controls.LabelExtended lblDiff;
        private Core.Controls.LabelExtended lblShpDiff;
        private Core.Controls.LabelExtended lblShpActual;
        private Core.Controls.LabelExtended lblShpDebit;
        private Core.Controls.LabelExtended lblShipments;
        private Core.Controls.LabelExtended lblCllDiff;
        private Core.Controls.LabelExtended lblCllActual;
        private Core.Controls.LabelExtended lblCllDebit;
        private Core.Controls.LabelExtended lblColli;
        private Core.Controls.LabelExtended lblCllSCNDiff;
        private Core.Controls.LabelExtended lblCllSCNActual;
        private Core.Controls.LabelExtended lblCllSCNDebit;
        private Core.Controls.LabelExtended lblColliSCN;
        private Core.Controls.LabelExtended lblCllSPNDebit;
        private Core.Controls.LabelExtended lblColliSPN;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentLORRILIAOnlineCompletion));
            this.lblSum = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblDebit = new Core.Controls.LabelExtended();
            this.lblActual = new Core.Controls.LabelExtended();
            this.lblDiff = new Core.Controls.LabelExtended();
            this.lblShpDiff = new Core.Controls.LabelExtended();
            this.lblShpActual = new Core.Controls.LabelExtended();
            this.lblShpDebit = new Core.Controls.LabelExtended();
            this.lblShipments = new Core.Controls.LabelExtended();
            this.lblCllDiff = new Core.Controls.LabelExtended();
            this.lblCllActual = new Core.Controls.LabelExtended();
            this.lblCllDebit = new Core.Controls.LabelExtended();
            this.lblColli = new Core.Controls.LabelExtended();
            this.lblCllSCNDiff = new Core.Controls.LabelExtended();
            this.lblCllSCNActual = new Core.Controls.LabelExtended();
            this.lblCllSCNDebit = new Core.Controls.LabelExtended();
            this.lblColliSCN = new Core.Controls.LabelExtended();
            this.lblCllSPNDebit = new Core.Controls.LabelExtended();
            this.lblColliSPN = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblSum.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.White;
            this.lblSum.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSum.Location = new System.Drawing.Point(3, 5);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(107, 30);
            this.lblSum.StyleName = "LabelDefault";
            this.lblSum.TabIndex = 1068;
            this.lblSum.TabStop = false;
            this.lblSum.Text = "Summen";
            this.lblSum.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSum.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            this.StatusBar.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(4, 224);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1077;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblDebit
            // 
            this.lblDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDebit.ForeColor = System.Drawing.Color.White;
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDebit.Location = new System.Drawing.Point(116, 5);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(36, 30);
            this.lblDebit.StyleName = "LabelRightAlignDefault";
            this.lblDebit.TabIndex = 1078;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Soll";
            this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDebit.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblActual.ForeColor = System.Drawing.Color.White;
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblActual.Location = new System.Drawing.Point(158, 5);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(36, 30);
            this.lblActual.StyleName = "LabelRightAlignDefault";
            this.lblActual.TabIndex = 1079;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "Ist";
            this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblActual.WordWrap = false;
            // 
            // lblDiff
            // 
            this.lblDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDiff.ForeColor = System.Drawing.Color.White;
            this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDiff.Location = new System.Drawing.Point(200, 5);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(36, 30);
            this.lblDiff.StyleName = "LabelRightAlignDefault";
            this.lblDiff.TabIndex = 1080;
            this.lblDiff.TabStop = false;
            this.lblDiff.Text = "Diff";
            this.lblDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDiff.WordWrap = false;
            // 
            // lblShpDiff
            // 
            this.lblShpDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShpDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShpDiff.ForeColor = System.Drawing.Color.White;
            this.lblShpDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblShpDiff.Location = new System.Drawing.Point(200, 41);
            this.lblShpDiff.Name = "lblShpDiff";
            this.lblShpDiff.Size = new System.Drawing.Size(36, 30);
            this.lblShpDiff.StyleName = "LabelRightAlignDefault";
            this.lblShpDiff.TabIndex = 1084;
            this.lblShpDiff.TabStop = false;
            this.lblShpDiff.Text = "Diff";
            this.lblShpDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblShpDiff.WordWrap = false;
            // 
            // lblShpActual
            // 
            this.lblShpActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShpActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShpActual.ForeColor = System.Drawing.Color.White;
            this.lblShpActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblShpActual.Location = new System.Drawing.Point(158, 41);
            this.lblShpActual.Name = "lblShpActual";
            this.lblShpActual.Size = new System.Drawing.Size(36, 30);
            this.lblShpActual.StyleName = "LabelRightAlignDefault";
            this.lblShpActual.TabIndex = 1083;
            this.lblShpActual.TabStop = false;
            this.lblShpActual.Text = "Ist";
            this.lblShpActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblShpActual.WordWrap = false;
            // 
            // lblShpDebit
            // 
            this.lblShpDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShpDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShpDebit.ForeColor = System.Drawing.Color.White;
            this.lblShpDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblShpDebit.Location = new System.Drawing.Point(116, 41);
            this.lblShpDebit.Name = "lblShpDebit";
            this.lblShpDebit.Size = new System.Drawing.Size(37, 30);
            this.lblShpDebit.StyleName = "LabelRightAlignDefault";
            this.lblShpDebit.TabIndex = 1082;
            this.lblShpDebit.TabStop = false;
            this.lblShpDebit.Text = "Soll";
            this.lblShpDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblShpDebit.WordWrap = false;
            // 
            // lblShipments
            // 
            this.lblShipments.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShipments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipments.ForeColor = System.Drawing.Color.White;
            this.lblShipments.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipments.Location = new System.Drawing.Point(3, 41);
            this.lblShipments.Name = "lblShipments";
            this.lblShipments.Size = new System.Drawing.Size(107, 30);
            this.lblShipments.StyleName = "LabelDefault";
            this.lblShipments.TabIndex = 1081;
            this.lblShipments.TabStop = false;
            this.lblShipments.Text = "Sendungen:";
            this.lblShipments.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblShipments.WordWrap = false;
            // 
            // lblCllDiff
            // 
            this.lblCllDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDiff.ForeColor = System.Drawing.Color.White;
            this.lblCllDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllDiff.Location = new System.Drawing.Point(200, 77);
            this.lblCllDiff.Name = "lblCllDiff";
            this.lblCllDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllDiff.TabIndex = 1088;
            this.lblCllDiff.TabStop = false;
            this.lblCllDiff.Text = "Diff";
            this.lblCllDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllDiff.WordWrap = false;
            // 
            // lblCllActual
            // 
            this.lblCllActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllActual.ForeColor = System.Drawing.Color.White;
            this.lblCllActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllActual.Location = new System.Drawing.Point(158, 77);
            this.lblCllActual.Name = "lblCllActual";
            this.lblCllActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllActual.StyleName = "LabelRightAlignDefault";
            this.lblCllActual.TabIndex = 1087;
            this.lblCllActual.TabStop = false;
            this.lblCllActual.Text = "Ist";
            this.lblCllActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllActual.WordWrap = false;
            // 
            // lblCllDebit
            // 
            this.lblCllDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllDebit.Location = new System.Drawing.Point(116, 77);
            this.lblCllDebit.Name = "lblCllDebit";
            this.lblCllDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllDebit.TabIndex = 1086;
            this.lblCllDebit.TabStop = false;
            this.lblCllDebit.Text = "Soll";
            this.lblCllDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllDebit.WordWrap = false;
            // 
            // lblColli
            // 
            this.lblColli.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColli.ForeColor = System.Drawing.Color.White;
            this.lblColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColli.Location = new System.Drawing.Point(3, 77);
            this.lblColli.Name = "lblColli";
            this.lblColli.Size = new System.Drawing.Size(107, 30);
            this.lblColli.StyleName = "LabelDefault";
            this.lblColli.TabIndex = 1085;
            this.lblColli.TabStop = false;
            this.lblColli.Text = "Colli:";
            this.lblColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColli.WordWrap = false;
            // 
            // lblCllSCNDiff
            // 
            this.lblCllSCNDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSCNDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDiff.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNDiff.Location = new System.Drawing.Point(200, 113);
            this.lblCllSCNDiff.Name = "lblCllSCNDiff";
            this.lblCllSCNDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDiff.TabIndex = 1092;
            this.lblCllSCNDiff.TabStop = false;
            this.lblCllSCNDiff.Text = "Diff";
            this.lblCllSCNDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllSCNDiff.WordWrap = false;
            // 
            // lblCllSCNActual
            // 
            this.lblCllSCNActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSCNActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNActual.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNActual.Location = new System.Drawing.Point(158, 113);
            this.lblCllSCNActual.Name = "lblCllSCNActual";
            this.lblCllSCNActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNActual.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNActual.TabIndex = 1091;
            this.lblCllSCNActual.TabStop = false;
            this.lblCllSCNActual.Text = "Ist";
            this.lblCllSCNActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllSCNActual.WordWrap = false;
            // 
            // lblCllSCNDebit
            // 
            this.lblCllSCNDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSCNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNDebit.Location = new System.Drawing.Point(116, 113);
            this.lblCllSCNDebit.Name = "lblCllSCNDebit";
            this.lblCllSCNDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDebit.TabIndex = 1090;
            this.lblCllSCNDebit.TabStop = false;
            this.lblCllSCNDebit.Text = "Soll";
            this.lblCllSCNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllSCNDebit.WordWrap = false;
            // 
            // lblColliSCN
            // 
            this.lblColliSCN.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblColliSCN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColliSCN.ForeColor = System.Drawing.Color.White;
            this.lblColliSCN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColliSCN.Location = new System.Drawing.Point(3, 113);
            this.lblColliSCN.Name = "lblColliSCN";
            this.lblColliSCN.Size = new System.Drawing.Size(107, 30);
            this.lblColliSCN.StyleName = "LabelDefault";
            this.lblColliSCN.TabIndex = 1089;
            this.lblColliSCN.TabStop = false;
            this.lblColliSCN.Text = "Scan. Colli:";
            this.lblColliSCN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColliSCN.WordWrap = false;
            // 
            // lblCllSPNDebit
            // 
            this.lblCllSPNDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSPNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSPNDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllSPNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSPNDebit.Location = new System.Drawing.Point(200, 149);
            this.lblCllSPNDebit.Name = "lblCllSPNDebit";
            this.lblCllSPNDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllSPNDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllSPNDebit.TabIndex = 1094;
            this.lblCllSPNDebit.TabStop = false;
            this.lblCllSPNDebit.Text = "Diff";
            this.lblCllSPNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCllSPNDebit.WordWrap = false;
            // 
            // lblColliSPN
            // 
            this.lblColliSPN.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblColliSPN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColliSPN.ForeColor = System.Drawing.Color.White;
            this.lblColliSPN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColliSPN.Location = new System.Drawing.Point(3, 149);
            this.lblColliSPN.Name = "lblColliSPN";
            this.lblColliSPN.Size = new System.Drawing.Size(107, 30);
            this.lblColliSPN.StyleName = "LabelDefault";
            this.lblColliSPN.TabIndex = 1093;
            this.lblColliSPN.TabStop = false;
            this.lblColliSPN.Text = "Überz. Colli:";
            this.lblColliSPN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColliSPN.WordWrap = false;
            // 
            // FormShipmentLORRILIAOnlineCompletion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblCllSPNDebit);
            this.Controls.Add(this.lblColliSPN);
            this.Controls.Add(this.lblCllSCNDiff);
            this.Controls.Add(this.lblCllSCNActual);
            this.Controls.Add(this.lblCllSCNDebit);
            this.Controls.Add(this.lblColliSCN);
            this.Controls.Add(this.lblCllDiff);
            this.Controls.Add(this.lblCllActual);
            this.Controls.Add(this.lblCllDebit);
            this.Controls.Add(this.lblColli);
            this.Controls.Add(this.lblShpDiff);
            this.Controls.Add(this.lblShpActual);
            this.Controls.Add(this.lblShpDebit);
            this.Controls.Add(this.lblShipments);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblSum);
            this.Name = "FormShipmentLORRILIAOnlineCompletion";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);
        }
    }
}
