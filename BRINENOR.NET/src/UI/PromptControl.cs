/*
 * Displays a server message in a top-most form and sends back the answer chosen from its menu.
 * setParas puts the message text on the label and enables the form, and a menu click sends "1",
 * "[OK]" or "0" through Send and disables it again, so each setParas call allows exactly one
 * answer. Buttons reads the menu items that InitializeComponent creates, so it is set only after
 * the constructor has run. Scans do not answer the message.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Base.DeviceManager;

namespace BRINENOR.NET.UI
{
    /// <summary>
    /// Shows a server message as plain text in a top-most form, the counterpart of
    /// HTMLPromptControl when HTMLMode is off. The answer is chosen from the menu and sent back
    /// through the Send event.
    /// </summary>
    public class PromptControl : System.Windows.Forms.Form, IControl
    {
        public void OnFButtonClick(object sender)
        {
        }

        /// <summary>
        /// Yes/No is the default layout. OK renames the Yes item and removes the No item.
        /// </summary>
        private MessageBoxButtons _Buttons = MessageBoxButtons.YesNo;
        /// <summary>
        /// The setter stores the new value before reading Buttons, so the test sees the layout just
        /// chosen.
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

        private bool canType = true;

        /// <summary>
        /// The designer lays out 240x268. On Windows CE the panel moves down by the menu height. On
        /// the "Windows" platform the client area grows to 480x640.
        /// </summary>
        public PromptControl()
        {
            InitializeComponent();

            if (DeviceFactory.isWinCE)
            {
                panel1.Top = SystemInformation.MenuHeight;
            }
            if (DeviceFactory.gPlatformName == "Windows")
            {
                this.ClientSize = new Size(480, 640);
            }
            label1.Font = new Font(Common.Setting.Font, Common.Setting.Fontsize);
        }

        /// <summary>
        /// Each para is one line of the message; runs of spaces, tabs, form feeds and vertical
        /// tabs become one space. Controls are enabled again for the next answer.
        /// </summary>
        public void setParas(string[] paras)
        {
            this.EnableControls = true;

            this.Text = "BRINENOR.NET";
            // A line is joined with "\r\n" only once the text is non-empty, so leading lines that
            // trim to nothing are dropped, while later empty lines still give blank lines. For
            // example, {"  Lager \t 3 ", "voll"} gives "Lager 3\r\nvoll".
            string text = "";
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
            this.label1.Text = text;
        }

        /// <summary>
        /// In OK mode the answer is "[OK]"; otherwise "1". The controls stay disabled until the
        /// next setParas, so the message is not answered twice.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            if (this.Send != null)
            {
                // The receiver tells the two layouts apart by the answer text. The same item sends
                // "[OK]" in OK mode and "1" in Yes/No mode.
                this.Send(this, this.Buttons == MessageBoxButtons.OK ? "[OK]" : "1");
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

        /// <summary>
        /// This property is set-only. It switches the form's direct child controls (the panel
        /// holding the label) and every top-level menu item.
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

        public event SendEventHandler Send;

        /// <summary>
        /// A scan is only stored for the controller. It does not answer the prompt.
        /// </summary>
        public void ScanCodeReceived(string scanCode)
        {
            Controller.LastBarcode = scanCode;
        }

        void IControl.Show()
        {
            this.Show();
        }

        void IControl.Close()
        {
            this.Close();
        }

        public bool CanType
        {
            get { return canType; }
            set { canType = value; }
        }

        /// <summary>
        /// Answers "0", the same as No, so the server is not left waiting.
        /// </summary>
        public void ExitForRestart()
        {
            Base.Logging.ScanLog.info("ExitForRestart PromptControl");
            // This answer does not go through EnableControls, so the menu stays enabled.
            Send.Invoke(this, "0");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The menu items start as "Ja" and "Nein". Buttons relabels "Ja" and removes "Nein" in OK
        /// mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnYes = new System.Windows.Forms.MenuItem();
            this.btnNo = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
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
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // PromptControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "PromptControl";
            this.Text = "frmInput";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private MainMenu mainMenu1;
        private MenuItem btnYes;
        private MenuItem btnNo;
        private Label label1;
        private Panel panel1;
    }
}
