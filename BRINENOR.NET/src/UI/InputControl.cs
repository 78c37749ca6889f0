using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static BRINENOR.NET.Common;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.WindowsCE.Forms;
using System.Globalization;
using System.Drawing;
using System.Linq;
using Base.DeviceManager;
using Base.Logging;

namespace BRINENOR.NET.UI
{
    public class InputControl : Form, IControl
    {
        #region member represent

        #region declear
        /// <summary>
        /// Backing delegate for the Send event, invoked directly by btnOk_Click and ExitForRestart.
        /// </summary>
        private SendEventHandler _send;

        /// <summary>
        /// Height panel1 returns to when the soft keyboard closes; set once in the constructor.
        /// </summary>
        int TabOriginalHeight = 0;
       /// <summary>
       /// Function-key buttons collected by the constructor; setParas shows, hides or disables them
       /// for each prompt.
       /// </summary>
       List<Button> Ftasten = new List<Button>();
        /// <summary>
        /// Set by the PROPERTY directive: true hides the excluded keys, false leaves them visible
        /// but disabled.
        /// </summary>
        bool _useVisible = false;
        /// <summary>
        /// When true, setParas resubmits Controller.LastBarcode at the end of its setup.
        /// </summary>
        bool _returnLastScan = false;
       /// <summary>
       /// Value setParas assigns to Visible; btnOk_Click sends nothing while the form is hidden.
       /// </summary>
       bool _showDialog=false;
        /// <summary>
        /// Monitor taken only by ScanCodeReceived, and only with a non-blocking TryEnter.
        /// </summary>
        private object lockobject = new object();
        /// <summary>
        /// Set when a scan is submitted, cleared by setParas and by a failed send, so a second scan
        /// cannot answer the same prompt.
        /// </summary>
        bool LIInProgress = false;
        bool canType = true;
        #endregion

        #region designer
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private Panel panel1;
        private TextBox txtInput;
        private InputPanel inputPanel1;
        private Button F9;
        private Button F8;
        private Button F7;
        private Button F6;
        private Button F5;
        private Button F4;
        private Button F3;
        private Button F2;
        private Button F1;
        private MenuItem btnOk;
        private HtmlLabel htmlLabel1;
        #endregion
        #endregion
        #region constructor and deconstructor

        #region constructor
        public InputControl()
        {
            InitializeComponent();
            if (DeviceFactory.isWinCE)
            {
                panel1.Top = SystemInformation.MenuHeight;
                // On CE the panel sits below the menu, so its height is the client height minus
                // the menu height.
                TabOriginalHeight = this.ClientSize.Height - panel1.Top;
                this.TopMost = true;
            }
            else
                TabOriginalHeight = this.ClientSize.Height;

            // The label font comes from the application settings rather than the designer.
            htmlLabel1.Font = new Font(Setting.Font, Setting.Fontsize);

            // This runs after TabOriginalHeight was taken, so on desktop the panel height stays at
            // the designer's 268 and not 640.
            if (DeviceFactory.gPlatformName == "Windows")
                this.ClientSize = new Size(480, 640);
            // Only buttons placed directly in a top-level Panel whose name starts with "F" become
            // function keys.
            foreach (var control in this.Controls)
            {
                if (control is Panel)
                {
                    Panel panel = (Panel)control;
                    foreach (var c in panel.Controls)
                    {
                        if (c is Button)
                        {
                            var btn = (Button)c;
                            if (btn.Name.StartsWith("F"))
                            {
                                Ftasten.Add(btn);
                            }
                        }
                    }
                }
            }


            // Applies the layout for the current keyboard state. The handler ignores its
            // arguments.
            inputPanel1_EnabledChanged(null, null);
        }
        #endregion

