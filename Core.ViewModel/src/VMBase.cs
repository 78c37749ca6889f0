namespace Core.ViewModel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Core.Base;
    using DataService.Wcf;

    /// <summary>
    /// ViewModelBase -> Base Class for all kind of lists
    /// </summary>
    public abstract class VMBase : INotifyPropertyChanged, IDisposable
    {
        #region Members
        #region Events
        #region Exception events

        /// <summary>
        /// Occurs when after dataservice call an exception was received.
        /// </summary>
        public event EventHandler<DataServiceExceptionReceivedEventArgs> DataServiceExceptionReceived;

        #endregion

        #region Message events

        /// <summary>
        /// Occurs when after dataservice call a message was received.
        /// </summary>
        public event EventHandler<DataServiceMessageReceivedEventArgs> DataServiceMessageReceived;
        #endregion
        #region Modal form events
        /// <summary>
        /// Occurs when a message box should be shown.
        /// </summary>
        public event EventHandler<ModalFormEventArgs> ModalForm;
        #endregion
        #endregion
        #region Private
        private bool _IsProcessing;
        #endregion
        #region Public
        /// <summary>
        /// Indicates if process exceptions should be tracked and sent to the server for further analysis.
        /// </summary>
        public static bool TrackErrors = false;

        /// <summary>
        /// List of exceptions that must not be sent
        /// </summary>
        public static string NonTrackingExceptionList = "";
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// IsProcessing
        /// </summary>
        public virtual bool IsProcessing
        {
            get { return _IsProcessing; }
            set
            {
                // Skipping an unchanged value keeps bound controls from redrawing and handlers
                // from running again for a no-op assignment.
                if (Equals(value, _IsProcessing)) return;

                _IsProcessing = value;
                RaisePropertyChanged("IsProcessing");
            }
        }


        private bool _IsScannerEnabled;

        /// <summary>
        /// Is Scanner Listening
        /// </summary>
        public bool IsScannerEnabled
        {
            get { return _IsScannerEnabled; }
            set
            {
                // Unlike IsProcessing this setter raises PropertyChanged on every assignment, even
                // when the value is unchanged.
                _IsScannerEnabled = value;
                RaisePropertyChanged("IsScannerEnabled");
            }
        }


        private Form _FormToClose;

        /// <summary>
        /// Gets or sets the form to close.
        /// </summary>
        /// <value>
        /// The form to close.
        /// </value>
        public Form FormToClose
        {
            get { return _FormToClose; }
            set
            {
                // A form set here is closed by the next scan, whether or not the scanner is
                // enabled for this view model.
                _FormToClose = value;
                RaisePropertyChanged("FormToClose");
            }
        }


        private string _StatusText = "";

        /// <summary>
        /// Gets current StatusText
        /// </summary>
        /// <value>
        /// The status text.
        /// </value>
        public string StatusText
        {
            get
            {
                return _StatusText;
            }
            set
            {
                // Null is ignored and the comparison ignores case, so changing only the case of
                // the text neither raises the event nor logs. When the text does change, the new
                // casing is stored.
                if (value != null && _StatusText.ToLower() != value.ToLower())
                {
                    _StatusText = value;
                    RaisePropertyChanged("StatusText");
                    // Each distinct status change is logged with a "Status;" prefix, so repeated
                    // identical messages give only one log line.
                    LogManagerBase.WriteToLog("Status;" + value);
                }
            }
        }

        /// <summary>
        /// Is editor only readonly?
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                // Only FullAccess makes an editor writable. With the base AccessRight of None,
                // every editor is read-only until a subclass overrides AccessRight.
                return this.AccessRight != AccessRight.FullAccess;
            }
        }

        /// <summary>
        /// Returns the access right for this editor.
        /// </summary>
        public virtual AccessRight AccessRight
        {
            get
            {
                return AccessRight.None;
            }
        }


        private static ProtoBuf.Meta.TypeModel _ProtoBufModel;

        /// <summary>
        /// Gets or sets the ProtoBuf model.
        /// </summary>
        /// <value>
        /// The ProtoBuf model.
        /// </value>
        public static ProtoBuf.Meta.TypeModel ProtoBufModel
        {
            get
            {
                // Falls back lazily to the shared protobuf-net default model. Assigning through
                // the getter's fallback does not reach WcfProtoCommunicationHandler; only the
                // setter does.
                if (_ProtoBufModel == null)
                {
                    _ProtoBufModel = ProtoBuf.Meta.RuntimeTypeModel.Default;
                }

                return _ProtoBufModel;
            }
            set
            {
                _ProtoBufModel = value;
                // The communication handler keeps its own reference, so the model has to be
                // replaced through this setter to keep both in step.
                WcfProtoCommunicationHandler.Model = _ProtoBufModel;
            }
        }

        private static IMobileServiceClient _DataServiceClient;
        /// <summary>
        /// Gets or sets the data service client.
        /// </summary>
        /// <value>
        /// The data service client.
        /// </value>
        public static IMobileServiceClient DataServiceClient
        {
            get
            {
                // The client is created once and shared statically by all view models. Changing
                // CoreSerialization afterwards has no effect until this is set to null.
                if (_DataServiceClient == null)
                {
                    // Only "ProtoBuf", in any case, selects the binary client. Any other value,
                    // including null or empty, gives the JSON client.
                    if ("ProtoBuf".Equals(ConfigurationBase.CoreSerialization, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _DataServiceClient = new ProtoBufServiceClient(ConfigurationBase.ProtoCoreUrl, "http://Core.Model/IMobileService");
                    }
                    else
                    {
                        _DataServiceClient = new JsonServiceClient();
                    }
                }

                return _DataServiceClient;
            }
            set
            {
                _DataServiceClient = value;
            }
        }
        #endregion
        #region EventHandlers

        /// <summary>
        /// Initializes a new instance and registers for scanner data.
        /// </summary>
        protected VMBase()
        {
            // register events
            try
            {
                // ScannerManager is static and holds a reference to this instance until Dispose
                // detaches the handler. An undisposed view model stays alive and keeps receiving
                // scans.
                ScannerManager.DataReceived += this.OnScannerDataReceived;
            }
            catch (Exception ex)
            {
                // A failed subscription is only logged, so the view model still works but never
                // sees scans.
                LogManagerBase.WriteToLog(ex);
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Raises the "PropertyChanged" event for the property identified by <paramref name="propertyName"/>
        /// </summary>
        /// <param name="propertyName">Specifies by name which property has changed</param>
        public void RaisePropertyChanged(string propertyName)
        {

            // The handler is read twice, so a subscriber removed between the check and the call on
            // another thread could cause a NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises the "PropertyChanged" event for the properties identified by <paramref name="propertyNames"/>
        /// </summary>
        /// <param name="propertyNames">List of all properties that has changed</param>
        public void RaisePropertyChanged(params string[] propertyNames)
        {
            // Names are raised one by one in the given order. An empty array raises nothing.
            foreach (string propertyName in propertyNames)
            {
                RaisePropertyChanged(propertyName);
            }
        }


        /// <summary>
        /// Shows the message box with minimum font size and an OK button
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public virtual DialogResult ShowMessageBox(string title, string message)
        {
            return this.ShowMessageBox(title, message, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Shows the message box with minimum font size
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public virtual DialogResult ShowMessageBox(string title, string message, MessageBoxButtons type)
        {
            // 13 is the default font size used by the shorter overloads. The call is modal and
            // leaves the scan open.
            return this.ShowMessageBox(title, message, 13, "", type, false, false);
        }

        /// <summary>
        /// Shows the message box with minimum font size
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="type">The type.</param>
        /// <param name="closeOnScan">if set to <c>true</c> [close on scan].</param>
        /// <returns></returns>
        public virtual DialogResult ShowMessageBox(string title, string message, MessageBoxButtons type, bool closeOnScan)
        {
            return this.ShowMessageBox(title, message, 13, "", type, false, closeOnScan);
        }


        /// <summary>
        /// Shows the message box with selected font size
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="size">The size.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public virtual DialogResult ShowMessageBox(string title, string message, int size, MessageBoxButtons type)
        {
            return this.ShowMessageBox(title, message, size, "", type, false, false);
        }

        /// <summary>
        /// Shows the message box with selected font size and font color
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="size">The size.</param>
        /// <param name="color">The color.</param>
        /// <param name="type">The type.</param>
        /// <param name="notmodal">if set to <c>true</c> [notmodal].</param>
        /// <param name="closeOnScan">if set to <c>true</c> [close on scan].</param>
        /// <returns></returns>
        public virtual DialogResult ShowMessageBox(string title, string message, int size, string color, MessageBoxButtons type, bool notmodal, bool closeOnScan)
        {
            return this.ShowMessageBox(title, message, size, color, "", type, notmodal, closeOnScan);
        }

        /// <summary>
        /// Shows the message box.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="size">The size.</param>
        /// <param name="color">The color.</param>
        /// <param name="backgroundColor">The background color.</param>
        /// <param name="type">The type.</param>
        /// <param name="notmodal">if set to <c>true</c> [notmodal].</param>
        /// <param name="closeOnScan">if set to <c>true</c> [close on scan].</param>
        /// <returns></returns>
        public virtual DialogResult ShowMessageBox(string title, string message, int size, string color, string backgroundColor,
            MessageBoxButtons type, bool notmodal, bool closeOnScan)
        {
            // The result comes back through the event args, so the handler must show the dialog
            // synchronously and set Result before returning.
            var evt = new ModalFormEventArgs(title, message, size, color, backgroundColor, type, notmodal, closeOnScan);
            // With no ModalForm subscriber nothing is shown, and the default Result of the args is
            // returned.
            if (ModalForm != null)
                ModalForm(null, evt);

            return evt.Result;
        }

        /// <summary>
        /// Scanners the manager data received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Core.Base.ScannerDataReceivedEventArgs"/> instance containing the event data.</param>
        public virtual void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        { }

        private bool CheckForControlCharacters(string text)
        {
            // Null or empty data counts as clean and goes on to the screen.
            if (string.IsNullOrEmpty(text))
                return false;

            // The character class lists only control characters. Tab (\x09) is rejected too,
            // while LF, CR, \x10 and \x1D are allowed.
            string pattern = "[\\0\\x01\\x02\\x03\\x04\\x05\\x06\\x07\\x08\\x09\\x0B\\x0C\\x0E\\x0F" +
            "\\x11\\x12\\x13\\x14\\x15\\x16\\x17\\x18\\x19\\x1A\\x1B\\x1C\\x1E\\x1F\\x7F]";
            if (Regex.IsMatch(text, pattern))
                return true;
            else
                return false;
        }

        private void OnScannerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            if (this.FormToClose != null)
            {
                // A scan first closes any registered form, even if the scan is then ignored or
                // rejected.
                this.FormToClose.Close();
            }

            // App-configuration barcodes and scans arriving while the scanner is disabled are left
            // unhandled for other listeners.
            if (this.IsScannerEnabled && !e.Barcode.BarcodeData.IsAppConfig)
            {
                if (this.CheckForControlCharacters(e.Barcode.BarcodeData.Data))
                {
                    SoundManager.PlayError();
                    ShowMessageBox("", Resource.SystemMessage.Error_BarcodeInvalidInput, MessageBoxButtons.OK);
                    // A rejected barcode is still marked handled, so no other listener processes
                    // it. The screen hook is not called.
                    e.Handled = true;
                    return;
                }

                e.Handled = true;
                LogManagerBase.WriteToLog("Scan " + e.Barcode.BarcodeData.Data);
                // The derived screen only sees validated scans after they have been logged.
                ScannerManagerDataReceived(sender, e);
            }
        }

        #region RaiseEvents
        /// <summary>
        /// Raises the DataServiceExceptionReceived event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Core.Base.DataServiceExceptionReceivedEventArgs"/> instance containing the event data.</param>
        public void RaiseDataServiceExceptionReceived(object sender, DataServiceExceptionReceivedEventArgs e)
        {
            if (this.DataServiceExceptionReceived != null)
                this.DataServiceExceptionReceived(sender, e);
        }

        /// <summary>
        /// Returns true when there was no exception. Returns false after an exception has been
        /// translated and raised as DataServiceExceptionReceived.
        /// </summary>
        public bool CheckException(Exception exception)
        {
            bool handled = true;
            bool writeLog = false;

            // Tracking is decided from the original exception type, before the translation below
            // replaces it.
            if (TrackErrors && exception != null)
            {
                // The check is a substring match on the full type name, so a list entry also
                // exempts any type whose name contains it.
                if (string.IsNullOrEmpty(NonTrackingExceptionList) || !NonTrackingExceptionList.Contains(exception.GetType().ToString()))
                {
                    writeLog = true;
                }
            }

            if (exception != null)
            {
                if (exception is CFFaultException)
                {
                    var cfFaultException = exception as CFFaultException;
                    // A fault with an empty message is passed on unchanged.
                    if (!string.IsNullOrEmpty(cfFaultException.FaultMessage))
                    {
                        exception = new Exception(ExceptionUtils.ParseCFFaultException(cfFaultException.FaultMessage));
                    }
                }
                else if (exception is System.Net.WebException)
                {
                    exception = ExceptionUtils.ParseWebException(exception as System.Net.WebException);
                }
                else if (exception is System.TimeoutException)
                {
                    exception = new Exception(Resource.SystemMessage.Message_TryAgain);
                }
                else if (exception is ReplicationConnectionException)
                {
                    // when database is temporarily unavailable try again
                    exception = exception.InnerException ?? exception;
                }
                else if (exception is Core.ViewModel.DataService.DataServiceException && exception.Message.Contains("Deadlock"))
                {
                    // when deadlock showMessage TryAgain
                    LogManagerBase.WriteToLog(exception);
                    // Deadlocks are logged with their details here because the user only sees the
                    // generic try-again text.
                    exception = new Exception(Resource.SystemMessage.Message_TryAgain);
                }
                else if (exception is ProtoBuf.ProtoException)
                {
                    // object changed by other client after we downloaded?
                    exception = new Exception(Resource.SystemMessage.Message_DataServiceInconsistency);
                }

                handled = false;
                // Subscribers receive the translated exception, never the original, except in the
                // branches that keep it.
                RaiseDataServiceExceptionReceived(this, new DataServiceExceptionReceivedEventArgs() { Exception = exception, WriteLog = writeLog });
            }

            return handled;
        }

        /// <summary>
        /// Raises the DataServiceMessageReceived event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="message">The message.</param>
        public void RaiseDataServiceMessageReceived(object sender, string message)
        {
            if (this.DataServiceMessageReceived != null)
                this.DataServiceMessageReceived(sender, new DataServiceMessageReceivedEventArgs() { Message = message });
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases managed resources.
        /// </summary>
        public virtual void Dispose()
        {
            // remove event handlers
            ScannerManager.DataReceived -= this.OnScannerDataReceived;
        }
    }
}
