using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BRINENOR.NET.UI;

namespace BRINENOR.NET.UI
{
    public class HTMLPromptControl : System.Windows.Forms.Form, IControl
    {
        public void OnFButtonClick(object sender)
        {
        }

        private MessageBoxButtons _Buttons = MessageBoxButtons.YesNo;
        /// <summary>
        /// Only the OK value changes the menu: the first item becomes "OK" and the second is
        /// removed. Assigning another value later neither relabels nor re-adds it.
        /// </summary>
        public MessageBoxButtons Buttons
        {
            get { return this._Buttons; }
            set
            {
                this._Buttons = value;
                if (this.Buttons == MessageBoxButtons.OK)
                {
                    btnYes.Text = "OK";
                    this.mainMenu1.MenuItems.Remove(this.btnNo);
                }
            }
        }

        int TabOriginalHeight = 0;
        private bool canType = true;

        public HTMLPromptControl()
        {
            InitializeComponent();

            // On Windows CE the panel starts below the menu bar height.
            if (Base.DeviceManager.DeviceFactory.isWinCE)
            {
                panel1.Top = SystemInformation.MenuHeight;
                TabOriginalHeight = this.ClientSize.Height - panel1.Top;
            }
            // A desktop "Windows" platform gets a 480x640 client area instead of the designer's
            // 240x268.
            if (Base.DeviceManager.DeviceFactory.gPlatformName == "Windows")
            {
                this.ClientSize = new Size(480, 640);
            }

            // Overwrites any value from the Windows CE branch, so TabOriginalHeight always ends as
            // the form's Height after the size changes above.
            TabOriginalHeight = this.Height;

            inputPanel1_EnabledChanged(null, null);
        }

        #region Public Methods

        public void setParas(string[] paras)
        {
            // Controls are re-enabled here because each button click disables them.
            this.EnableControls = true;

            this.Text = "BRINENOR.NET";
            string text = "";
            // Each line has runs of spaces, tabs, form feeds and vertical tabs collapsed to one
            // space and is trimmed, and lines are joined with CRLF. A separator is added only once
            // text is non-empty, so blank leading lines vanish: ["  ", " a\t b "] gives "a b". A
            // blank later line still adds an empty line.
            foreach (string line in paras)
            {
                if (text.Length == 0)
                {
                    text = System.Text.RegularExpressions.Regex.Replace(line, @"[ \f\t\v]+", " ").Trim();
                }
                else
                {
                    text = text + "\r\n" + System.Text.RegularExpressions.Regex.Replace(line, @"[ \f\t\v]+", " ").Trim();
                }
            }

            //
            //  correct paths
            //

            Uri appPath = new Uri(LI.Program.AppPath);
            text = text.Replace("file://", appPath + "//");


            string style = string.Empty;

            if (System.IO.File.Exists(System.IO.Path.Combine(LI.Program.AppPath, "style.css")))
            {
                using (System.IO.StreamReader reader = System.IO.File.OpenText(System.IO.Path.Combine(LI.Program.AppPath, "style.css")))
                {
                    style = "<style type=\"text/css\">" + reader.ReadToEnd() + "</style>";
                }
            }


            // Loads the page built from the form title and the joined text; assigning DocumentText
            // replaces any earlier page.
            this.webBrowser1.DocumentText = Common.CreateHTMLPage(this.Text, text);
        }

        #endregion

        #region Eventhandler

        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
                return;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Sends "[OK]" in OK mode and "1" otherwise. Controls are disabled even when no handler is
        /// attached, so further taps send nothing until setParas runs.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            if (this.Buttons == MessageBoxButtons.OK)
            {
                if (this.Send != null)
                {
                    this.Send(this, "[OK]");
                }
            }
            else
            {
                if (this.Send != null)
                {
                    this.Send(this, "1");
                }
            }
            this.EnableControls = false;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            if (this.Send != null)
            {
                this.Send(this, "0");
            }
            this.EnableControls = false;
        }

        #endregion

        /// <summary>
        /// Write-only; it touches only the form's direct child controls and top-level menu items.
        /// </summary>
        public bool EnableControls
        {
            set
            {
                foreach (Control control in this.Controls)
                {
                    control.Enabled = value;
                }
                foreach (MenuItem item in this.Menu.MenuItems)
                {
                    item.Enabled = value;
                }
            }
        }

        private void PromptControl_Load(object sender, EventArgs e)
        {
        }

        public event SendEventHandler Send;

        private void PromptControl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void PromptControl_Deactivate(object sender, EventArgs e)
        {
        }

        public void ScanCodeReceived(string scanCode)
        {
            Controller.LastBarcode = scanCode;
        }
        #region IControl Members

        void IControl.Show()
        {
            this.Show();
        }

        void IControl.Close()
        {
            this.Close();
        }

        #endregion

        public bool CanType
        {
            get
            {
                return canType;
            }
            set
            {
                canType = value;
            }
        }

        /// <summary>
        /// Answers like the second menu item with "0", but without a null check, so Send must have
        /// a subscriber.
        /// </summary>
        public void ExitForRestart()
        {
            Base.Logging.ScanLog.info("ExitForRestart HTMLPromptControl");
            Send.Invoke(this, "0");
        }

        /// <summary>
        /// The browser is disposed and cleared whatever the disposing flag is; the null check makes
        /// a second Dispose skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.webBrowser1 != null)
            {
                this.webBrowser1.Dispose();
                this.webBrowser1 = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnYes = new System.Windows.Forms.MenuItem();
            this.btnNo = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.btnYes);
            this.mainMenu1.MenuItems.Add(this.btnNo);
            // 
            // btnYes
            // 
            this.btnYes.Text = "Ja";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Text = "Nein";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(240, 268);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // HTMLPromptControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // 
            // HTMLPromptControl
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "HTMLPromptControl";
            this.Text = "frmInput";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.PromptControl_Deactivate);
            this.Load += new System.EventHandler(this.PromptControl_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PromptControl_Closing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Control-Deklarations

        private MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private MenuItem btnYes;
        private MenuItem btnNo;
        private WebBrowser webBrowser1;

        #endregion

        private System.Windows.Forms.Panel panel1;


    }
}
