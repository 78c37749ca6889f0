/*
 * Lets the user view and edit a few settings held in static ConfigurationBase properties. The
 * constructor builds the controls and then copies the current values into two text boxes and two
 * check boxes. The OK button writes the control values back and closes the form. The back button
 * closes the form without writing, so any edits are dropped.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Core.Base;
using Core.Resource;

#endregion

namespace Core.Gui.Base
{
    /// <summary>
    /// FormAppConfigData
    /// </summary>
    public class FormAppConfigData : FormBase
    {

        #region GUI ERSTELLUNG
        /// <summary>
        /// Designer container whose contents the Dispose override releases. It stays null unless
        /// components are added to it.
        /// </summary>
        private IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.TextBoxExtended txtCoreSerialization;
        private Core.Controls.TextBoxExtended txtLanguage;
        private Core.Controls.TextBoxExtended txtSaveDirectory;
        public Core.Controls.LabelExtended lblUserName;
        public Core.Controls.LabelExtended labelExtended1;
        public Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.CheckBoxExtended chkTxtSelectAll;
        private Core.Controls.CheckBoxExtended chkUseRawData;
        #endregion

        /// <summary>
        /// FormAppConfigData
        /// </summary>
        public FormAppConfigData()
        {
            try
            {
                // Raised for the whole of construction and lowered in the finally block, so it is
                // reset even when InitializeComponent or Class_To_Gui throws.
                IsProcessing = true;

                InitializeComponent();

                // Must run after InitializeComponent, because the controls it fills are created
                // there.
                Class_To_Gui();

                CloseOnEscapeKey = false;
            }
            catch (Exception ex)
            {
                // A failure is logged instead of rethrown, so the form still opens, possibly with
                // empty or partly filled fields.
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Class_To_Gui
        /// </summary>
        private void Class_To_Gui()
        {
            txtCoreSerialization.Text = ConfigurationBase.CoreSerialization;
            txtSaveDirectory.Text = ConfigurationBase.SaveDirectory;
            chkTxtSelectAll.Checked = ConfigurationBase.TextBoxSelectAll;
            chkUseRawData.Checked = ConfigurationBase.UseRawData;
        }

        /// <summary>
        /// Gui_To_Class
        /// </summary>
        private void Gui_To_Class()
        {
            ConfigurationBase.CoreSerialization = txtCoreSerialization.Text;
            // An empty or whitespace-only entry is stored as null. Any other entry is stored
            // untrimmed: "   " becomes null, while " data " is kept as " data ".
            ConfigurationBase.SaveDirectory = txtSaveDirectory.Text.Trim().Equals("") ? null : txtSaveDirectory.Text;
            ConfigurationBase.TextBoxSelectAll = chkTxtSelectAll.Checked;
            ConfigurationBase.UseRawData = chkUseRawData.Checked;
        }

        /// <summary>
        /// ApplyResources
        /// </summary>
        public override void ApplyResources()
        {
            // Only the OK caption is replaced here; the back button keeps the caption set in the
            // designer.
            btnOK.Caption = Caption.BTN_OK;
        }

        #region GUI EVENTS

        /// <summary>
        /// btnBack_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// btnOK_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Settings are written before closing, so they are already stored when the form
            // closes.
            Gui_To_Class();

            Close();
        }
        #endregion

        #region DISPOSE
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class handles the
            // rest.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppConfigData));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.txtCoreSerialization = new Core.Controls.TextBoxExtended();
            this.txtLanguage = new Core.Controls.TextBoxExtended();
            this.txtSaveDirectory = new Core.Controls.TextBoxExtended();
            this.lblUserName = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.chkTxtSelectAll = new Core.Controls.CheckBoxExtended();
            this.chkUseRawData = new Core.Controls.CheckBoxExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 108;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "Ja";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 107;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtCoreSerialization
            // 
            this.txtCoreSerialization.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtCoreSerialization.FieldValidator = null;
            this.txtCoreSerialization.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtCoreSerialization.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtCoreSerialization.IsNumeric = false;
            this.txtCoreSerialization.Location = new System.Drawing.Point(115, 8);
            this.txtCoreSerialization.Name = "txtCoreSerialization";
            this.txtCoreSerialization.Size = new System.Drawing.Size(122, 21);
            this.txtCoreSerialization.StyleName = "TextBoxDefault";
            this.txtCoreSerialization.TabIndex = 109;
            // 
            // txtLanguage
            // 
            this.txtLanguage.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLanguage.FieldValidator = null;
            this.txtLanguage.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtLanguage.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLanguage.IsNumeric = false;
            this.txtLanguage.Location = new System.Drawing.Point(88, 35);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(149, 21);
            this.txtLanguage.StyleName = "TextBoxDefault";
            this.txtLanguage.TabIndex = 110;
            // 
            // txtSaveDirectory
            // 
            this.txtSaveDirectory.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSaveDirectory.FieldValidator = null;
            this.txtSaveDirectory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtSaveDirectory.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSaveDirectory.IsNumeric = false;
            this.txtSaveDirectory.Location = new System.Drawing.Point(103, 62);
            this.txtSaveDirectory.Name = "txtSaveDirectory";
            this.txtSaveDirectory.Size = new System.Drawing.Size(134, 21);
            this.txtSaveDirectory.StyleName = "TextBoxDefault";
            this.txtSaveDirectory.TabIndex = 111;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblUserName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUserName.Location = new System.Drawing.Point(0, 12);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Rotate = false;
            this.lblUserName.Size = new System.Drawing.Size(109, 17);
            this.lblUserName.StyleName = "LabelDefault";
            this.lblUserName.TabIndex = 113;
            this.lblUserName.TabStop = false;
            this.lblUserName.Text = "CoreSerialization";
            this.lblUserName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblUserName.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(0, 39);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(82, 17);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 114;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "Language";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(0, 66);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(97, 17);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 115;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "SaveDirectory";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended2.WordWrap = false;
            // 
            // chkTxtSelectAll
            // 
            this.chkTxtSelectAll.Location = new System.Drawing.Point(3, 113);
            this.chkTxtSelectAll.Name = "chkTxtSelectAll";
            this.chkTxtSelectAll.Size = new System.Drawing.Size(131, 18);
            this.chkTxtSelectAll.StyleName = "ChkBoxDefault";
            this.chkTxtSelectAll.TabIndex = 119;
            this.chkTxtSelectAll.Text = "Textbox-SelectAll";
            // 
            // chkUseRawData
            // 
            this.chkUseRawData.Location = new System.Drawing.Point(3, 89);
            this.chkUseRawData.Name = "chkUseRawData";
            this.chkUseRawData.Size = new System.Drawing.Size(148, 18);
            this.chkUseRawData.StyleName = "ChkBoxDefault";
            this.chkUseRawData.TabIndex = 118;
            this.chkUseRawData.Text = "UseRawData";
            // 
            // FormAppConfigData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.chkTxtSelectAll);
            this.Controls.Add(this.chkUseRawData);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtSaveDirectory);
            this.Controls.Add(this.txtLanguage);
            this.Controls.Add(this.txtCoreSerialization);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormAppConfigData";
            this.Text = "Default";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
