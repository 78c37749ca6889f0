/*
 * Main window of a handheld scanning client. The constructor sets up logging, decides between
 * Windows Mobile and desktop mode, fills the DeviceFactory platform globals, loads settings and
 * wires the barcode scanner. The Start button builds a fresh Controller, applies the chosen
 * Setting, checks the server connection and GPS if configured, then hides its own controls while
 * the controller shows child forms through createForm and c_ShowForm. Those callbacks may come
 * from non-UI threads, so each public entry point checks InvokeRequired first. On Windows Mobile
 * an idle timer asks the current child form to exit, and once the controller finishes, Restart
 * schedules a fresh launch and closes the app.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

using Base.Windows.Forms;
using Base.DeviceManager;
using Base.Net;
using System.IO;

using BRINENOR.NET.Data;
using BRINENOR.NET.DAL;
using log4net.Config;
using log4net;
using BRINENOR.NET.Network;
using Base.Logging;
using Base.Common;


namespace BRINENOR.NET.UI
{
	/// <summary>
	/// Zusammenfassung für MainForm.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null until Start is pressed; each Start disposes the previous instance and creates a new
        /// one.
        /// </summary>
        Controller controller = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MenuItem btnExit;
        private System.Windows.Forms.ListView listBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Cached scanner state that EnableBarcode compares against; it starts false, so a first
        /// EnableBarcode(false) leaves the hardware alone.
        /// </summary>
        private bool barcodeEnabled;

        /// <summary>
        /// Single column that is stretched to the list's client width so each trace line can use
        /// the full row.
        /// </summary>
        private ELRALIOColumnHeader colStatus = new ELRALIOColumnHeader();

        #region Device
        private IDevice device = null;
        private IScanner deviceBarcode = null;
        #endregion
        /// <summary>
        /// Set by the idle-restart timer tick; c_ShowForm and controller_Finished check it to exit
        /// forms and restart instead of returning to the start screen.
        /// </summary>
        public bool restartAfterIdleTime = false;
        /// <summary>
        /// Moment the relaunch is scheduled for, 20 seconds after Restart runs.
        /// </summary>
        private DateTime startTime = DateTime.MinValue;
        /// <summary>
        /// Native SYSTEMTIME buffer, created once and refilled on each Restart before being passed
        /// to CeRunAppAtTime.
        /// </summary>
        private SystemTime systemStartTime = null;
        /// <summary>
        /// Last form shown through c_ShowForm; the idle timer only acts when this is set.
        /// </summary>
        private System.Windows.Forms.Form currentForm; 

        #region Constructor,Destructor,Load
        public MainForm()
        {
            // Logging is initialised before the try block so the ScanLog calls below work even if
            // log4net configuration fails.
            ScanLog.Init("BRINENOR.NET");
            try
            {
                XmlConfigurator.Configure();
                // pid and Control become log4net global properties, so layouts can print them on
                // every log event.
                GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;
                GlobalContext.Properties["Control"] = "ProgrammStart";

                IsBarcodeEnabled = false;
            }
            catch (DllNotFoundException)
            {
                // Any DllNotFoundException raised in the block above switches the app to desktop
                // mode, which selects the fixed platform strings and path handling below.
                Common.isWindowsMobile = false;
            }

            ScanLog.info("Programmstart");
            DeviceFactory.gOS = System.Environment.OSVersion;
            if (Common.isWindowsMobile)
            {
                DeviceFactory.gOemInfo = Win32.GetOemInfo();
                DeviceFactory.gPlatformName = Win32.GetPlatformName();
                DeviceFactory.gPlatformType = Win32.GetPlatformType();
                DeviceFactory.gPlatformManuFacturer = Win32.GetPlatformManuFacturer();
            }
            else
            {
                // Desktop mode uses fixed platform strings instead of querying the Win32 helpers
                // used on the device.
                DeviceFactory.gOemInfo = "Microsoft";
                DeviceFactory.gPlatformName = "Windows";
                DeviceFactory.gPlatformType = "Windows";
                DeviceFactory.gPlatformManuFacturer = "Microsoft";
            }

            string PathApplication = LI.Program.AppPath;


            if (Common.isWindowsMobile)
            {
                // Icon size is only queried from the device display in Windows Mobile mode.
                GlobalValues.IconSize = DeviceFactory.Create().Display.GetIconSize();
            }
            else
            {
                // On desktop the application path can arrive as a file URI; Uri.LocalPath turns it
                // into a plain filesystem path before it is stored globally.
                if (PathApplication.StartsWith(@"file:\"))
                {
                    Uri u = new Uri(PathApplication);
                    PathApplication = u.LocalPath;
                }
            }
            GlobalValues.PathApplication = PathApplication;
            
            //
            // Erforderlich für Windows Form-Designer-Unterstützung
            //
            InitializeComponent();
            if (DeviceFactory.isWinCE)
            {
                // hide MENU bar
                this.panel1.Top = System.Windows.Forms.SystemInformation.MenuHeight;
            }

			try
			{
                // Trace events raised through Common end up in the on-screen list via TraceText,
                // which marshals to the UI thread.
                Common.Tracing += new Common.TraceEventHandler(Common_Tracing);
                ScanLog.info(Common.Version);
                this.Text = Common.Version;
				// Settings must be loaded before MainForm_Load binds them to the combo box; if any
				// step in this block throws, the remaining steps are skipped and the error is only
				// logged.
				Common.Settings = SettingsDAL.GetSettings();
                if (Common.hideExitButton)
                {
                    // Index 0 is the Exit item added in InitializeComponent, so this removes the
                    // only way to exit from the menu.
                    mainMenu1.MenuItems.RemoveAt(0);
                }
               
                InitializeHardware();


                this.colStatus.Text = "";
                this.colStatus.Width = 60;
                // Overrides the 60 set just above, so the column spans the list's whole client
                // width.
                this.colStatus.Width = listBox1.ClientSize.Width;
                listBox1.Columns.Add(colStatus);

			}
			catch (Exception ex)
			{
                ScanLog.err("Start Photo", ex);
			}
            if (Common.isWindowsMobile)
            {
                //CloseForms timer
                Controller.RestartTimer.Tick += new EventHandler(this.CloseFormsForRestart);
                // The restart timer is shared through Controller; its tick runs
                // CloseFormsForRestart, and the interval comes from the device created in
                // InitializeHardware.
                Controller.RestartTimer.Interval = device.TimeToRestart;
            }
        }
        private void InitializeHardware()
        {
            #region Hardware

            // Devices without a scanner return null here; later code checks deviceBarcode before
            // using it.
            device = DeviceFactory.Create();
            deviceBarcode = device.Scanner;
            if (deviceBarcode != null)
            {
                // Every scan is routed into BarcodeReader, which forwards it to the current
                // controller.
                deviceBarcode.OnReadDelegate = BarcodeReader;
            }

            #endregion Hardware
        }
        /// <summary>
        /// Touches the hardware only when the requested state differs from the cached flag; if
        /// setting Enabled throws, the flag is left unchanged and the error is logged.
        /// </summary>
        public void EnableBarcode(bool enable)
        {
            try
            {
                if (deviceBarcode != null)
                {
                    if (enable != IsBarcodeEnabled)
                    {
                        deviceBarcode.Enabled = enable;
                        IsBarcodeEnabled = enable;
                    }
                }
            }
            catch (Exception ex)
            {
                ScanLog.err("EnableBarcode", ex);
            }
        }
        public bool IsBarcodeEnabled
        {
            get { return barcodeEnabled; }
            set { barcodeEnabled = value; }
        }
        /// <summary>
        /// Reads that arrive while the scanner reports itself disabled are only logged and never
        /// reach the controller; exceptions from the controller are caught so the scanner callback
        /// never throws.
        /// </summary>
        private void BarcodeReader(IScanner scanner, BarCode bcd)
        {
            try
            {
                ScanLog.info("BarcodeReader: " + bcd.Data);

                if (scanner.Enabled)
                {
                    controller.BarcodeReader(bcd);
                }
                else
                {
                    ScanLog.info("xx SCANNER DISABLED xx: "+bcd.Data);
                }
            }
            catch (Exception ex)
            {
                ScanLog.err("BarcodeReader", ex);
            }
        }

        #region Handler

        private void Common_Tracing(string text)
        {
            this.TraceText(text);
        }

        private delegate void SetPropertyValueCallback<ControlType, PropertyType>(ControlType control, string propertyName, PropertyType value)
            where ControlType : Control;
        /// <summary>
        /// Sets a public property by name via reflection, first re-invoking itself on the control's
        /// own thread when needed; the value's type must match the property type.
        /// </summary>
        private void SetPropertyThreadSafe<ControlType, PropertyType>(ControlType control, string propertyName, PropertyType value)
            where ControlType : Control
        {
            if (control.InvokeRequired)
            {
                SetPropertyValueCallback<ControlType, PropertyType> d = new SetPropertyValueCallback<ControlType,PropertyType>( this.SetPropertyThreadSafe<ControlType,PropertyType>);
                control.Invoke(d, new object[] { control, propertyName, value });
            }
            else
            {
                PropertyInfo propertyInfo = control.GetType().GetProperty(propertyName);
                
                propertyInfo.SetValue(control, value, null);
            }
        }

        private delegate void TraceTextCallback(string text);
        /// <summary>
        /// Appends a line to the trace list on the UI thread, scrolls to it once there is more than
        /// one entry, and repaints at once so progress shows during long-running work.
        /// </summary>
        public void TraceText(string text)
        {
            if (this.InvokeRequired)
            {
                TraceTextCallback del = new TraceTextCallback(TraceText);
                this.Invoke(del, new object[] { text });
            }
            else
            {
                ListViewItem item = new ListViewItem(text);
                listBox1.Items.Add(item);
                if (listBox1.Items.Count > 1)//only set focus when there is some item inside
                {
                    listBox1.EnsureVisible(listBox1.Items.Count - 1);
                }
                listBox1.Update();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Also called from Restart with a null EventArgs. Finished is detached before disposing so
        /// no later Finished event reaches controller_Finished; settings are saved before the form
        /// closes.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (controller != null)
                {
                    controller.Finished -= new EventHandler(controller_Finished);
                    controller.Dispose();
                    controller = null;
                }

                SettingsDAL.SaveSettings(Common.Settings);
                CloseForm();
            }
            catch (Exception ex)
            {
                ScanLog.err("exit", ex);
            }
        }


        private delegate void DefaultFormCallback();

        /// <summary>
        /// Close must run on the UI thread, so calls from other threads are marshalled through
        /// Invoke.
        /// </summary>
        private void CloseForm()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DefaultFormCallback(this.CloseForm));
            }
            else
            {
                this.Close();
            }
        }


        /// <summary>
        /// Binds the settings loaded in the constructor; the selected item becomes Common.Setting
        /// when Start is pressed.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            comboBox1.DataSource = Common.Settings;
            comboBox1.DisplayMember = "Name";
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            

            try
            {
                // Handlers are detached from the old controller before disposal so repeated starts
                // do not stack up duplicate ShowForm or Finished callbacks.
                if (controller != null)
                {
                    controller.Finished -= new EventHandler(controller_Finished);
                    controller.ShowForm -= new Controller.ShowFormEventHandler(c_ShowForm);
                    controller.Dispose();
                    controller = null;
                }

                //neu initialisieren, falls man mehrfach startet
                controller = new Controller(this);
                controller.ShowForm += new Controller.ShowFormEventHandler(c_ShowForm);
                controller.Finished += new EventHandler(controller_Finished);

                // Common.Setting is assigned before the connection test so the catch block can
                // report the server name; it is null when nothing is selected.
                Common.Setting = (Setting)comboBox1.SelectedItem;

                #region Test Connection
                if (Common.Setting.Autoconnect)
                {
                    TraceText(string.Format("Try to Connect to {0}", Common.Setting.LIServer));
                    // If the first test fails, a GSM connection is opened and the test is retried
                    // once; a second failure throws, so the catch below runs and the start
                    // controls stay visible.
                    if (!ClientSocket.TestConnection(Common.Setting.LIServer))
                    {
                        TraceText(string.Format("Can not connect: start GSM Connection"));
                        DeviceFactory.Create().ConnectionManager.Connect();
                        TraceText(string.Format("GSM Connection {0}", DeviceFactory.Create().ConnectionManager.IsConnected));
                        TraceText(string.Format("Try to Connect again {0}", Common.Setting.LIServer));
                        if (!ClientSocket.TestConnection(Common.Setting.LIServer))
                        {
                            throw new Exception(string.Format("Connection to Server {0} on Port {1} not possible", Common.Setting.LIServer, Common.Setting.LIPort.ToString()));
                        }
                    }
                }
                #endregion

                #region switch On GPS
                if (Common.Setting.GPS_On)
                {
                    // Power is only switched on when currently off, never switched off here.
                    if (!DeviceFactory.Create().Gps.Power)
                    {
                        DeviceFactory.Create().Gps.Power= true;
                    }
                }
                #endregion

                // Controls are hidden only after a successful start; the shared restart timer
                // starts last.
                controller.start();
                showControls(false);
                Controller.StartTimer();
            }
            catch (Exception ex)
            {
                TraceText(string.Format("Can not connect to Server {0}", Common.Setting != null ? Common.Setting.LIServer : ""));
                ScanLog.err("start", ex);
            }
        }

        /// <summary>
        /// Close all Forms for restart of Application
        /// </summary>
        private void CloseFormsForRestart(object sender, System.EventArgs e)
        {
            // Acts only while a child form is showing: it sets the restart flag and asks that form
            // to exit, after which controller_Finished sees the flag and calls Restart.
            ScanLog.info("Automatically restart Application after idle time of " + device.TimeToRestart + " minutes.");
            if (currentForm != null)
            {
                restartAfterIdleTime = true;
                RestartAfterIdleTime(currentForm);
            }
        }

        /// <summary>
        /// Schedules a relaunch of the executable and then exits the normal way. Example: called at
        /// 10:00:00, startTime is 10:00:20, converted to local file time and then to SYSTEMTIME for
        /// CeRunAppAtTime.
        /// </summary>
        private void Restart()
        {
            //Restart App after 20 sec
            startTime = DateTime.Now.AddSeconds(20);
            long utcFileTime = startTime.ToFileTime();
            long localFileTime = 0;

            // ToFileTime gives a UTC file time, which is converted to the local file time that the
            // system time scheduler expects.
            NativeMethods.FileTimeToLocalFileTime(ref utcFileTime, ref localFileTime);
            if (systemStartTime == null)
            {
                systemStartTime = new SystemTime();
            }
            NativeMethods.FileTimeToSystemTime(
                    ref localFileTime,
                    systemStartTime
                    );


            //get file path for restart BRINENOR.NET
            string filePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            // The executable path is rebuilt from the running assembly's CodeBase directory plus
            // the fixed file name.
            filePath = System.IO.Path.Combine(filePath, "BRINENOR.NET.exe");

            ScanLog.info("Plan restart of application and quit.");
            NativeMethods.CeRunAppAtTime(filePath, systemStartTime);

            // Uses the Exit path so the controller is disposed and settings saved before the app
            // closes.
            btnExit_Click(this, null);
        }

        #endregion

        #endregion

        #region control Enabled / Disabled
        /// <summary>
        /// Shows or hides every top-level control, here only panel1, and enables or disables all
        /// menu items with the same value; callers off the UI thread go through showControls.
        /// </summary>
        public bool ShowControls
        {
            set
            {
                foreach (Control c in this.Controls)
                {
                    c.Visible = value;
                }
                foreach (MenuItem item in this.Menu.MenuItems)
                {
                    item.Enabled = value;
                }
            }
        }

        /// <summary>
        /// May run on whichever thread raised Finished; Restart ends in CloseForm and showControls
        /// both marshal to the UI thread themselves.
        /// </summary>
        private void controller_Finished(object sender, EventArgs e)
        {
            if (this.restartAfterIdleTime == true)
            {
                Restart();
            }
            else
            {
                this.showControls(true);
            }
        }
        #endregion

        #region ChildForms

        /// <summary>
        /// shows a Form on the Panel
        /// </summary>
        public void c_ShowForm(object sender, Form f)
        {
            try
            {
                // The new form is recorded as current and, if an idle restart is already pending,
                // told to exit right after it is shown so the restart is not held up.
                if (f.InvokeRequired)
                {
                    // The delegate is run through Invoke, so it runs on the form's UI thread.
                    DefaultFormCallback del = delegate()
                    {
                        f.Show();
                        this.currentForm = f;
                        this.RestartAfterIdleTime(f);
                    };
                    f.Invoke(del);
                    
                }
                else
                {
                    
                    f.Show();
                    this.currentForm = f;
                    this.RestartAfterIdleTime(f);
                }
            }
            catch (Exception ex)
            {
                ScanLog.err(ex);
            }
        }

        /// <summary>
        /// Only forms implementing IControl can be told to exit; any other form stays open while
        /// the flag is set.
        /// </summary>
        private void RestartAfterIdleTime(Form f)
        {
            if (this.restartAfterIdleTime == true)
            {
                if (f is IControl)
                {
                    (f as IControl).ExitForRestart();
                }
            }
        }

        private delegate Form createFormCallback(System.Type t);
        /// <summary>
        /// Erzeugt die gewünschte Form
        /// </summary>
        public Form createForm(System.Type t)
        {
            // Forms are constructed on the UI thread so their window handles belong to it. The
            // first public constructor returned by reflection is called with no arguments, so the
            // type must have a public parameterless constructor there.
            if (this.InvokeRequired)
            {
                createFormCallback del = new createFormCallback(createForm);
                return (Form)this.Invoke(del, new object[] { t });
            }
            else
            {
                ConstructorInfo ci = t.GetConstructors()[0];
                return (Form)ci.Invoke(null);
            }
        }
        #endregion

        #region ThreadSafe

        private delegate void showControlsCallback(bool show);

        /// <summary>
        /// Marshals to the UI thread before applying the ShowControls setter.
        /// </summary>
        public void showControls(bool show)
        {
            if (this.InvokeRequired)
            {
                showControlsCallback del = new showControlsCallback(showControls);
                this.Invoke(del, new object[] { show });
            }
            else
            {
                this.ShowControls = show;
            }
        }
        #endregion

        #region closing & Dispose
        /// <summary>
        /// The read delegate is detached before the scanner is disposed so no read can reach
        /// BarcodeReader mid-teardown; a NullReferenceException from that setter is ignored. Errors
        /// are logged and never cancel closing.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (deviceBarcode != null)
                {
                    try
                    {
                        deviceBarcode.OnReadDelegate = null;
                    }
                    catch (System.NullReferenceException)
                    {
                        // ignore
                    }
                    deviceBarcode.Dispose();
                }

                if (device != null)
                {
                    device.Dispose();
                    device = null;
                }
            }
            catch (Exception ex)
            {
                ScanLog.err("Closing", ex);
            }
        }

        /// <summary>
        /// Releases the designer container, which stays null in this form and is therefore checked
        /// first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout for a 240x320 screen: one panel holding the settings combo box, the
        /// trace list and the Start button, plus a menu whose only item is Exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnExit = new System.Windows.Forms.MenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListView();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.btnExit);
            // 
            // btnExit
            // 
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(71, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 29);
            this.button1.TabIndex = 0;
            this.button1.Text = "Start";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(0, 138);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(237, 114);
            this.listBox1.TabIndex = 2;
            this.listBox1.View = System.Windows.Forms.View.Details;
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(22, 84);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(202, 23);
            this.comboBox1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "BRINENOR.NET";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
