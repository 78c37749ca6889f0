/*
 * Runs one terminal session against a remote host through an ELRALIOLi connection. start builds a
 * connect string from the settings and device data and connects. The connection then raises
 * LoadForm for each dialog the host wants shown, Beep for audio feedback and Finished when the
 * session ends. _ElralioLi_LoadForm reuses or creates a cached form per DialogType, fills it and
 * shows it through the ShowForm event, and the form's Send event is forwarded back to the
 * connection on a new thread. Scans go to the active form, or in fast-scan mode wait in
 * ScannerBuffer for the next Prompt, and form calls are marshalled onto the UI thread with Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Base.DeviceManager;
using BRINENOR.NET.Data;
using BRINENOR.NET.UI;
using Base.Logging;

namespace BRINENOR.NET
{
    public class Controller : IDisposable
    {
        public static string LastBarcode = String.Empty;

        /// <summary>
        /// Static queue of scans that arrived while no scan-accepting dialog was active;
        /// BarcodeReader fills it only in fast-scan mode, and LoadForm answers the next Prompt with
        /// the oldest entry instead of showing it, or clears the queue for any other dialog type.
        /// </summary>
        public static Queue<string> ScannerBuffer = new Queue<string>();

        /// <summary>
        /// Static idle timer shared by all instances; this class only enables, disables and
        /// disposes it, and form_Send restarts it on each submitted answer.
        /// </summary>
        public static Timer RestartTimer = new Timer();

        /// <summary>
        /// Whether the current dialog accepts scans; LoadForm resets it to false and sets it again
        /// for Prompt dialogs and for some Auswahl lists, and BarcodeReader delivers scans to the
        /// form only while it is true.
        /// </summary>
        private Boolean liBarcodeEnabled = false;

        #region Delegates
        /// <summary>
        /// Each helper below re-invokes itself through one of these delegates when it is called off
        /// the form's UI thread.
        /// </summary>
        delegate void showFormCallback(Form f);
        delegate void hideFormCallback(Form f);
        delegate void closeFormCallback(Form f);
        delegate void disposeFormCallback(Form f);
        delegate void setFormTypableCallback(Form f, Boolean barcode);
        delegate void setParasCallback(Form f, String[] paras);
        delegate void setButtonsCallback(PromptControl f, MessageBoxButtons button);
        delegate void seHTMLPromptControlCallback(HTMLPromptControl f, MessageBoxButtons button);
        delegate void SetWindowsCECallback(Form f);
        #endregion

        #region Events
        /// <summary>
        /// ShowForm is raised once for each dialog to display; Finished is raised by close after
        /// the session has been torn down.
        /// </summary>
        public delegate void ShowFormEventHandler(object sender, Form form);
        public event ShowFormEventHandler ShowForm;
        public event EventHandler Finished;

        /// <summary>
        /// Dialog kinds the connection asks for; each kind maps to one cached form in formcache.
        /// </summary>
        public enum DialogType
        {
            Auswahl = 0,
            Meldung = 1,
            Prompt = 2,
            FTP = 3,
            Photo = 4,
            PromptJN = 5,
            Error = 6
        }
        #endregion

        /// <summary>
        /// Dialog currently shown and subscribed to form_Send; null between dialogs and after the
        /// session ends.
        /// </summary>
        private IControl _actControl = null;
        /// <summary>
        /// One form instance per dialog type, reused across LoadForm calls until its entry is
        /// removed in LoadForm or the whole cache is cleared by close.
        /// </summary>
        private Dictionary<DialogType, IControl> formcache = new Dictionary<DialogType, IControl>();
        public ELRALIOLi _ElralioLi;
        private MainForm parent = null;

        /// <summary>
        /// Logs the assembly name and version, creates the connection and subscribes to its events;
        /// nothing is sent to the host until start is called.
        /// </summary>
        public Controller(MainForm parent)
        {
            var curAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            var asmName = curAssembly.GetName();
            var version = asmName.Version;
            ScanLog.info(String.Format("Starting Controller - ELRALIO-Version = {0}, Version {1}", asmName.Name, version.ToString()));
            this.parent = parent;
            _ElralioLi = new ELRALIOLi();
            _ElralioLi.Beep += new ELRALIOLi.BeepEventHandler(_ElralioLi_Beep);
            _ElralioLi.LoadForm += new ELRALIOLi.LoadFormEventHandler(_ElralioLi_LoadForm);
            _ElralioLi.Finished += new ELRALIOLi.FinishedEventHandler(_ElralioLi_Finished);
        }

        /// <summary>
        /// With permanent scanning the scanner is switched on here for the whole session, so
        /// LoadForm leaves it alone.
        /// </summary>
        public void start()
        {
            if (Common.permanentScan)
            {
                EnableBarcode(true);
            }

            // Each optional field stays empty or becomes a key and value, each prefixed by the
            // literal two characters backslash and f (the strings are verbatim), so an unset value
            // simply drops out of the parameter string.
            string usrid = "";
            string agid = "";
            string terminal = "";
            string IMEI = "";
            string IP_GPRS = "";
            string IP_WLAN = "";
            string serialnumber = "";
            string IP_LOCAL = "";
            string mobileFlag = @"\fZZISMOBILE\fN";
            string version = "";

            if (!String.IsNullOrEmpty(Common.Setting.LIUSRID))
            {
                usrid = @"\fUSRID\f" + Common.Setting.LIUSRID;
            }
            if (!String.IsNullOrEmpty(Common.Setting.LIAG_ID))
            {
                agid = @"\fAG_ID\f" + Common.Setting.LIAG_ID;
            }
            if (!String.IsNullOrEmpty(Common.Setting.LITERMINAL))
            {
                terminal = @"\fTERMINAL\f" + Common.Setting.LITERMINAL;
            }

            // Device data is collected only off WinCE; a GPRS IP takes precedence, and the WLAN IP
            // is sent only when there is no GPRS IP.
            if (!DeviceFactory.isWinCE)
            {
                if (DeviceFactory.Create().Gsm != null && !String.IsNullOrEmpty(DeviceFactory.Create().Gsm.IMEI))
                {
                    IMEI = @"\fZUFELD80A\f" + DeviceFactory.Create().Gsm.IMEI;
                }
                if (DeviceFactory.Create().Gprs != null && !String.IsNullOrEmpty(DeviceFactory.Create().Gprs.IP))
                {
                    IP_GPRS = @"\fZUFELD81A\f" + DeviceFactory.Create().Gprs.IP;
                }
                else if (DeviceFactory.Create().Wlan != null && !String.IsNullOrEmpty(DeviceFactory.Create().Wlan.IP))
                {
                    IP_WLAN = @"\fZUFELD82A\f" + DeviceFactory.Create().Wlan.IP;
                }
                if (DeviceFactory.Create().Gsm != null && !String.IsNullOrEmpty(DeviceFactory.Create().Gsm.SerialNumber))
                {
                    serialnumber = @"\fZUFELD83A\f" + DeviceFactory.Create().Gsm.SerialNumber;
                }
            }
            // Assigned unconditionally, so the connect string always carries ZZISMOBILE with Y.
            mobileFlag = @"\fZZISMOBILE\fY";
            var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            var addr = host.AddressList;
            String ipaddr = String.Empty;
            // Takes the first host address that is not IPAddress.Loopback; if the list is empty or
            // holds only that address, ipaddr stays empty and no ZUFELD84A field is sent.
            foreach (var curip in addr)
            {
                if (Equals(curip, System.Net.IPAddress.Loopback)) continue;
                ipaddr = curip.ToString();
                break;
            }
            if (!String.IsNullOrEmpty(ipaddr))
            {
                IP_LOCAL = @"\fZUFELD84A\f" + ipaddr;
            }

            if (!String.IsNullOrEmpty(Common.Version))
            {
                version = @"\fZUFELD85A\f" + Common.Version;
            }

            // One AUFTRAG(...) entry: the quoted parameter string ("BIB", then MODUL, SPRACHE,
            // FA_ID and the optional fields in this order), database, user and password from the
            // settings, three zeros, the debug setting, a zero, an empty quoted string, a zero,
            // RSET32#I1, the local time quoted as yyyy.MM.dd HH:mm:ss, the base user and the
            // language again. For example, LIModul M and LISprache S give a string that starts
            // with [AUFTRAG("BIB\fALLG\fMODUL\fM\fSPRACHE\fS.
            String connectString = "[AUFTRAG(" +
                                   "\"BIB" + @"\fALLG\fMODUL\f" + Common.Setting.LIModul + @"\fSPRACHE\f" + Common.Setting.LISprache + @"\fFA_ID\f" + Common.Setting.LIFA_ID + agid + usrid + terminal + IMEI + IP_GPRS + IP_WLAN + IP_LOCAL + serialnumber + mobileFlag + version + "\"," +
                                   Common.Setting.LIDB + "," +
                                   Common.Setting.LIDBUser + "," +
                                   Common.Setting.LIDBPassword + "," +
                                   "0,0,0," +
                                   Common.Setting.LIDebug + ",0" +
                                   @",""""" +
                                   ",0" +
                                   @",RSET32#I1" +
                                   "," + "\"" + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + "\"" +
                                   "," + Common.Setting.LILBaseUser +
                                   @",," + Common.Setting.LISprache + ",," +
                                   @")]";

            // Keeps the device awake for the whole session. _ElralioLi_Finished turns this off
            // again.
            DeviceFactory.Create().EnablePreventDeviceSleep(DeviceFactory.devtype);
            System.Net.IPAddress serverAddress = null;

            // LIServer may be an IP literal or a host name: Parse throws for a name, and the first
            // DNS address is used instead; if DNS returns none, the raw setting is passed on to
            // Connect.
            try
            {
                serverAddress = System.Net.IPAddress.Parse(Common.Setting.LIServer);
            }
            catch (Exception)
            {
                serverAddress = System.Net.Dns.GetHostEntry(Common.Setting.LIServer).AddressList.FirstOrDefault();
            }

            _ElralioLi.Connect(serverAddress != null ? serverAddress.ToString() : Common.Setting.LIServer, connectString);
        }

        #region ui thread
        /// <summary>
        /// Delivers to each subscriber separately; a handler whose target is a Control runs
        /// synchronously on that control's thread through Invoke.
        /// </summary>
        private void FireShowForm(object sender, Form form)
        {
            if (ShowForm != null)
            {
                foreach (ShowFormEventHandler m in ShowForm.GetInvocationList())
                {
                    if (m.Target is Control)
                        ((Control)(m.Target)).Invoke(m, new object[] { sender, form });
                    else
                        ShowForm.Invoke(sender, form);
                }
            }
        }

        /// <summary>
        /// Closes the active dialog unless the user has already disposed it, then runs close
        /// (connection, timer or scanner, form cache, Finished event) and lets the device sleep
        /// again.
        /// </summary>
        private void _ElralioLi_Finished(object sender, Resultset res)
        {
            if (_actControl != null)
            {
                if (!((Form)_actControl).IsDisposed)
                {
                    closeForm((Form)_actControl);
                }
                _actControl = null;
            }
            close();
            DeviceFactory.Create().DisablePreventDeviceSleep();
        }

        /// <summary>
        /// Shows the dialog the host asks for. In order: scanner off unless it is permanently on,
        /// detach the previous dialog, drop stale cache entries, answer a Prompt from ScannerBuffer
        /// when possible, create the form if it is not cached, decide whether it accepts scans,
        /// fill and show it, then scanner on when needed. Any exception is logged, not rethrown.
        /// </summary>
        private void _ElralioLi_LoadForm(object sender, DialogType type, String[] paras)
        {
            IControl form = null;
            // Resetting this first makes BarcodeReader stop delivering to the old dialog while the
            // new one is being set up.
            liBarcodeEnabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!Common.permanentScan)
                {
                    EnableBarcode(liBarcodeEnabled);
                }

                if (_actControl != null)
                {
                    // The previous dialog is only hidden when the same cached instance is not
                    // about to be shown again, which avoids flicker on repeated dialogs of one
                    // type. A dialog the user has closed (the error) is gone already.
                    if ((!formcache.ContainsKey(type) || formcache[type] != _actControl) && !((Form)_actControl).IsDisposed)
                    {
                        BringParentToFront();
                        hideForm((Form)_actControl);
                    }
                    // Detaching here matters because a reused instance is subscribed again below,
                    // which would otherwise call form_Send twice per answer.
                    _actControl.Send -= form_Send;
                    _actControl = null;
                }

                // On WinCE the Auswahl entry is dropped from the cache, so a new instance is
                // created every time; so is a dialog the user has closed (the error).
                if (formcache.ContainsKey(type) && ((type == Controller.DialogType.Auswahl && DeviceFactory.isWinCE) || ((Form)formcache[type]).IsDisposed))
                {
                    formcache.Remove(type);
                }

                // With a queued scan, a Prompt is answered with the oldest scan and no form is
                // created or shown, so _actControl stays null; for any other type the queue is
                // discarded.
                if (Common.fastScan && ScannerBuffer.Count > 0)
                {
                    // Scanbuffer: wenn das expectedtype prompt anzeigen falls möglich
                    if (type == DialogType.Prompt)
                    {
                        RaiseSendAsync(ScannerBuffer.Dequeue());
                        return;
                    }
                    ScannerBuffer.Clear();
                }

                if (!formcache.ContainsKey(type))
                {
                    switch (type)
                    {
                        case DialogType.Auswahl:
                            if (Common.Setting.HTMLMode && !DeviceFactory.isWinCE)
                            {
                                form = (HTMLAuswahlControl) parent.createForm(typeof(HTMLAuswahlControl));
                            }
                            else
                            {
                                form = (AuswahlControl)parent.createForm(typeof(AuswahlControl));
                            }
                            break;
                        case DialogType.Meldung:
                            if (Common.Setting.HTMLMode)
                            {
                                form = (HTMLPromptControl)parent.createForm(typeof(HTMLPromptControl));
                                // The buttons are set only when the form is created, since the
                                // cached instance keeps them; Meldung gets OK and PromptJN gets
                                // YesNo, each in its own cache entry.
                                setButtons((HTMLPromptControl)form, MessageBoxButtons.OK);
                            }
                            else
                            {
                                form = (PromptControl)parent.createForm(typeof(PromptControl));
                                setButtons((PromptControl)form, MessageBoxButtons.OK);
                            }
                            break;
                        case DialogType.Prompt:
                            form = (InputControl)parent.createForm(typeof(InputControl));
                            break;
                        case DialogType.FTP:
                            form = (FTPControl) parent.createForm(typeof(FTPControl));
                            break;
                        case DialogType.Photo:
                            // The photo control is chosen by device type and platform name; every
                            // other device gets PhotoControl.
                            if (DeviceFactory.devtype == eDeviceType.Symbol && DeviceFactory.gPlatformName != "Lynx")
                            {
                                form = (MicrosoftPhotoControl)parent.createForm(typeof(MicrosoftPhotoControl));
                            }
                            else
                            {
                                form = (PhotoControl)parent.createForm(typeof(PhotoControl));
                            }
                            break;
                        case DialogType.PromptJN:
                            if (Common.Setting.HTMLMode)
                            {
                                form = (HTMLPromptControl)parent.createForm(typeof(HTMLPromptControl));
                                setButtons((HTMLPromptControl)form, MessageBoxButtons.YesNo);
                            }
                            else
                            {
                                form = (PromptControl)parent.createForm(typeof(PromptControl));
                                setButtons((PromptControl)form, MessageBoxButtons.YesNo);
                            }
                            break;
                        case DialogType.Error:
                            form = (ErrorControl)parent.createForm(typeof(ErrorControl));
                            break;
                    }
                    // A type outside the listed values leaves form null, which is cached as null
                    // and then reported by the null check below.
                    formcache.Add(type, form);
                }

                form = formcache[type];

                // Every Prompt accepts scans, while an Auswahl list does so only outside HTML mode
                // and off WinCE when some parameter contains SCANCOL; for example, paras {"A",
                // "SCANCOL"} switches scanning on, {"A", "B"} does not.
                switch (type)
                {
                    case DialogType.Auswahl:
                        if (!Common.Setting.HTMLMode && !DeviceFactory.isWinCE)
                        {
                            if (paras.Any(s => s.Contains("SCANCOL")))
                            {
                                liBarcodeEnabled = true;
                            }
                        }
                        break;
                    case DialogType.Prompt:
                        liBarcodeEnabled = true;
                        break;
                }

                // Order: subscribe, go full screen on WinCE, pass the parameters, set CanType,
                // then show or answer.
                if (form != null)
                {
                    form.Send += new SendEventHandler(form_Send);
                    var winform = (Form)form;
                    if (DeviceFactory.isWinCE)
                    {
                        SetWindowsCE(winform);
                    }
                    setParas(winform, paras);
                    setFormTypable(winform, liBarcodeEnabled);
                    // Scanbuffer: wenn das expectedtype prompt anzeigen falls möglich
                    if (Common.fastScan && ScannerBuffer.Count > 0 && type == DialogType.Prompt)
                    {
                        RaiseSendAsync(ScannerBuffer.Dequeue());
                    }
                    else
                    {
                        ScannerBuffer.Clear();
                        FireShowForm(this, winform);
                    }
                    // _actControl is set only after showing, so BarcodeReader delivers scans to
                    // the new dialog from here on; the scanner is switched on last.
                    _actControl = form;
                    if (!Common.permanentScan && liBarcodeEnabled)
                    {
                        EnableBarcode(liBarcodeEnabled);
                    }
                }
                else
                {
                    ScanLog.err("X_LOG form IS null");
                }
            }
            catch (Exception e)
            {
                ScanLog.err("Load Form", e);
            }
            Cursor.Current = Cursors.Default;
        }

        private void BringParentToFront()
        {
            parent.ExecThreadSafeForm(() =>
            {
                var wstate = parent.WindowState;
                parent.BringToFront();
            });
        }

        /// <summary>
        /// Like the other form helpers below, calls itself through Invoke when off the form's
        /// thread; Invoke blocks until the UI thread has run it.
        /// </summary>
        public void setFormTypable(Form f, Boolean barcode)
        {
            if (f.InvokeRequired)
            {
                var d = new setFormTypableCallback(setFormTypable);
                f.Invoke(d, new object[] { f, barcode });
            }
            else
            {
                ((IControl)f).CanType = barcode;
            }
        }

        public void disposeForm(Form f)
        {
            if (f.InvokeRequired)
            {
                var d = new disposeFormCallback(disposeForm);
                f.Invoke(d, new object[] { f });
            }
            else
            {
                ScanLog.info("Controller.disposeForm");
                f.Dispose();
            }
        }

        public void closeForm(Form f)
        {
            if (f.InvokeRequired)
            {
                var d = new closeFormCallback(closeForm);
                f.Invoke(d, new object[] { f });
            }
            else
            {
                f.Close();
            }
        }

        public void hideForm(Form f)
        {
            if (f.InvokeRequired)
            {
                var d = new hideFormCallback(hideForm);
                f.Invoke(d, new object[] { f });
            }
            else
            {
                f.Hide();
            }
        }

        public void showForm(Form f)
        {
            if (f.InvokeRequired)
            {
                var d = new showFormCallback(showForm);
                f.Invoke(d, new object[] { f });
            }
            else
            {
                f.Show();
            }
        }

        /// <summary>
        /// Runs on the parent's UI thread, so that a form that has no window yet gets it there
        /// (f.Handle makes it on the calling thread).
        /// </summary>
        public void SetWindowsCE(Form f)
        {
            if (parent.InvokeRequired)
            {
                var d = new SetWindowsCECallback(SetWindowsCE);
                parent.Invoke(d, new object[] { f });
            }
            else
            {
                FullScreen.StartFullScreen(f);
            }
        }

        /// <summary>
        /// Hands the host's parameter array to the dialog's own setParas on the form's UI thread.
        /// </summary>
        public void setParas(Form f, String[] paras)
        {
            if (f.InvokeRequired)
            {
                var d = new setParasCallback(setParas);
                f.Invoke(d, new object[] { f, paras });
            }
            else
            {
                var dlg = (IControl)f;
                dlg.setParas(paras);
            }
        }

        public void setButtons(PromptControl f, MessageBoxButtons button)
        {
            if (f.InvokeRequired)
            {
                var d = new setButtonsCallback(setButtons);
                f.Invoke(d, new object[] { f, button });
            }
            else
            {
                f.Buttons = button;
            }
        }

        public void setButtons(HTMLPromptControl f, MessageBoxButtons button)
        {
            if (f.InvokeRequired)
            {
                var d = new seHTMLPromptControlCallback(setButtons);
                f.Invoke(d, new object[] { f, button });
            }
            else
            {
                f.Buttons = button;
            }
        }
        #endregion

        /// <summary>
        /// Runs when the user submits the active dialog. Unsubscribing first means a second submit
        /// of the same form before the next LoadForm is not forwarded. In permanent-scan mode the
        /// scanner is switched back on if a deny beep turned it off, the idle timer restarts, and
        /// the text is sent on a new thread so the UI thread does not wait on the network.
        /// </summary>
        void form_Send(object sender, String text)
        {
            _actControl.Send -= form_Send;
            Resultset res = null;

            try
            {
                if (Common.permanentScan && !parent.IsBarcodeEnabled)
                {
                    EnableBarcode(true);
                }

                ResetTimer();
                RaiseSendAsync(text);
            }
            catch (System.Net.Sockets.SocketException se)
            {
                ScanLog.err("form_Send", se);
                _ElralioLi_Beep(this, 5);
                res = new Resultset {IsError = true, Modul = "", Returnvalue = "-50"};
                _ElralioLi_Finished(this, res);
            }
        }

        /// <summary>
        /// A fresh thread per send; DoSendAsyncStarter carries the controller and text because
        /// ThreadStart takes no arguments.
        /// </summary>
        void RaiseSendAsync(String text)
        {
            DoSendAsyncStarter starter = new DoSendAsyncStarter(this, text);

            System.Threading.Thread LiThread = new System.Threading.Thread(new System.Threading.ThreadStart(starter.SendAsync));
            LiThread.Start();
        }

        class DoSendAsyncStarter
        {
            private String toSend;
            private Controller controller;

            public DoSendAsyncStarter(Controller controller, String toSend)
            {
                this.toSend = toSend;
                this.controller = controller;
            }

            public void SendAsync()
            {
                controller.RaiseSend(toSend);
            }
        };

        /// <summary>
        /// Runs on the worker thread started by RaiseSendAsync.
        /// </summary>
        internal void RaiseSend(String toSend)
        {
            try
            {
                _ElralioLi.Send(toSend);
            }
            catch (System.Net.Sockets.SocketException se)
            {
                // The send runs on its own thread, so form_Send never sees this. ClientSocket has
                // closed the socket, whose OnClosed ends the session with -50.
                ScanLog.err("RaiseSend", se);
                _ElralioLi_Beep(this, 5);
            }
        }

        #region Device
        /// <summary>
        /// anzahl above 1 gives the deny sound and 1 or less the confirm sound; form_Send and
        /// RaiseSend pass 5, so socket errors always deny. On the one platform matched by name
        /// here, PlayBeep is used instead, and a deny beep in permanent-scan mode also switches the
        /// scanner off until the next form_Send.
        /// </summary>
        void _ElralioLi_Beep(object sender, int anzahl)
        {
            if (anzahl > 1)
            {
                if (DeviceFactory.gPlatformName.ToLower().Equals("symbol mc9090g"))
                {
                    DeviceFactory.Create().Sound.PlayBeep(true);
                    if (Common.permanentScan && parent.IsBarcodeEnabled)
                    {
                        EnableBarcode(false);
                    }
                }
                else
                {
                    DeviceFactory.Create().Sound.Play(SoundType.Deny);
                }
            }
            else
            {
                if (DeviceFactory.gPlatformName.ToLower().Equals("symbol mc9090g"))
                {
                    DeviceFactory.Create().Sound.PlayBeep(false);
                }
                else
                {
                    DeviceFactory.Create().Sound.Play(SoundType.Confirm);
                }
            }
        }

        /// <summary>
        /// Runs on the main form's UI thread: a scan goes to the active dialog only while it
        /// accepts scans, is otherwise queued in fast-scan mode for the next Prompt, and is dropped
        /// in any other case.
        /// </summary>
        public void BarcodeReader(BarCode bcd)
        {
            try
            {
                parent.ExecThreadSafeForm(() =>
                {
                    if (_actControl != null && liBarcodeEnabled)
                    {
                        _actControl.ScanCodeReceived(bcd.Data);
                    }
                    else if (Common.fastScan)
                    {
                        ScannerBuffer.Enqueue(bcd.Data);
                    }
                });
            }
            catch (Exception e)
            {
                ScanLog.err("BarcodeReader", e);
            }
        }

        /// <summary>
        /// Switches the scanner through the main form on its UI thread; failures are logged, not
        /// thrown.
        /// </summary>
        private void EnableBarcode(Boolean enable)
        {
            try
            {
                parent.ExecThreadSafeForm(() => this.parent.EnableBarcode(enable));
            }
            catch (Exception e)
            {
                ScanLog.err("EnableBarcode", e);
            }
        }
        #endregion

        /// <summary>
        /// Shared by _ElralioLi_Finished and Dispose, so it can run twice for one session.
        /// </summary>
        private void close()
        {
            if (_ElralioLi != null)
            {
                _ElralioLi.Close();
            }
            // With idle restart the timer stops and the scanner stays as it is; without it the
            // scanner is switched off.
            if (parent.restartAfterIdleTime)
            {
                StopTimer();
            }

            if (!parent.restartAfterIdleTime)
            {
                EnableBarcode(false);
            }
            DisposeControls();
            if (Finished != null)
            {
                Finished(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only empties the cache; the cached forms themselves are not disposed here.
        /// </summary>
        private void DisposeControls()
        {
            this.formcache.Clear();
        }

        #region Timer
        /// <summary>
        /// Enables the timer only when Interval is above zero and returns whether it is running
        /// afterwards.
        /// </summary>
        public static Boolean StartTimer()
        {
            if (RestartTimer.Interval > 0)
            {
                RestartTimer.Enabled = true;
            }
            return RestartTimer.Enabled;
        }

        public static Boolean StopTimer()
        {
            RestartTimer.Enabled = false;
            return RestartTimer.Enabled;
        }

        /// <summary>
        /// Stopping before starting makes the countdown begin again from the full interval.
        /// </summary>
        public static Boolean ResetTimer()
        {
            StopTimer();
            StartTimer();

            return RestartTimer.Enabled;
        }

        #endregion

        /// <summary>
        /// Runs close, detaches from the connection's events, then stops and disposes the static
        /// RestartTimer; any exception is logged.
        /// </summary>
        public void Dispose()
        {
            try
            {
                close();
                if (_ElralioLi != null)
                {
                    _ElralioLi.Beep -= _ElralioLi_Beep;
                    _ElralioLi.LoadForm -= _ElralioLi_LoadForm;
                    _ElralioLi.Finished -= _ElralioLi_Finished;
                    _ElralioLi = null;
                }
                if (RestartTimer != null)
                {
                    StopTimer();
                    RestartTimer.Dispose();
                }
            }
            catch (Exception e)
            {
                ScanLog.err("Dispose vom LIController", e);
            }
        }
    }
}
