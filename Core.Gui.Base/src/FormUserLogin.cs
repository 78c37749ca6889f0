/*
 * A login form for a WinForms client: it binds its controls to a VMUserLogin view model, and the
 * login itself is checked by that model. The constructor builds the controls, binds them, then
 * sets a destination-system label from ConfigurationBase. Enter keys, the login button and the
 * model's AutoLoginRaised event all lead to ProofLogin. ProofLogin either opens a configuration
 * menu, shows update dialogs, or closes the form with DialogResult.OK. The form subscribes to
 * AutoLoginRaised only while it is active. A hidden button times a hand-built SOAP request sent
 * over a raw TCP socket.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;

using System.Net.Sockets;
using System.Text;
using System.IO;

namespace Core.Gui.Base
{
    public class FormUserLogin : FormBase
    {
        #region Members
        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        public ButtonExtended btnLogin;
        public TextBoxExtended txtUserName;
        public TextBoxExtended txtPassword;
        public LabelExtended lblUserName;
        public LabelExtended lblPassword;
        public ButtonExtended btnCancel;
        public LabelExtended lblVersion;
        public LabelExtended lblVersionValue;
        public LabelExtended lblLanguageValue;
        public LabelExtended lblLanguage;
        public StatusBarExtended StatusBar;
        public ButtonExtended btnDeviceUpdate;
        public ButtonExtended btnLogo;
        public LabelExtended lblRelation;
        public TextBoxExtended txtRelation;
        public LabelExtended lblTransport;
        public TextBoxExtended txtTransport;
        private Button button1;
        private LabelExtended lblDestinationSystem;
        #endregion

        #region Properties
        /// <summary>
        /// Assigned once in the constructor. The bindings, key handlers and activation handlers all
        /// read it, and the activation handlers check it for null first.
        /// </summary>
        public VMUserLogin ViewModel
        {
            get;
            private set;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Delegates to the two-argument constructor with a new view model, so the Cancel button is
        /// visible.
        /// </summary>
        public FormUserLogin() : this(new VMUserLogin(true, true, true))
        {
        }

        public FormUserLogin(VMUserLogin vmUserLogin): this(vmUserLogin, true)
        {
        }

        /// <summary>
        /// InitializeComponent must run first because SetDataBindings and GetDestinationSystem
        /// touch the controls. ViewModel must be set before SetDataBindings, which binds to it. Any
        /// failure is shown as text and the form is closed. The finally block resets IsProcessing
        /// on both paths.
        /// </summary>
        public FormUserLogin(VMUserLogin vmUserLogin, bool exitVisible)
        {
            try
            {
                IsProcessing = true;
                CloseOnEscapeKey = false;

                InitializeComponent();

                ViewModel = vmUserLogin;
                SetDataBindings();
                btnCancel.Visible = exitVisible;
                GetDestinationSystem();
             }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                Close();
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region ApplyResources
        /// <summary>
        /// Replaces the designer's label captions with values from Common. Any exception is
        /// swallowed, so a failure leaves the designer captions in place.
        /// </summary>
        public override void ApplyResources()
        {
            try
            {
                lblVersion.Text = Common.Field_Version + ":";
                lblLanguage.Text = Common.Field_Language + ":";
                lblUserName.Text = Common.Field_Username;
                lblPassword.Text = Common.Field_Password;
                lblRelation.Text = Common.Field_Relation;
            }
            catch
            {
                // possible exception means that it is currently not used
            }
        }
        #endregion

        #region SetDataBindings
        private void SetDataBindings()
        {
            // IsProcessing uses mode Never, so the form only reads it from the model. IsActivated
            // writes back to IsScannerEnabled whenever it changes.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.Never));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            // The status bar and the version and language labels are display-only, so their update
            // mode is Never.
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.Never, ""));
            lblVersionValue.DataBindings.Add(new XBinding("Text", ViewModel, "VersionInfo", true, DataSourceUpdateMode.Never, ""));
            lblLanguageValue.DataBindings.Add(new XBinding("Text", ViewModel, "Language", true, DataSourceUpdateMode.Never, ""));
            // The text boxes push each change to the model with OnPropertyChanged. As a result,
            // ProofLogin and ViewModel.ProofLogin read current values without any explicit copy
            // step.
            txtUserName.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "UserNameValidator", true, DataSourceUpdateMode.OnPropertyChanged));
            txtUserName.DataBindings.Add(new XBinding("Text", this.ViewModel, "UserName", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPassword.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "PasswordValidator", true, DataSourceUpdateMode.OnPropertyChanged));
            txtPassword.DataBindings.Add(new XBinding("Text", this.ViewModel, "Password", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // lblRelation/lblTransport and txtRelation/txtTransport share the same locations.
            // These Visible bindings therefore decide which pair the user sees.
            lblRelation.DataBindings.Add(new XBinding("Visible", ViewModel, "RelationEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            txtRelation.DataBindings.Add(new XBinding("Visible", ViewModel, "RelationEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            txtRelation.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "RelationNameValidator", true, DataSourceUpdateMode.OnPropertyChanged));
            txtRelation.DataBindings.Add(new XBinding("Text", this.ViewModel, "RelationName", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            lblTransport.DataBindings.Add(new XBinding("Visible", this.ViewModel, "TransportEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            txtTransport.DataBindings.Add(new XBinding("Visible", ViewModel, "TransportEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            txtTransport.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "TransportNumberValidator", true, DataSourceUpdateMode.OnPropertyChanged));
            txtTransport.DataBindings.Add(new XBinding("Text", ViewModel, "TransportNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            btnDeviceUpdate.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DeviceUpdateEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Matches case-insensitively through ToLower; for example, "TEST" becomes "test" and gives
        /// the text "Test" with the blue style. Any other non-empty value clears the text and
        /// applies LabelDefault. A null or empty value hides the label. This runs in the
        /// constructor and again after the configuration menu closes.
        /// </summary>
        public void GetDestinationSystem()
        {
            if (!string.IsNullOrEmpty(ConfigurationBase.DestinationSystem))
            {
                switch (ConfigurationBase.DestinationSystem.ToLower())
                {
                    case "presentation":                
                        lblDestinationSystem.Text = "Presentation";
                        lblDestinationSystem.StyleName = "LabelCenterFlashyGreen";
                        break;
                    case "test":                
                        lblDestinationSystem.Text = "Test";
                        lblDestinationSystem.StyleName = "LabelCenterFlashyBlue";
                        break;
                    default:                    
                        lblDestinationSystem.Text = "";
                        lblDestinationSystem.StyleName = "LabelDefault";
                        break;
                }
            }
            else
            {
                lblDestinationSystem.Visible = false;
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// A user name of "appconf" in any case, combined with a password exactly equal to
        /// ConfigurationBase.AppConfigPassword, opens the configuration menu instead of logging in;
        /// the form stays open afterwards. Otherwise the model decides. On success, an outdated
        /// version shows two dialogs and leaves the form open, while a current version closes it
        /// with OK. On failure, focus returns to the user name box.
        /// </summary>
        public void ProofLogin()
        {
            if (!string.IsNullOrEmpty(ViewModel.UserName) && ViewModel.UserName.ToLower().Equals("appconf") && !string.IsNullOrEmpty(ViewModel.Password) && ViewModel.Password.Equals(ConfigurationBase.AppConfigPassword))
            {
                // show application configuration            
                ShowFormModal(new FormAppConfigMenu());
                GetDestinationSystem();
            }
            else
            {
                if (ViewModel.ProofLogin())
                {
                    if (!ViewModel.CheckForUpdate())
                    {
                        // The message and the update form are shown modally one after the other.
                        // DialogResult is not set, so login must be retried afterwards.
                        ShowFormModal(new MessageBoxExtended("", SystemMessage.Message_OldVersionPleaseUpdate, MessageBoxButtons.OK));
                        ShowFormModal(new FormUpdateForm());
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    txtUserName.Focus();
                }
            }
        }

        /// <summary>
        /// Enter submits from the password box only when neither the relation field nor the
        /// transport field is enabled. When one of them is enabled, Enter must be pressed in that
        /// field instead.
        /// </summary>
        protected void TxtPasswordKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!ViewModel.RelationEnabled && !ViewModel.TransportEnabled)
                {
                    ProofLogin();    
                }
            }
        }

        /// <summary>
        /// Enter submits only while the relation field is enabled.
        /// </summary>
        protected void TxtRelationKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (ViewModel.RelationEnabled)
                {
                    ProofLogin();
                }
            }
        }

        protected void BtnLoginClick(object sender, EventArgs e)
        {
            ProofLogin();
        }

        /// <summary>
        /// ScannerManager.End is called before the form closes with Cancel; the OK path in
        /// ProofLogin does not call it.
        /// </summary>
        protected void BtnCancelClick(object sender, EventArgs e)
        {
            ScannerManager.End();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Uses ShowForm, whereas the outdated-version path in ProofLogin uses ShowFormModal.
        /// </summary>
        protected void BtnDeviceUpdateClick(object sender, EventArgs e)
        {
            ShowForm(new FormUpdateForm());
        }
        #endregion

        protected void TxtTransportKeyPress(object sender, KeyPressEventArgs e)
        {
            // For ClientID 2100, key char 16 is marked handled so it does not reach the text box;
            // OnKeyDown handles the same value.
            if (ConfigurationBase.ClientID == 2100 && e.KeyChar == 16) { e.Handled = true; }
            // Enter submits only while the transport field is enabled.
            if (e.KeyChar == '\r')
            {
                if (ViewModel.TransportEnabled)
                {
                    ProofLogin();
                }
            }
        }

        /// <summary>
        /// Automatic login follows the same path as the login button.
        /// </summary>
        private void ViewModelOnAutoLoginRaised(object sender, EventArgs eventArgs)
        {
            ProofLogin();
        }

        /// <summary>
        /// Subscribes on every activation and unsubscribes on every deactivation. This pairing
        /// keeps at most one subscription, and auto-login runs only while the form is active.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (ViewModel != null)
            {
                ViewModel.AutoLoginRaised += ViewModelOnAutoLoginRaised;
            }

            // Focus goes to the user name box each time the form is activated.
            txtUserName.Focus();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            
            if (ViewModel != null)
            {
                ViewModel.AutoLoginRaised -= ViewModelOnAutoLoginRaised;
            }
        }

        /// <summary>
        /// Key value 213, or 16 when ClientID is 2100, toggles the input panel. The key is marked
        /// handled before base processing.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyValue == 213 || (ConfigurationBase.ClientID == 2100 && e.KeyValue == 16))
            {
                Tools.SwitchInputPanel();
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Sends a SOAP POST over a TcpClient by hand. It writes the headers with Expect:
        /// 100-continue, waits for the first response line, then sends the body. It reads the reply
        /// and shows the elapsed milliseconds and the reply text. button1 is created with Visible
        /// false.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            var endtime = Environment.TickCount;
            TcpClient clientSocket = new TcpClient("192.168.1.37", 80);
            NetworkStream networkStream = clientSocket.GetStream();

            // The body is encoded before the headers are written, so Content-Length can use its
            // UTF-8 byte count rather than its character count.
            Byte[] content = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Test xmlns=\"http://Core.Model\"/></s:Body></s:Envelope>") ;

            StreamWriter writer = new StreamWriter(networkStream);
            writer.WriteLine("POST /ServerCoreService/PerformanceTest.svc HTTP/1.1");
            writer.WriteLine("Content-Type: text/xml; charset=utf-8");
            writer.WriteLine("SOAPAction: http://Core.Model/IPerformanceTest/Test");
            writer.WriteLine("Host: 192.168.1.37");
            writer.WriteLine("Content-Length: " + content.Length);
            writer.WriteLine("Expect: 100-continue");
            writer.WriteLine("Connection: Keep-Alive");
            writer.WriteLine();
            writer.Flush();
            
            //wait response
            while (!networkStream.DataAvailable) ;
            
            //get response
            StreamReader sr = new StreamReader(networkStream);
            // Expect: 100-continue asks the server to answer before the body arrives, so one
            // status line is read here before the body is written.
            var ret = sr.ReadLine();
            //send body
             
             networkStream.Write(content, 0, content.Length);
             networkStream.Flush();

             ret = "";
             //wait response
             while (!networkStream.DataAvailable) ;

             // The reply is read in 256-byte chunks, with a 5 ms pause between reads. Reading
             // stops at the first check that finds no data available.
             byte[] readbytes = new Byte[256];
             int readcount;

             while (networkStream.DataAvailable)
             {
                 readcount = networkStream.Read(readbytes, 0, 256);
                 ret = ret + new UTF8Encoding().GetString(readbytes, 0, readcount);
                 Thread.Sleep(5);
             }
             
             // Environment.TickCount counts milliseconds, so this is the time from start to the
             // last read.
             var tcpTime = Environment.TickCount - endtime;

             Core.ViewModel.DataServicePerformanceTest.PerformanceTestClient client = new Core.ViewModel.DataServicePerformanceTest.PerformanceTestClient();
             var wcfID = System.Environment.TickCount - endtime - tcpTime;

            var wcfTime = System.Environment.TickCount - endtime - tcpTime - wcfID;
            var endtime2 = System.Environment.TickCount;

            MessageBox.Show("TCP: " + tcpTime.ToString() + "ms");

            // The reply is shown only if it contains "Envelope>"; otherwise the message is
            // "Error".
            MessageBox.Show(ret.Contains("Envelope>") ? ret: "Error");
        }
        #region FormCode
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the container only when disposing is true; the base class handles the rest.
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserLogin));
            this.btnLogin = new Core.Controls.ButtonExtended();
            this.txtUserName = new Core.Controls.TextBoxExtended();
            this.txtPassword = new Core.Controls.TextBoxExtended();
            this.lblUserName = new Core.Controls.LabelExtended();
            this.lblPassword = new Core.Controls.LabelExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.lblVersion = new Core.Controls.LabelExtended();
            this.lblVersionValue = new Core.Controls.LabelExtended();
            this.lblLanguageValue = new Core.Controls.LabelExtended();
            this.lblLanguage = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnDeviceUpdate = new Core.Controls.ButtonExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.lblRelation = new Core.Controls.LabelExtended();
            this.txtRelation = new Core.Controls.TextBoxExtended();
            this.lblTransport = new Core.Controls.LabelExtended();
            this.txtTransport = new Core.Controls.TextBoxExtended();
            this.button1 = new System.Windows.Forms.Button();
            this.lblDestinationSystem = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.Attention = false;
            this.btnLogin.AttentionImage = null;
            this.btnLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.BackgroundImage")));
            this.btnLogin.Caption = "";
            this.btnLogin.CaptionMargin = 0;
            this.btnLogin.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogin.DisabledImage = null;
            this.btnLogin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogin.LabelWidth = 0;
            this.btnLogin.Location = new System.Drawing.Point(180, 214);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.PressedImage")));
            this.btnLogin.Size = new System.Drawing.Size(52, 52);
            this.btnLogin.StretchImage = true;
            this.btnLogin.StyleName = "ButtonDefault";
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Click += new System.EventHandler(this.BtnLoginClick);
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtUserName.FieldValidator = null;
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtUserName.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtUserName.IsNumeric = false;
            this.txtUserName.Location = new System.Drawing.Point(114, 126);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(118, 21);
            this.txtUserName.StyleName = "TextBoxDefault";
            this.txtUserName.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtPassword.FieldValidator = null;
            this.txtPassword.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtPassword.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtPassword.IsNumeric = false;
            this.txtPassword.Location = new System.Drawing.Point(114, 156);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(118, 21);
            this.txtPassword.StyleName = "TextBoxDefault";
            this.txtPassword.TabIndex = 2;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPasswordKeyPress);
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblUserName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUserName.Location = new System.Drawing.Point(8, 128);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Rotate = false;
            this.lblUserName.Size = new System.Drawing.Size(100, 17);
            this.lblUserName.StyleName = "LabelDefault";
            this.lblUserName.TabIndex = 6;
            this.lblUserName.TabStop = false;
            this.lblUserName.Text = "Username:";
            this.lblUserName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblUserName.WordWrap = false;
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPassword.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPassword.Location = new System.Drawing.Point(8, 158);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Rotate = false;
            this.lblPassword.Size = new System.Drawing.Size(100, 19);
            this.lblPassword.StyleName = "LabelDefault";
            this.lblPassword.TabIndex = 5;
            this.lblPassword.TabStop = false;
            this.lblPassword.Text = "Password:";
            this.lblPassword.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPassword.WordWrap = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "";
            this.btnCancel.CaptionMargin = 0;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(8, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(52, 52);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVersion.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVersion.Location = new System.Drawing.Point(8, 60);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Rotate = false;
            this.lblVersion.Size = new System.Drawing.Size(84, 17);
            this.lblVersion.StyleName = "LabelDefault";
            this.lblVersion.TabIndex = 4;
            this.lblVersion.TabStop = false;
            this.lblVersion.Text = "Version:";
            this.lblVersion.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVersion.WordWrap = false;
            // 
            // lblVersionValue
            // 
            this.lblVersionValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersionValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblVersionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVersionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVersionValue.Location = new System.Drawing.Point(86, 60);
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.Rotate = false;
            this.lblVersionValue.Size = new System.Drawing.Size(98, 17);
            this.lblVersionValue.StyleName = "LabelDefault";
            this.lblVersionValue.TabIndex = 3;
            this.lblVersionValue.TabStop = false;
            this.lblVersionValue.Text = "<Version>";
            this.lblVersionValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVersionValue.WordWrap = false;
            // 
            // lblLanguageValue
            // 
            this.lblLanguageValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLanguageValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLanguageValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLanguageValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLanguageValue.Location = new System.Drawing.Point(86, 85);
            this.lblLanguageValue.Name = "lblLanguageValue";
            this.lblLanguageValue.Rotate = false;
            this.lblLanguageValue.Size = new System.Drawing.Size(106, 17);
            this.lblLanguageValue.StyleName = "LabelDefault";
            this.lblLanguageValue.TabIndex = 1;
            this.lblLanguageValue.TabStop = false;
            this.lblLanguageValue.Text = "<Sprache>";
            this.lblLanguageValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLanguageValue.WordWrap = false;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLanguage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLanguage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLanguage.Location = new System.Drawing.Point(8, 85);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Rotate = false;
            this.lblLanguage.Size = new System.Drawing.Size(84, 17);
            this.lblLanguage.StyleName = "LabelDefault";
            this.lblLanguage.TabIndex = 2;
            this.lblLanguage.TabStop = false;
            this.lblLanguage.Text = "Sprache:";
            this.lblLanguage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLanguage.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 0;
            this.StatusBar.TabStop = false;
            // 
            // btnDeviceUpdate
            // 
            this.btnDeviceUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeviceUpdate.Attention = false;
            this.btnDeviceUpdate.AttentionImage = null;
            this.btnDeviceUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeviceUpdate.BackgroundImage")));
            this.btnDeviceUpdate.Caption = "";
            this.btnDeviceUpdate.CaptionMargin = 0;
            this.btnDeviceUpdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDeviceUpdate.DisabledImage = null;
            this.btnDeviceUpdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDeviceUpdate.LabelWidth = 0;
            this.btnDeviceUpdate.Location = new System.Drawing.Point(180, 60);
            this.btnDeviceUpdate.Name = "btnDeviceUpdate";
            this.btnDeviceUpdate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDeviceUpdate.PressedImage")));
            this.btnDeviceUpdate.Size = new System.Drawing.Size(52, 52);
            this.btnDeviceUpdate.StretchImage = true;
            this.btnDeviceUpdate.StyleName = "ButtonDefault";
            this.btnDeviceUpdate.TabIndex = 5;
            this.btnDeviceUpdate.Click += new System.EventHandler(this.BtnDeviceUpdateClick);
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = 0;
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.StyleName = "ButtonDefault";
            this.btnLogo.TabIndex = 8;
            this.btnLogo.TabStop = false;
            // 
            // lblRelation
            // 
            this.lblRelation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblRelation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblRelation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRelation.Location = new System.Drawing.Point(8, 186);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Rotate = false;
            this.lblRelation.Size = new System.Drawing.Size(72, 19);
            this.lblRelation.StyleName = "LabelDefault";
            this.lblRelation.TabIndex = 13;
            this.lblRelation.TabStop = false;
            this.lblRelation.Text = "Tour:";
            this.lblRelation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblRelation.WordWrap = false;
            // 
            // txtRelation
            // 
            this.txtRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRelation.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtRelation.FieldValidator = null;
            this.txtRelation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtRelation.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtRelation.IsNumeric = false;
            this.txtRelation.Location = new System.Drawing.Point(114, 186);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.Size = new System.Drawing.Size(118, 21);
            this.txtRelation.StyleName = "TextBoxDefault";
            this.txtRelation.TabIndex = 3;
            this.txtRelation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRelationKeyPress);
            // 
            // lblTransport
            // 
            this.lblTransport.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblTransport.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTransport.Location = new System.Drawing.Point(8, 186);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Rotate = false;
            this.lblTransport.Size = new System.Drawing.Size(100, 19);
            this.lblTransport.StyleName = "LabelDefault";
            this.lblTransport.TabIndex = 15;
            this.lblTransport.TabStop = false;
            this.lblTransport.Text = "Transport:";
            this.lblTransport.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblTransport.WordWrap = false;
            // 
            // txtTransport
            // 
            this.txtTransport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransport.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtTransport.FieldValidator = null;
            this.txtTransport.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtTransport.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtTransport.IsNumeric = false;
            this.txtTransport.Location = new System.Drawing.Point(114, 186);
            this.txtTransport.Name = "txtTransport";
            this.txtTransport.Size = new System.Drawing.Size(118, 21);
            this.txtTransport.StyleName = "TextBoxDefault";
            this.txtTransport.TabIndex = 3;
            this.txtTransport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTransportKeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(61, 214);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 52);
            this.button1.TabIndex = 16;
            this.button1.Text = "PerformanceTest";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // lblDestinationSystem
            // 
            this.lblDestinationSystem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblDestinationSystem.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationSystem.Location = new System.Drawing.Point(61, 214);
            this.lblDestinationSystem.Name = "lblDestinationSystem";
            this.lblDestinationSystem.Rotate = false;
            this.lblDestinationSystem.Size = new System.Drawing.Size(118, 38);
            this.lblDestinationSystem.StyleName = "LabelCenterFlashy";
            this.lblDestinationSystem.TabIndex = 17;
            this.lblDestinationSystem.TabStop = false;
            this.lblDestinationSystem.Text = "labelExtended1";
            this.lblDestinationSystem.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;            
            this.lblDestinationSystem.WordWrap = false;
            // 
            // FormUserLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblDestinationSystem);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblTransport);
            this.Controls.Add(this.txtTransport);
            this.Controls.Add(this.lblRelation);
            this.Controls.Add(this.txtRelation);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnDeviceUpdate);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblLanguageValue);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.lblVersionValue);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.btnLogin);
            this.Name = "FormUserLogin";
            this.Text = "Menü";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
