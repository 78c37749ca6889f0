using System;
using System.Drawing;
using System.Windows.Forms;
#if DOTNET_4_0
using Microsoft.WindowsCE.Forms;
#endif

namespace Core.Gui.Base
{
    /// <summary />
    partial class FormAppConfigMenu
    {
        /// <summary />
        private System.ComponentModel.IContainer components;

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnTest;
        private Core.Controls.ButtonExtended btnLive;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnUpdate;
        private Core.Controls.ButtonExtended btnDefault;
        private Core.Controls.ButtonExtended btnGeneral;
        private Core.Controls.ButtonExtended btnPresentation;
        #region "ACESS Controls"
        public Core.Controls.ButtonExtended btnCancel;
        #endregion
        private Core.Controls.ButtonExtended btnData;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppConfigMenu));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnTest = new Core.Controls.ButtonExtended();
            this.btnLive = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnUpdate = new Core.Controls.ButtonExtended();
            this.btnDefault = new Core.Controls.ButtonExtended();
            this.btnGeneral = new Core.Controls.ButtonExtended();
            this.btnPresentation = new Core.Controls.ButtonExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.btnData = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(95)), ((System.Byte)(89)), ((System.Byte)(85)));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // btnTest
            // 
            this.btnTest.Attention = false;
            this.btnTest.AttentionImage = null;
            this.btnTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTest.BackgroundImage")));
            this.btnTest.Caption = "Test";
            this.btnTest.CaptionMargin = 5;
            this.btnTest.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnTest.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnTest.DisabledImage")));
            this.btnTest.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnTest.LabelWidth = 0;
            this.btnTest.Location = new System.Drawing.Point(93, 20);
            this.btnTest.Name = "btnTest";
            this.btnTest.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnTest.PressedImage")));
            this.btnTest.Size = new System.Drawing.Size(52, 65);
            this.btnTest.StretchImage = true;
            this.btnTest.StyleName = "ButtonSmallCaption";
            this.btnTest.TabIndex = 108;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnLive
            // 
            this.btnLive.Attention = false;
            this.btnLive.AttentionImage = null;
            this.btnLive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLive.BackgroundImage")));
            this.btnLive.Caption = "Live";
            this.btnLive.CaptionMargin = 5;
            this.btnLive.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLive.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLive.DisabledImage")));
            this.btnLive.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLive.LabelWidth = 0;
            this.btnLive.Location = new System.Drawing.Point(18, 20);
            this.btnLive.Name = "btnLive";
            this.btnLive.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLive.PressedImage")));
            this.btnLive.Size = new System.Drawing.Size(52, 65);
            this.btnLive.StretchImage = true;
            this.btnLive.StyleName = "ButtonSmallCaption";
            this.btnLive.TabIndex = 107;
            this.btnLive.Click += new System.EventHandler(this.btnLive_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "OK";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(168, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(52, 65);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonSmallCaption";
            this.btnOK.TabIndex = 112;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Attention = false;
            this.btnUpdate.AttentionImage = null;
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.Caption = "Update";
            this.btnUpdate.CaptionMargin = 5;
            this.btnUpdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnUpdate.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.DisabledImage")));
            this.btnUpdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnUpdate.LabelWidth = 0;
            this.btnUpdate.Location = new System.Drawing.Point(93, 105);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.PressedImage")));
            this.btnUpdate.Size = new System.Drawing.Size(52, 65);
            this.btnUpdate.StretchImage = true;
            this.btnUpdate.StyleName = "ButtonSmallCaption";
            this.btnUpdate.TabIndex = 110;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Attention = false;
            this.btnDefault.AttentionImage = null;
            this.btnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.BackgroundImage")));
            this.btnDefault.Caption = "Default";
            this.btnDefault.CaptionMargin = 5;
            this.btnDefault.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDefault.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.DisabledImage")));
            this.btnDefault.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDefault.LabelWidth = 0;
            this.btnDefault.Location = new System.Drawing.Point(168, 105);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.PressedImage")));
            this.btnDefault.Size = new System.Drawing.Size(52, 65);
            this.btnDefault.StretchImage = true;
            this.btnDefault.StyleName = "ButtonSmallCaption";
            this.btnDefault.TabIndex = 111;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnGeneral
            // 
            this.btnGeneral.Attention = false;
            this.btnGeneral.AttentionImage = null;
            this.btnGeneral.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGeneral.BackgroundImage")));
            this.btnGeneral.Caption = "General";
            this.btnGeneral.CaptionMargin = 5;
            this.btnGeneral.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnGeneral.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnGeneral.DisabledImage")));
            this.btnGeneral.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnGeneral.LabelWidth = 0;
            this.btnGeneral.Location = new System.Drawing.Point(18, 105);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnGeneral.PressedImage")));
            this.btnGeneral.Size = new System.Drawing.Size(52, 65);
            this.btnGeneral.StretchImage = true;
            this.btnGeneral.StyleName = "ButtonSmallCaption";
            this.btnGeneral.TabIndex = 109;
            this.btnGeneral.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnPresentation
            // 
            this.btnPresentation.Attention = false;
            this.btnPresentation.AttentionImage = null;
            this.btnPresentation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPresentation.BackgroundImage")));
            this.btnPresentation.Caption = "Presentation";
            this.btnPresentation.CaptionMargin = 5;
            this.btnPresentation.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPresentation.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPresentation.DisabledImage")));
            this.btnPresentation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPresentation.LabelWidth = 0;
            this.btnPresentation.Location = new System.Drawing.Point(168, 20);
            this.btnPresentation.Name = "btnPresentation";
            this.btnPresentation.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPresentation.PressedImage")));
            this.btnPresentation.Size = new System.Drawing.Size(52, 65);
            this.btnPresentation.StretchImage = true;
            this.btnPresentation.StyleName = "ButtonSmallCaption";
            this.btnPresentation.TabIndex = 113;
            this.btnPresentation.Click += new System.EventHandler(this.btnPresentation_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "Abbrechen";
            this.btnCancel.CaptionMargin = 0;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(18, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(52, 65);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonSmallCaption";
            this.btnCancel.TabIndex = 114;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnData
            // 
            this.btnData.Attention = false;
            this.btnData.AttentionImage = null;
            this.btnData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnData.BackgroundImage")));
            this.btnData.Caption = "Data";
            this.btnData.CaptionMargin = 5;
            this.btnData.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnData.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnData.DisabledImage")));
            this.btnData.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnData.LabelWidth = 0;
            this.btnData.Location = new System.Drawing.Point(93, 190);
            this.btnData.Name = "btnData";
            this.btnData.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnData.PressedImage")));
            this.btnData.Size = new System.Drawing.Size(52, 65);
            this.btnData.StretchImage = true;
            this.btnData.StyleName = "ButtonSmallCaption";
            this.btnData.TabIndex = 115;
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // FormAppConfigMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPresentation);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnLive);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnGeneral);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormAppConfigMenu";
            this.Text = "AppConfigMenu";
            this.ResumeLayout(false);
        }



    }
}