        #region deconstructor
        /// <summary>
        /// inputPanel1 is created with the components container, so disposing that container
        /// disposes the input panel too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region designer code
        /// <summary>
        /// All nine F-buttons share button2_Click. KeyPreview is set so the form's KeyDown also
        /// sees keys typed into txtInput.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new MainMenu();
            this.btnOk = new MenuItem();
            this.panel1 = new Panel();
            this.htmlLabel1 = new HtmlLabel();
            this.F9 = new Button();
            this.F8 = new Button();
            this.F7 = new Button();
            this.F6 = new Button();
            this.F5 = new Button();
            this.F4 = new Button();
            this.F3 = new Button();
            this.F2 = new Button();
            this.F1 = new Button();
            this.txtInput = new TextBox();
            this.inputPanel1 = new InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.btnOk);
            // 
            // btnOk
            // 
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.htmlLabel1);
            this.panel1.Controls.Add(this.F9);
            this.panel1.Controls.Add(this.F8);
            this.panel1.Controls.Add(this.F7);
            this.panel1.Controls.Add(this.F6);
            this.panel1.Controls.Add(this.F5);
            this.panel1.Controls.Add(this.F4);
            this.panel1.Controls.Add(this.F3);
            this.panel1.Controls.Add(this.F2);
            this.panel1.Controls.Add(this.F1);
            this.panel1.Controls.Add(this.txtInput);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 268);
            // 
            // htmlLabel1
            // 
            this.htmlLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.htmlLabel1.Location = new Point(0, 0);
            this.htmlLabel1.Name = "htmlLabel1";
            this.htmlLabel1.Size = new Size(240, 232);
            this.htmlLabel1.TabIndex = 17;
            // 
            // F9
            // 
            this.F9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F9.Location = new Point(213, 252);
            this.F9.Name = "F9";
            this.F9.Size = new Size(22, 16);
            this.F9.TabIndex = 16;
            this.F9.Text = "F9";
            this.F9.Click += new EventHandler(this.button2_Click);
            // 
            // F8
            // 
            this.F8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F8.Location = new Point(186, 252);
            this.F8.Name = "F8";
            this.F8.Size = new Size(22, 16);
            this.F8.TabIndex = 15;
            this.F8.Text = "F8";
            this.F8.Click += new EventHandler(this.button2_Click);
            // 
            // F7
            // 
            this.F7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F7.Location = new Point(159, 252);
            this.F7.Name = "F7";
            this.F7.Size = new Size(22, 16);
            this.F7.TabIndex = 14;
            this.F7.Text = "F7";
            this.F7.Click += new EventHandler(this.button2_Click);
            // 
            // F6
            // 
            this.F6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F6.Location = new Point(133, 252);
            this.F6.Name = "F6";
            this.F6.Size = new Size(22, 16);
            this.F6.TabIndex = 13;
            this.F6.Text = "F6";
            this.F6.Click += new EventHandler(this.button2_Click);
            // 
            // F5
            // 
            this.F5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F5.Location = new Point(107, 252);
            this.F5.Name = "F5";
            this.F5.Size = new Size(22, 16);
            this.F5.TabIndex = 12;
            this.F5.Text = "F5";
            this.F5.Click += new EventHandler(this.button2_Click);
            // 
            // F4
            // 
            this.F4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F4.Location = new Point(81, 252);
            this.F4.Name = "F4";
            this.F4.Size = new Size(22, 16);
            this.F4.TabIndex = 11;
            this.F4.Text = "F4";
            this.F4.Click += new EventHandler(this.button2_Click);
            // 
            // F3
            // 
            this.F3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F3.Location = new Point(55, 252);
            this.F3.Name = "F3";
            this.F3.Size = new Size(22, 16);
            this.F3.TabIndex = 10;
            this.F3.Text = "F3";
            this.F3.Click += new EventHandler(this.button2_Click);
            // 
            // F2
            // 
            this.F2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F2.Location = new Point(29, 252);
            this.F2.Name = "F2";
            this.F2.Size = new Size(22, 16);
            this.F2.TabIndex = 9;
            this.F2.Text = "F2";
            this.F2.Click += new EventHandler(this.button2_Click);
            // 
            // F1
            // 
            this.F1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.F1.Location = new Point(3, 252);
            this.F1.Name = "F1";
            this.F1.Size = new Size(22, 16);
            this.F1.TabIndex = 8;
            this.F1.Text = "F1";
            this.F1.Click += new EventHandler(this.button2_Click);
            // 
            // txtInput
            // 
            this.txtInput.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtInput.BackColor = Color.White;
            this.txtInput.Location = new Point(0, 232);
            this.txtInput.Name = "txtInput";
            this.txtInput.ScrollBars = ScrollBars.Vertical;
            this.txtInput.Size = new Size(240, 23);
            this.txtInput.TabIndex = 1;
            this.txtInput.WordWrap = false;
            this.txtInput.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.txtInput.KeyPress += new KeyPressEventHandler(this.txtInput_KeyPress);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // InputControl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.RoyalBlue;
            this.ClientSize = new Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "InputControl";
            this.Text = "frmInput";
            this.KeyPreview = true;
            this.Load += new EventHandler(this.InputControl_Load);
            this.Activated += new EventHandler(this.InputControl_Activated);
            this.KeyDown += new KeyEventHandler(this.InputControl_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Event
        /// <summary>
        /// Because KeyPreview is on, this runs before txtInput's own KeyDown for every key pressed
        /// on the form.
        /// </summary>
        private void InputControl_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckFunctionalKeyCode(e);
        }
        #endregion
        #region member methods

        #region custom methods

        public void setParas(string[] paras)
        {
            EnableControls = true;
            txtInput.Text = string.Empty;
            LIInProgress = false;
          
                Ftasten.ToList().ForEach(f =>
                    { f.Visible = true; f.Enabled = true; });
            
            bool _single = false;
            string message = paras[0];
            if (paras[0].Contains("/*"))
            {

                string _newStringParas = "";
                _newStringParas = paras[0].Substring(paras[0].IndexOf("/*"));
                _newStringParas = _newStringParas.Replace("/*HIDDEN*/", "");
                string[] messages = _newStringParas.Split(';');
                foreach (string m in messages)
                {



                    if (m.IndexOf("=") >= 0)
                    {


                        // PROPERTY must come before F-TASTEN in the list, because _useVisible is
                        // read while the F-TASTEN keys are applied. setParas never resets
                        // _useVisible, so it carries over from earlier calls.
                        if (m.Trim().ToUpper().StartsWith("PROPERTY="))
                        {
                            string _mess = m.Substring(m.IndexOf("=") + 1);
                            // The value is compared exactly, so it must be uppercase with no
                            // surrounding spaces to count as VISIBLE.
                            _useVisible = _mess == "VISIBLE";


                        }
                        if (m.Trim().ToUpper().StartsWith("F-TASTEN="))
                        {
                            _single = true;
                            var ftasten = m.Substring(m.IndexOf("=") + 1);
                            // The match is by substring: any key whose name appears anywhere in
                            // the value stays usable. The others are hidden or only disabled,
                            // depending on PROPERTY.
                            Ftasten.Where(f => !ftasten.Contains(f.Name)).ToList().ForEach(f =>
                              {
                                  if (_useVisible)
                                      f.Visible = false;
                                  else
                                      f.Enabled = false;
                              });
                        }

                    }
                }
                if (paras[0].IndexOf("/*") > 0)
                    message = paras[0].Substring(0, paras[0].IndexOf("/*") - 1);
            }
            // Without an F-TASTEN directive every key ends up hidden and disabled, even though all
            // were shown above.
            if (!_single)
            {
              
                    Ftasten.ToList().ForEach(f =>
                    { f.Visible = false; f.Enabled = false; });
                
            }

            this.Text ="BRINENOR.NET";
            // Collapses runs of spaces, tabs, form feeds and vertical tabs to one space. Line
            // breaks are not in the class, so they survive.
            message = Regex.Replace(message, @"[ \f\t\v]+", " ").Trim();
            if (paras.Length > 1)
                txtInput.Text += Regex.Replace(paras[1], @"[ \f\t\v]+", " ").Trim();
            htmlLabel1.Text = message;
            this.Visible = _showDialog;
            if (_returnLastScan)
            {
                // The previous barcode is replayed and submitted straight away.
                ScanCodeReceived(Controller.LastBarcode);
            }
            txtInput.Focus();
        }
        #endregion
        #endregion
        #region system events

        /// <summary>
        /// The constructor calls this once with null arguments to apply the initial layout.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                panel1.Height = TabOriginalHeight;
                this.Refresh();
            }
            else
            {
                // While the soft keyboard is shown, the panel shrinks to the visible desktop
                // height, which keeps the bottom-anchored input and keys above the keyboard.
                panel1.Height = inputPanel1.VisibleDesktop.Height;
            }

        }

        /// <summary>
        /// Enter submits the prompt. Handled keeps the key from reaching the text box as input.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared click handler for all nine F-buttons; the clicked button arrives as sender.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.OnFButtonClick(sender);
        }
        /// <summary>
        /// Callback passed to OnFButtonClickStandard, which hands back the code to submit.
        /// </summary>
        private void OnFButtonClickCallback(string keycode)
        {
            // The code handed back is submitted as if it had been typed.
            txtInput.Text = keycode;
            btnOk_Click(null, null);

        }
        public void OnFButtonClick(object sender)
        {
            this.OnFButtonClickStandard(sender,OnFButtonClickCallback);
        }

        /// <summary>
        /// Keeps focus in txtInput whenever the form is activated, so typed input lands there.
        /// </summary>
        private void InputControl_Activated(object sender, EventArgs e)
        {
            txtInput.Focus();
        }

        private void InputControl_Load(object sender, EventArgs e)
        {
            txtInput.Focus();
        }


        #endregion

        #region simple dialog
        /// <summary>
        /// Single submit path for the OK menu, Enter, the F-key callback and scans.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
            {
                try
                {
                    // Nothing is sent while the form is hidden, which covers Enter, F-keys and
                    // replayed scans.
                    if (!this.Visible)
                        return;
                    // Controls and the OK menu stay disabled until setParas or an error re-enables
                    // them, so one prompt cannot be submitted twice.
                    EnableControls = false;

                    // The text is trimmed first, so whitespace-only input is treated as empty.
                    var input = txtInput.Text.Trim();
                    if (string.IsNullOrEmpty(input))
                    {
                            if (_send != null)
                            {
                                // Empty input is sent as a pair of quote characters, so the host
                                // never gets an empty string.
                                _send(this, "\"\"");
                            }
                    }
                    else
                {
                    if (_send != null)
                        {
                        _send(this, input);
                        }
                    }
                }
                catch (Exception ex)
                {
                // The controls are re-enabled so the user can try again after a failed send.
                ScanLog.err("Ok", ex);
                EnableControls = true;
                LIInProgress = false;
                }

        }
        #endregion
        #region control
        /// <summary>
        /// Set-only. Only top-level controls and main-menu items are toggled; panel1 is the only
        /// top-level control, and its children follow its state.
        /// </summary>
        public bool EnableControls
        {
            set
            {


                foreach (Control c in this.Controls)
                    c.Enabled = value;

                foreach (MenuItem menu in this.Menu.MenuItems)
                    menu.Enabled = value;
            }
        }
        #endregion
        #region event handler from outside
        // define send event to return user input

        public event SendEventHandler Send
        {
            // Adding and removing handlers both take a lock on the form instance.
            add
            {
                lock (this)
                {
                    _send += value;
                }

            }
            remove
            {
                lock (this)
                {
                    _send -= value;
                }
            }
        }

        /// <summary>
        /// LastBarcode is recorded even when the scan is not submitted.
        /// </summary>
        public void ScanCodeReceived(string scanCode)
        {
            Controller.LastBarcode = scanCode;
            // After one scan is submitted, later scans are not submitted until setParas, or a failed
            // send, clears LIInProgress. TryEnter does not block, so a scan that arrives during
            // another one goes to the buffer, and only when fastScan is set.
            if (!LIInProgress && Monitor.TryEnter(lockobject))
            {
                try
                {
                    txtInput.Text = scanCode;
                    LIInProgress = true;
                    btnOk_Click(null, null);
                }
                catch (Exception ex)
                {
                    ScanLog.err("ScanCodeReceived", ex);
                }
                finally
                {
                    Monitor.Exit(lockobject);
                }
            }
            else
            {
                if (Common.fastScan)
                    Controller.ScannerBuffer.Enqueue(scanCode);
            }
        }
        #endregion

       

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Setting.InputIsUpperCase)
            {
                // Only ASCII a-z is converted. The key is marked handled so the lowercase
                // character is not inserted as well.
                var match = Regex.Match(e.KeyChar.ToString(CultureInfo.InvariantCulture), "[a-z]");
                if (match.Success)
                {
                    if (char.IsLetter(e.KeyChar))
                    {
                        // Remembered before Text is replaced, since that resets the caret.
                        var currentPos = txtInput.SelectionStart;
                        txtInput.Text = txtInput.Text.Insert(txtInput.SelectionStart, char.ToUpper(e.KeyChar).ToString(CultureInfo.InvariantCulture));
                        // Puts the caret back just after the inserted character, since replacing
                        // Text moves it.
                        txtInput.SelectionStart = currentPos + 1;
                        e.Handled = true;
                    }
                }
            }
        }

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
        /// Unlike btnOk_Click, this sends even while the form is hidden or its controls are
        /// disabled.
        /// </summary>
        public  void ExitForRestart()
        {
            ScanLog.info(("ExitForRestart InputControl"));

            // Sends "999" only when F9 is currently visible, otherwise the empty-input marker.
            var f = Ftasten.FirstOrDefault(x => x.Name == "F9");
            if (f != null && f.Visible)
                _send(this, "999");
            else
                _send(this, "\"\"");

        }

        /// <summary>
        /// Explicit interface members route IControl's Show and Close to the Form base methods.
        /// Showing the form makes btnOk_Click accept input.
        /// </summary>
        void IControl.Show() => base.Show();

        void IControl.Close() => base.Close();
    }
}
