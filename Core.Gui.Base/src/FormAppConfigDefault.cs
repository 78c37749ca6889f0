/*
 * Shows a settings dialog that loads values from UserSettingsBase and ConfigurationBase into text
 * boxes and three radio buttons, and writes them back when confirmed. The constructor builds the
 * controls with InitializeComponent and then fills them with Class_To_Gui, in that order, since
 * filling needs the controls to exist. The OK handler copies the edited values back through
 * Gui_To_Class and closes the form. The back handler closes the form without copying anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;

namespace Core.Gui.Base
{
    public class FormAppConfigDefault : FormBase
    {
        #region Private Controls

        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private ButtonExtended btnOK;
        private TextBoxExtended txtUserName;
        private TextBoxExtended txtPasswort;
        private TextBoxExtended txtTourName;
        private TextBoxExtended txtPrinterID;
        public LabelExtended lblUserName;
        public LabelExtended labelExtended1;
        public LabelExtended labelExtended2;
        public LabelExtended labelExtended3;
        public LabelExtended labelExtended4;
        private TextBoxExtended txtLastTransport;
        public LabelExtended labelExtended5;
        private TextBoxExtended txtNavigationDrivePath;
        /// <summary>
        /// These three buttons share the form as their container, so WinForms lets only one of them
        /// be checked at a time.
        /// </summary>
        private RadioButton rbLive;
        private RadioButton rbTest;
        private RadioButton rbPresentation;
        public LabelExtended labelExtended6;

        /// <summary>
        /// The components container is released only on explicit disposal, when disposing is true.
        /// The base call always runs, so the form's own controls are released as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets its position, style and tab order, hooks up the two
        /// button click handlers and adds the controls to the form. Layout is suspended while this
        /// runs and resumed with ResumeLayout(false), which skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppConfigDefault));
            StatusBar = new Core.Controls.StatusBarExtended();
            btnBack = new Core.Controls.ButtonExtended();
            btnOK = new Core.Controls.ButtonExtended();
            txtUserName = new Core.Controls.TextBoxExtended();
            txtPasswort = new Core.Controls.TextBoxExtended();
            txtTourName = new Core.Controls.TextBoxExtended();
            txtPrinterID = new Core.Controls.TextBoxExtended();
            lblUserName = new Core.Controls.LabelExtended();
            labelExtended1 = new Core.Controls.LabelExtended();
            labelExtended2 = new Core.Controls.LabelExtended();
            labelExtended3 = new Core.Controls.LabelExtended();
            labelExtended4 = new Core.Controls.LabelExtended();
            txtLastTransport = new Core.Controls.TextBoxExtended();
            labelExtended5 = new Core.Controls.LabelExtended();
            txtNavigationDrivePath = new Core.Controls.TextBoxExtended();
            rbLive = new System.Windows.Forms.RadioButton();
            rbTest = new System.Windows.Forms.RadioButton();
            rbPresentation = new System.Windows.Forms.RadioButton();
            labelExtended6 = new Core.Controls.LabelExtended();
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
            this.btnBack.Click += new EventHandler(btnBack_Click);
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
            this.btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtUserName.FieldValidator = null;
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtUserName.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtUserName.IsNumeric = false;
            this.txtUserName.Location = new System.Drawing.Point(88, 8);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(149, 21);
            this.txtUserName.StyleName = "TextBoxDefault";
            this.txtUserName.TabIndex = 109;
            // 
            // txtPasswort
            // 
            this.txtPasswort.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtPasswort.FieldValidator = null;
            this.txtPasswort.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtPasswort.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtPasswort.IsNumeric = false;
            this.txtPasswort.Location = new System.Drawing.Point(88, 35);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.Size = new System.Drawing.Size(149, 21);
            this.txtPasswort.StyleName = "TextBoxDefault";
            this.txtPasswort.TabIndex = 110;
            // 
            // txtTourName
            // 
            this.txtTourName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtTourName.FieldValidator = null;
            this.txtTourName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtTourName.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtTourName.IsNumeric = false;
            this.txtTourName.Location = new System.Drawing.Point(88, 62);
            this.txtTourName.Name = "txtTourName";
            this.txtTourName.Size = new System.Drawing.Size(149, 21);
            this.txtTourName.StyleName = "TextBoxDefault";
            this.txtTourName.TabIndex = 111;
            // 
            // txtPrinterID
            // 
            this.txtPrinterID.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtPrinterID.FieldValidator = null;
            this.txtPrinterID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtPrinterID.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtPrinterID.IsNumeric = false;
            this.txtPrinterID.Location = new System.Drawing.Point(88, 89);
            this.txtPrinterID.Name = "txtPrinterID";
            this.txtPrinterID.Size = new System.Drawing.Size(149, 21);
            this.txtPrinterID.StyleName = "TextBoxDefault";
            this.txtPrinterID.TabIndex = 112;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblUserName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUserName.Location = new System.Drawing.Point(0, 12);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Rotate = false;
            this.lblUserName.Size = new System.Drawing.Size(79, 17);
            this.lblUserName.StyleName = "LabelDefault";
            this.lblUserName.TabIndex = 113;
            this.lblUserName.TabStop = false;
            this.lblUserName.Text = "UserName";
            this.lblUserName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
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
            this.labelExtended1.Text = "Passwort";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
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
            this.labelExtended2.Size = new System.Drawing.Size(82, 17);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 115;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "TourName";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended3
            // 
            this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended3.Location = new System.Drawing.Point(0, 93);
            this.labelExtended3.Name = "labelExtended3";
            this.labelExtended3.Rotate = false;
            this.labelExtended3.Size = new System.Drawing.Size(82, 17);
            this.labelExtended3.StyleName = "LabelDefault";
            this.labelExtended3.TabIndex = 116;
            this.labelExtended3.TabStop = false;
            this.labelExtended3.Text = "PrinterID";
            this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended3.WordWrap = false;
            // 
            // labelExtended4
            // 
            this.labelExtended4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended4.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended4.Location = new System.Drawing.Point(0, 120);
            this.labelExtended4.Name = "labelExtended4";
            this.labelExtended4.Rotate = false;
            this.labelExtended4.Size = new System.Drawing.Size(82, 17);
            this.labelExtended4.StyleName = "LabelDefault";
            this.labelExtended4.TabIndex = 118;
            this.labelExtended4.TabStop = false;
            this.labelExtended4.Text = "LastTrans";
            this.labelExtended4.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended4.WordWrap = false;
            // 
            // txtLastTransport
            // 
            this.txtLastTransport.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLastTransport.FieldValidator = null;
            this.txtLastTransport.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtLastTransport.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLastTransport.IsNumeric = false;
            this.txtLastTransport.Location = new System.Drawing.Point(88, 116);
            this.txtLastTransport.Name = "txtLastTransport";
            this.txtLastTransport.Size = new System.Drawing.Size(149, 21);
            this.txtLastTransport.StyleName = "TextBoxDefault";
            this.txtLastTransport.TabIndex = 117;
            // 
            // labelExtended5
            // 
            this.labelExtended5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended5.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended5.Location = new System.Drawing.Point(0, 147);
            this.labelExtended5.Name = "labelExtended5";
            this.labelExtended5.Rotate = false;
            this.labelExtended5.Size = new System.Drawing.Size(82, 17);
            this.labelExtended5.StyleName = "LabelDefault";
            this.labelExtended5.TabIndex = 120;
            this.labelExtended5.TabStop = false;
            this.labelExtended5.Text = "NaviPath";
            this.labelExtended5.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended5.WordWrap = false;
            // 
            // txtNavigationDrivePath
            // 
            this.txtNavigationDrivePath.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNavigationDrivePath.FieldValidator = null;
            this.txtNavigationDrivePath.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtNavigationDrivePath.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNavigationDrivePath.IsNumeric = false;
            this.txtNavigationDrivePath.Location = new System.Drawing.Point(88, 143);
            this.txtNavigationDrivePath.Name = "txtNavigationDrivePath";
            this.txtNavigationDrivePath.Size = new System.Drawing.Size(149, 21);
            this.txtNavigationDrivePath.StyleName = "TextBoxDefault";
            this.txtNavigationDrivePath.TabIndex = 119;
            // 
            // rbLive
            // 
            this.rbLive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rbLive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.rbLive.Location = new System.Drawing.Point(66, 191);
            this.rbLive.Name = "rbLive";
            this.rbLive.Size = new System.Drawing.Size(100, 20);
            this.rbLive.TabIndex = 121;
            this.rbLive.Text = "Live";
            // 
            // rbTest
            // 
            this.rbTest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rbTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.rbTest.Location = new System.Drawing.Point(66, 217);
            this.rbTest.Name = "rbTest";
            this.rbTest.Size = new System.Drawing.Size(100, 20);
            this.rbTest.TabIndex = 122;
            this.rbTest.Text = "Test";
            // 
            // rbPresentation
            // 
            this.rbPresentation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rbPresentation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.rbPresentation.Location = new System.Drawing.Point(66, 243);
            this.rbPresentation.Name = "rbPresentation";
            this.rbPresentation.Size = new System.Drawing.Size(108, 20);
            this.rbPresentation.TabIndex = 123;
            this.rbPresentation.Text = "Presentation";
            // 
            // labelExtended6
            // 
            this.labelExtended6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended6.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended6.Location = new System.Drawing.Point(52, 170);
            this.labelExtended6.Name = "labelExtended6";
            this.labelExtended6.Rotate = false;
            this.labelExtended6.Size = new System.Drawing.Size(141, 17);
            this.labelExtended6.StyleName = "LabelDefault";
            this.labelExtended6.TabIndex = 124;
            this.labelExtended6.TabStop = false;
            this.labelExtended6.Text = "DestinationSystem";
            this.labelExtended6.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended6.WordWrap = false;
            // 
            // FormAppConfigDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.labelExtended6);
            this.Controls.Add(this.rbPresentation);
            this.Controls.Add(this.rbTest);
            this.Controls.Add(this.rbLive);
            this.Controls.Add(this.labelExtended5);
            this.Controls.Add(this.txtNavigationDrivePath);
            this.Controls.Add(this.labelExtended4);
            this.Controls.Add(this.txtLastTransport);
            this.Controls.Add(this.labelExtended3);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtPrinterID);
            this.Controls.Add(this.txtTourName);
            this.Controls.Add(this.txtPasswort);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormAppConfigDefault";
            this.Text = "Default";
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor
        public FormAppConfigDefault()
        {
            // Any failure while building or filling the form is only logged, so the form can open
            // partly filled. IsProcessing is reset in finally either way.
            try
            {
                IsProcessing = true;
                InitializeComponent();
                Class_To_Gui();
                CloseOnEscapeKey = false;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region Methods
        private void Class_To_Gui()
        {
            txtLastTransport.Text = UserSettingsBase.LastTransport;
            txtNavigationDrivePath.Text = ConfigurationBase.NavigationDrivePath;
            txtUserName.Text = UserSettingsBase.DefaultUserName;
            txtPasswort.Text = UserSettingsBase.DefaultPassword;
            // The ID is nullable, and a null ID shows as an empty box. Saving an empty box stores
            // null again.
            txtPrinterID.Text = UserSettingsBase.DefaultPrinterID.ToString();
            txtTourName.Text = UserSettingsBase.DefaultTourName;

            // Matching ignores case. An unknown value leaves all three radio buttons unchecked.
            switch (ConfigurationBase.DestinationSystem.ToLower())
            {
                case "live":
                    rbLive.Checked = true;
                    break;
                case "test":
                    rbTest.Checked = true;
                    break;
                case "presentation":
                    rbPresentation.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void Gui_To_Class()
        {
            // Blank or whitespace-only printer ID text stores null. Any other text must parse as an
            // Int32, or Convert.ToInt32 throws before any setting is written.
            int? printerID = null;
            // Worked cases: " 12 " is not blank after Trim, and Convert.ToInt32 accepts the
            // surrounding spaces, giving 12. "abc" throws FormatException, and a value above
            // Int32.MaxValue throws OverflowException. btnOK_Click catches both of these.
            if (!txtPrinterID.Text.Trim().Equals(""))
                printerID = Convert.ToInt32(txtPrinterID.Text);

            // Blank or whitespace-only text is stored as null. Other text is stored untrimmed.
            UserSettingsBase.LastTransport = (txtLastTransport.Text.Trim().Equals("") ? null : txtLastTransport.Text);
            // Unlike the other fields, this value is written to ConfigurationBase rather than
            // UserSettingsBase.
            ConfigurationBase.NavigationDrivePath = (txtNavigationDrivePath.Text.Trim().Equals("") ? null : txtNavigationDrivePath.Text);
            // Name and password are stored as typed, even when empty.
            UserSettingsBase.DefaultUserName = txtUserName.Text;
            UserSettingsBase.DefaultPassword = txtPasswort.Text;
            UserSettingsBase.DefaultTourName = (txtTourName.Text.Trim().Equals("") ? null : txtTourName.Text);

            // The printer ID was parsed above, before any setting was written.
            UserSettingsBase.DefaultPrinterID = printerID;

            // With no radio button checked, saving stores "presentation".
            if (rbLive.Checked)
                ConfigurationBase.DestinationSystem = "live";
            else if (rbTest.Checked)
                ConfigurationBase.DestinationSystem = "test";
            else
                ConfigurationBase.DestinationSystem = "presentation";
        }

        /// <summary>
        /// Only the OK button's caption is replaced from resources. btnBack keeps the caption set
        /// in InitializeComponent.
        /// </summary>
        public override void ApplyResources()
        {
            btnOK.Caption = Core.Resource.Caption.BTN_OK;
        }
        #endregion

        #region EventHandler, Delegates
        /// <summary>
        /// Closes without writing any setting back.
        /// </summary>
        private void btnBack_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            // Writes the settings back before closing. If the printer ID cannot be parsed, nothing
            // is written, the failure is logged and the form stays open.
            try
            {
                // Only FormatException and OverflowException are caught below. Any other exception
                // from a setting setter passes out of this handler uncaught, and any settings
                // written before it keep their new values.
                Gui_To_Class();
                Close();
            }
            catch (FormatException ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            catch (OverflowException ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
        }
        #endregion
    }
}
