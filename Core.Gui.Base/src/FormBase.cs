/*
 * Binds a form to its view model, which it finds by reflection through a public property named
 * "ViewModel", and routes events to dialogs while the form is active. Activation subscribes to the
 * view model's exception and modal-form events and to the static barcode-prompt and config
 * open-form events; deactivation removes the same handlers. Resources are applied on first load
 * and on every language change. Disposal detaches the language handler and, unless disabled,
 * disposes the view model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using Core.Controls;
using Core.ViewModel;
using Core.Base;
using Core.Resource;

namespace Core.Gui.Base
{
    public class FormBase : FormExtended
    {
        /// <summary>
        /// Chains to the other constructor with true, so the view model is disposed along with the
        /// form.
        /// </summary>
        public FormBase()
            : this(true){ }

        public FormBase(bool disposeViewModelOnFormDispose)
            : base()
        {
            this.DisposeViewModelOnFormDispose = disposeViewModelOnFormDispose;
            this.Disposed += new EventHandler(FormBaseDisposed);

            // A static event keeps a reference to this form until FormBaseDisposed removes the
            // handler.
            ResourceManagerExtended.LanguageChanged += new EventHandler(ChangeLanguage);
            CloseOnEscapeKey = false;
        }
        private VMBase _Viewmodel = null;
        public bool DisposeViewModelOnFormDispose { get; set; }
        private bool _FirstLoad = true;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Skips keys already handled, forms whose Name contains "Login", and any press while
            // isPressed is set. The flag is set before dispatching to KeyCommandExecuter.
            if (!e.Handled && !this.Name.Contains("Login") && !isPressed) {
                isPressed = true;
                KeyCommandExecuter.Current.ProcessCommand(this, e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Resources are applied only on the first Load. Later refreshes come from
            // ChangeLanguage.
            if (_FirstLoad) {
                this.ApplyResources();
            }
            _FirstLoad = false;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            LogManagerBase.WriteToLog("ActiveForm;" + this.Name);

            // The view model is cached after the first successful lookup. If the property is
            // missing or does not return a VMBase, the field stays null and the lookup repeats on
            // the next call.
            if (_Viewmodel == null) {
                Type formType = this.GetType();
                PropertyInfo viewModelProperty = formType.GetProperty("ViewModel");
                if (viewModelProperty != null)
                    _Viewmodel = viewModelProperty.GetValue(this, null) as VMBase;
            }

            if (_Viewmodel != null) {
                _Viewmodel.RaisePropertyChanged("IsScannerEnabled");
                // These handlers are added on every activation. OnDeactivate removes them again.
                _Viewmodel.DataServiceExceptionReceived += new EventHandler<DataServiceExceptionReceivedEventArgs>(ViewModelExceptionReceived);
                _Viewmodel.ModalForm += new EventHandler<ModalFormEventArgs>(ViewModelModalForm);
            }
            Barcode.PromptPatternEvent += new EventHandler(OpenPromptForm);
            SystemConfig.OpenForm += new EventHandler<StringEventArgs>(OpenForm);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (_Viewmodel == null) {
                Type formType = this.GetType();
                PropertyInfo viewModelProperty = formType.GetProperty("ViewModel");
                if (viewModelProperty != null)
                    _Viewmodel = viewModelProperty.GetValue(this, null) as VMBase;
            }

            if (_Viewmodel != null) {
                // Delegates compare equal when their target and method match, so a new delegate
                // here detaches the one added in OnActivated.
                _Viewmodel.DataServiceExceptionReceived -= new EventHandler<DataServiceExceptionReceivedEventArgs>(ViewModelExceptionReceived);
                _Viewmodel.ModalForm -= new EventHandler<ModalFormEventArgs>(ViewModelModalForm);
                _Viewmodel.RaisePropertyChanged("IsScannerEnabled");
            }

            Barcode.PromptPatternEvent -= new EventHandler(OpenPromptForm);
            SystemConfig.OpenForm -= new EventHandler<StringEventArgs>(OpenForm);
        }

        /// <summary>
        /// Plays the error sound, writes to the log only when e.WriteLog is set, and then blocks on
        /// a modal error box showing the exception message.
        /// </summary>
        public void ViewModelExceptionReceived(object sender, DataServiceExceptionReceivedEventArgs e)
        {
            SoundManager.PlayError();
            if (e.WriteLog)
                LogManagerBase.WriteToLog(e.Exception, "Handled DataServiceException");
            MessageBoxExtended messageBox = new MessageBoxExtended(SystemMessage.Message_Error, e.Exception.Message, MessageBoxButtons.OK, true);
            this.ShowFormModal(messageBox);
        }

        private void OpenPromptForm(object sender, EventArgs e)
        {
            // Shows the prompt only if this form is marked activated.
            if (this.IsActivated)
                this.ShowFormModal(new FormPromptPattern());
        }

        void OpenForm(object sender, StringEventArgs e)
        {
            if (this.IsActivated)
            {
                this.ShowFormModal(new MessageBoxExtended("", e.Text, MessageBoxButtons.OK));
            }
        }

        void ChangeLanguage(object sender, EventArgs e)
        {
            this.ApplyResources();
        }

        /// <summary>
        /// Override to apply localized texts. It is called on first load and on each
        /// LanguageChanged.
        /// </summary>
        public virtual void ApplyResources()
        {
        }

        public virtual void FormBaseDisposed(object sender, EventArgs e)
        {
            this.Disposed -= new EventHandler(FormBaseDisposed);
            ResourceManagerExtended.LanguageChanged -= new EventHandler(ChangeLanguage);

            if (DisposeViewModelOnFormDispose)
            {
                // A form that was never activated has no cached view model yet, so it is resolved
                // here before disposal.
                if (_Viewmodel == null)
                {
                    Type formType = this.GetType();
                    PropertyInfo viewModelProperty = formType.GetProperty("ViewModel");
                    if (viewModelProperty != null)
                        _Viewmodel = viewModelProperty.GetValue(this, null) as VMBase;
                }
                if (_Viewmodel != null)
                    _Viewmodel.Dispose();
            }
        }

        public virtual void ViewModelModalForm(object sender, ModalFormEventArgs e)
        {
            MessageBoxExtended modalForm = new MessageBoxExtended(e.Title, e.Message, e.Size, e.Color, e.BackgroundColor, e.Type);
            // With CloseOnScan, the view model is handed this box through FormToClose.
            if (e.CloseOnScan)
                _Viewmodel.FormToClose = modalForm;
            // A non-modal box does not block and leaves e.Result untouched. Otherwise the dialog
            // result is passed back to the view model through e.Result.
            if (e.NotModal)
                ShowForm(modalForm);
            else
                e.Result = this.ShowFormModal(modalForm);
        }
    }
}
