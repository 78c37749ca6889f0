using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Base;
using Core.Controls.Styling;
using System.ComponentModel;
using System.Reflection;
namespace Core.Controls
{
    public class FormExtended : Form, IStyleable, INotifyPropertyChanged
    {
        private Control _LastActiveControl;

        private bool _CloseOnEscapeKey = true;
        public bool CloseOnEscapeKey
        {
            get { return _CloseOnEscapeKey; }
            set { _CloseOnEscapeKey = value; }
        }

        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // Disabling remembers the focused control. Re-enabling refocuses and repaints it
                // only if it is still the active control.
                if (!value)
                    _LastActiveControl = this.ActiveControl;

                base.Enabled = value;

                if (value && _LastActiveControl != null && _LastActiveControl == this.ActiveControl)
                {
                    _LastActiveControl.Focus();
                    _LastActiveControl.Invalidate();
                }
            }
        }

        public event EventHandler MyClosed;
        public event EventHandler MyLoaded;

        public FormExtended()
        {
            if ((this.Site == null) || (!this.Site.DesignMode))
            {
                LogManagerBase.WriteToLog("Constructor: " + this.ToString());
            }
            // KeyPreview lets the form see keys before the focused field, so arrow navigation and
            // Escape work from any control.
            this.KeyPreview = true;
            this.MinimizeBox = false;

            // The first FormExtended constructed becomes AnchorForm and the ScannerManager
            // SafetyControl, and later forms never replace it. Caption handling in ShowForm,
            // ShowFormModal and OnClosing always goes through this first form.
            if (FormExtended.AnchorForm == null)
            {
                FormExtended.AnchorForm = this;
                Core.Base.ScannerManager.SafetyControl = this;
            }
        }

        public static FormExtended AnchorForm;//a form which will be always shown in TaskBar of Windows CE
        /// <summary>
        /// This flag is shared by all forms. Here it is only ever cleared, on any key release.
        /// </summary>
        public static bool isPressed;

        /// <summary>Key-Gesten werden verarbeitet.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab) e.Handled = true;

            base.OnKeyDown(e);
            KeyboardNavigate(e);
        }


        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            isPressed = false;
        }

        /// <summary>Setzt das CurrentControl auf das Element, das in
        /// der Nomenklatur TabIndex=1 hat.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The style is applied after base.OnLoad. Any exception from loading, styling or
                // focusing is swallowed.
                StyleManager.ApplyStyle(_StyleName, this);

                if ((this.Site == null) || (!this.Site.DesignMode))
                {
                    // Only direct children are searched. The first one with TabIndex 1 that is a
                    // tab stop and enabled gets focus. If none matches, focus stays where it is.
                    foreach (Control ctrl in this.Controls)
                    {
                        if ((ctrl.TabIndex == 1) && (ctrl.TabStop) && (ctrl.Enabled))
                        {
                            ctrl.Focus();
                            break;
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// when current form comes to focus
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            // Windows deactivates the active form when another one is activated. Mono raises
            // Deactivate only where its own flag of that form is set, which it is not where
            // ShowFormModal raised Activated after a modal box: the Valbevia loading list, activated
            // so after its completion box and then covered by the stop list it opened, went on
            // taking the scans of the screens over it. That form is deactivated here.
            if (_LastActivated != null && _LastActivated != this && _LastActivated.IsActivated)
                _LastActivated.ClearActive();
            _LastActivated = this;
            base.OnActivated(e);
            this.IsActivated = true;
        }

        private static FormExtended _LastActivated;

        /// <summary>
        /// when current form loses focus
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            this.IsActivated = false;
        }
        /// <summary>
        /// when current form closes
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            try
            {
                UnbindControls(this);
            }
            catch { }
            // Windows deactivates a form as it closes. Mono does so only on its X11 driver's word,
            // which a form that showed a modal box (ShowFormModal) no longer gets as it closes, and
            // its listeners stayed on a shared view model.
            ClearActive();
        }

        /// <summary>
        /// Mono's flag of the form is cleared, which raises Deactivate once (the driver's, if it
        /// comes, then raises none, and its next activation of the form raises Activated again).
        /// Where the flag was cleared already, Deactivate is raised here. The framework's Form has
        /// no such property.
        /// </summary>
        private void ClearActive()
        {
            var isActive = typeof(Form).GetProperty("IsActive", BindingFlags.NonPublic | BindingFlags.Instance);
            if (isActive != null)
                isActive.SetValue(this, false, null);
            if (this.IsActivated)
                this.OnDeactivate(EventArgs.Empty);
        }

        private void UnbindControls(Control control)
        {
            // Children are unbound depth-first before the control itself. If clearing DataBindings
            // throws, the control is removed from its parent instead.
            if ((!control.IsDisposed) && (control.Controls != null) && (control.Controls.Count > 0))
            {
                foreach (Control ctrl in control.Controls)
                {
                    UnbindControls(ctrl);
                }
            }
            try
            {
                control.DataBindings.Clear();
            }
            catch
            {
                try
                {
                    if (control.Parent != null)
                    {
                        control.Parent.Controls.Remove(control);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Zeigt ein gegebenes Form modal.
        /// </summary>
        public DialogResult ShowFormModal(Form form)
        {
            string originalCaption = FormExtended.AnchorForm.Text;
            // The anchor caption shows the dialog's title while the dialog is open. It is restored
            // after ShowDialog returns.
            FormExtended.AnchorForm.Text = form.Text;
            form.Owner = this;

            if (form is FormExtended)
                ((FormExtended)form).OriginalCaption = originalCaption;

            // Mono's X11 driver neither deactivates the owner while a modal form is shown nor
            // activates it again when the form closes, as Windows does: where that did not
            // happen, both are raised here. Its ShowDialog() takes the window it last saw
            // activated for the owner (and brings that one back to the front), not Owner.
            bool wasActivated = this.IsActivated;
            if (wasActivated)
                this.OnDeactivate(EventArgs.Empty);
            // Mono ends a modal loop by clearing the context of the last form it enables again (the
            // modal form a non-modal one was opened from); its X11 driver then sends every
            // activation of that non-modal form, whose context is empty too, back to the modal
            // form, which stays in front. The contexts are put back. The framework has no such field.
            var contextField = typeof(Form).GetField("context", BindingFlags.NonPublic | BindingFlags.Instance);
            var contexts = new Dictionary<Form, object>();
            if (contextField != null)
                foreach (Form open in Application.OpenForms)
                    contexts[open] = contextField.GetValue(open);
            DialogResult dialogResult = form.ShowDialog(this);
            foreach (var pair in contexts)
                if (contextField.GetValue(pair.Key) == null)
                    contextField.SetValue(pair.Key, pair.Value);
            // The form is disposed here, so callers must not reuse it after this returns.
            form.Dispose();
            form = null;
            if (wasActivated && !this.IsActivated)
                this.OnActivated(EventArgs.Empty);

            FormExtended.AnchorForm.Text = originalCaption;
            return dialogResult;
        }

        /// <summary>
        /// Das aufrufende Form bleibt geöffnet.
        /// Im aufrufenden Form wird die EventMethode 'CheckAutoCloseOnChildWindowClose() aufgerufen
        /// falls das angezeigte Form zugemacht wird.
        /// </summary>
        public virtual void ShowForm(Form form)
        {
            string originalCaption = AnchorForm.Text;
            AnchorForm.Text = form.Text;
            if (form is FormExtended)
            {
                FormExtended f = (FormExtended)form;
                // The parent listens for MyClosed so it can close itself through
                // CheckAutoCloseOnChildWindowClose. Through CloseOnChildWindowClose this can
                // cascade up a chain of forms.
                f.MyClosed += new EventHandler(FormExtendedMyClosed);
                f.OriginalCaption = originalCaption;
            }
            form.Owner = this;
            // Show returns at once. MyLoaded is raised afterwards with the parent as sender.
            form.Show();

            if (form is FormExtended && ((FormExtended)form).MyLoaded != null)
            {
                // calling MyLoaded to initial new form
                (form as FormExtended).MyLoaded.Invoke(this, new EventArgs());
            }


        }

        /// <summary>
        /// As on the handheld, a closing screen validates only the control that has the focus.
        /// This framework validates every control when a screen closes, and their bindings wrote
        /// the old values back into a view model the screen had just reset (the consolidation's
        /// carrier screen left its shipment list empty for the next consolidation).
        /// </summary>
        public override bool ValidateChildren()
        {
            return Validate();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // OriginalCaption is set only by ShowForm or ShowFormModal. Otherwise it is null.
            AnchorForm.Text = OriginalCaption;
        }

        public string OriginalCaption { get; set; }

        /// <summary>
        /// Method to handle FormExtended.MyClosed event.
        /// If return value of CheckAutoCloseOnChildWindowClose() is true, close current form.
        /// </summary>
        private void FormExtendedMyClosed(object sender, EventArgs e)
        {
            if (CheckAutoCloseOnChildWindowClose())
            {
                this.CloseOnChildWindowClose();
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn ein Kindsformular geschlossen wird.
        /// </summary>
        public virtual bool CheckAutoCloseOnChildWindowClose()
        {
            return false;
        }

        public void CloseOnChildWindowClose()
        {
            // MyClosed is raised only here, before Close. A child closed by Escape or Close() does
            // not notify its parent.
            if (MyClosed != null)
            {
                MyClosed.Invoke(this, new EventArgs());
            }
            this.Close();
        }

        /// <summary>
        /// This is a depth-first search for a focused control that is also a tab stop, visible and
        /// enabled. It returns null if none qualifies. It backs the ActiveControl that hides
        /// Form.ActiveControl.
        /// </summary>
        private Control GetActiveControl(Control root)
        {
            foreach (Control ctrl in root.Controls)
            {
                if (ctrl.Focused && ctrl.TabStop && ctrl.Visible && ctrl.Enabled)
                    return ctrl;

                if ((ctrl.Controls != null) && (ctrl.Controls.Count > 0))
                {
                    Control activeChild = GetActiveControl(ctrl);
                    if (activeChild != null)
                        return activeChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Navigation zwischen den Controls mit Up/Down.
        /// </summary>
        public void KeyboardNavigate(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                KeyboardNavigate(this.ActiveControl, e);
            }

            else if ((e.KeyCode == Keys.Escape) && (_CloseOnEscapeKey))
            {
                this.Close();
            }
        }

        private void KeyboardNavigate(Control control, KeyEventArgs e)
        {
            // If no qualifying control has focus, arrow keys are left unhandled.
            if (this.ActiveControl == null)
            {
                e.Handled = false;
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    {
                        // For a DataGridExtended (exact type, not subclasses), e.Handled is left
                        // untouched so the grid keeps the arrow keys.
                        if (this.ActiveControl.GetType() != typeof(DataGridExtended))
                        {
                            e.Handled = true;
                            // The arguments are: backwards, tab stops only, direct children only,
                            // wrapping from first to last.
                            this.SelectNextControl(control, false, true, false, true);
                        }
                        break;
                    }
                case Keys.Down:
                    {
                        if (this.ActiveControl.GetType() != typeof(DataGridExtended))
                        {
                            e.Handled = true;
                            this.SelectNextControl(control, true, true, false, true);

                        }
                        break;
                    }
                case Keys.Right:
                default: e.Handled = false; break;
            }
        }

        /// <summary>
        /// Determines which style will be applied to the form. Style can include e.g. font settings.
        /// </summary>
        private string _StyleName = "FormDefault";
        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }

        private bool _IsActivated = false;
        public bool IsActivated
        {
            get
            {
                return _IsActivated;
            }
            set
            {
                // PropertyChanged is raised only on a real change.
                if (_IsActivated != value)
                {
                    _IsActivated = value;
                    RaisePropertyChanged("IsActivated");
                    if (IsActivatedChanged != null)
                        IsActivatedChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The binding of IsActivated to a view model's IsScannerEnabled follows this event
        /// (Mono's Binding watches a control's <c>NameChanged</c> event, not its PropertyChanged).
        /// </summary>
        public event EventHandler IsActivatedChanged;

        private bool _IsProcessing = false;
        public bool IsProcessing
        {
            get
            {
                return _IsProcessing;
            }
            set
            {
                // Setting the current value does nothing. Ending processing re-enables through
                // Enabled, then calls InputEvents.SuppressKeyMouseEvents.
                if (object.Equals(value, _IsProcessing))
                    return;

                _IsProcessing = value;
                this.Enabled = !value;
                if (!value)
                    InputEvents.SuppressKeyMouseEvents();
                Cursor.Current = (_IsProcessing ? Cursors.WaitCursor : Cursors.Default);
            }
        }
        public new Control ActiveControl
        {
            get
            {
                return GetActiveControl(this);
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void RaisePropertyChanged(params string[] propertyNames)
        {
            foreach (string propertyName in propertyNames)
            {
                this.RaisePropertyChanged(propertyName);
            }
        }

        #endregion

        #region Configuration message system

        /// <summary>
        /// Öffnen eines MessageBoxExtended Dialogs.
        /// </summary>
        public void SystemConfigMessageReceived(string caption, string value)
        {
            // The message is shown only while this form is not the active one.
            if (!this.IsActivated)
            {
                MessageBoxExtended confMessage = new MessageBoxExtended(caption, value, MessageBoxButtons.OK);
                ShowFormModal(confMessage);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            LogManagerBase.WriteToLog("" + this.ToString() + ".Dispose");
            base.Dispose(disposing);
        }
        protected static void Dispose(IDisposable obj)
        {
            if (obj != null)
            {
                obj.Dispose();
                obj = null;
            }
        }
    }
}
