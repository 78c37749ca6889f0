using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using Microsoft.WindowsCE.Forms;
using Base.Logging;

namespace Base.Windows.Forms
{
    /// <summary>
    /// STable UserControl object
    /// </summary>
    public class ELRALIOControl : UserControl, IMultilanguage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// TextId
        /// </summary>
        private int _TextId;

        /// <summary>
        /// Public so derived screens can use it. It stays null when the constructor fails to create
        /// the input panel, which is why each access to it is wrapped in try/catch.
        /// </summary>
        public InputPanel SoftKeyboard;
        /// <summary>
        /// Size just before the most recent ResizeObject call. Zero means no resize has happened
        /// yet, and BackToOldSize checks for that.
        /// </summary>
        private int oldheight = 0;
        private int oldwidth = 0;
        /// <summary>
        /// Size captured at the first ResizeObject call and restored when the keyboard hides. Zero
        /// until then.
        /// </summary>
        private int initheight = 0;
        private int initwidth = 0;
        /// <summary>
        /// May be null. The input panel is then treated as not allowed, but SaveApplicationState
        /// needs it to be set.
        /// </summary>
        public IMainForm MainForm;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ELRALIOControl";
            this.Size = new System.Drawing.Size(240, 280);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public ELRALIOControl()
        {
            InitializeComponent();
            // Creating the input panel can throw. The failure is logged and the screen still works
            // without keyboard handling.
            try
            {
                SoftKeyboard = new InputPanel();
                SoftKeyboard.EnabledChanged += SoftKeyboard_EnabledChanged;
            }
            catch (Exception ex)
            {
                ScanLog.err(ex);
            }
        }

        /// <summary>
        /// ErrorProvider_ErrorUpdated
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void ErrorProvider_ErrorUpdated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitClasses
        /// </summary>
        public virtual void InitClasses()
        {
        }

        /// <summary>
        /// BeforeActivate method, raised BEFORE changing to this control
        /// </summary>
        public virtual bool BeforeActivate()
        {
            // Base screens always accept activation.
            return (true);
        }

        /// <summary>
        /// Save Object method
        /// </summary>
        public virtual void SaveObject()
        {
        }


        /// <summary>
        /// Restore Object method
        /// </summary>
        public virtual void RestoreObject()
        {
        }

        /// <summary>
        /// AfterActivate method, raised AFTER changing to this control
        /// </summary>
        public virtual void AfterActivate()
        {
        }

        /// <summary>
        /// BeforeDeactivate method, raised BEFORE changing to another control
        /// </summary>
        public virtual void BeforeDeactivate(ELRALIOControl newControl)
        {
        }

        /// <summary>
        /// ScanCodeReceived
        /// </summary>
        /// <param name="scanCode">scan code</param>
        public virtual void ScanCodeReceived(string scanCode)
        {
        }

        /// <summary>
        /// ScanCodeReceived
        /// </summary>
        /// <param name="scanner">Data generator object that raised the event</param>
        /// <param name="Barcode">The barcode instance containing the event data.</param>
        public virtual void ScanCodeReceived(object scanner, object Barcode)
        {
        }

        /// <summary>
        /// OnTransition method, called to simulate a transition once the screen is activated
        /// This is usefull when you want to navigate to another screen immediatly after the current one is displaied.
        /// </summary>
        /// <param name="transition">transition to do</param>
        public virtual void OnTransition(string transition)
        {
        }

        /// <summary>
        /// ButtonOnKeyUp method
        /// </summary>
        /// <param name="e">The pressed key.</param>
        /// <param name="modifier">The key modifiers.</param>
        public virtual void ButtonOnKeyUp(Keys e, Keys modifier)
        {
            // Forwards the key to every button that is a direct child or one level down, such as
            // inside a panel. Deeper nesting is not searched. A button that throws is logged and
            // the remaining buttons still get the key.
            foreach (Control control in Controls)
            {
                if (!(control is ISOTButton || control == null))
                {
                    foreach (Control subcontrol in control.Controls)
                    {
                        if (subcontrol is ISOTButton)
                        {
                            try
                            {
                                ISOTButton tempButton = (ISOTButton)subcontrol;
                                tempButton.KeyPressed(e, modifier);
                            }
                            catch (Exception ex)
                            {
                                ScanLog.err(ex.Message);
                                ScanLog.err(ex.StackTrace);
                            }
                        }
                    }
                    // A container is not a button, so the direct-button check below is skipped for
                    // it.
                    continue;
                }
                if (control is ISOTButton)
                {
                    try
                    {
                        ISOTButton button = (ISOTButton) control;
                        button.KeyPressed(e, modifier);
                    }
                    catch (Exception ex)
                    {
                        ScanLog.err(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Key entry point for the screen. An override that does not call the base stops buttons
        /// from receiving keys.
        /// </summary>
        public virtual void KeyPressed(Keys e, Keys modifier)
        {
            ButtonOnKeyUp(e, modifier);
        }


        public void SaveApplicationState()
        {
            MainForm.SaveApplicationState();
        }

        /// <summary>
        /// The first call records the designed size so the keyboard-hidden handler can restore it
        /// after several resizes. Every call also records the size just before it for
        /// BackToOldSize.
        /// </summary>
        public void ResizeObject(int height, int width)
        {
            if (initheight == 0 || initwidth == 0)
            {
                initheight = Height;
                initwidth = Width;
            }
            oldheight = Height;
            oldwidth = Width;
            Height = height;
            Width = width;
            Update();
        }

        /// <summary>
        /// Returns false if ResizeObject was never called. Goes back only one resize, not to the
        /// initial size.
        /// </summary>
        public bool BackToOldSize()
        {
            if (oldwidth != 0 && oldheight != 0)
            {
                Height = oldheight;
                Width = oldwidth;
                Update();
                return true;
            }
            else return false;
        }

        public bool KeyboardEnable
        {
            get
            {
                // Reads false when the input panel is missing or cannot be read.
                try
                {
                    return SoftKeyboard.Enabled;
                }
                catch (Exception) { return false; }
            }
            set
            {

                try
                {
                    // Requests are dropped unless the main form allows the input panel.
                    if(IsInputPanelAllowed)
                       SoftKeyboard.Enabled = value;
                }
                catch (Exception ex)
                {
                    ScanLog.err(ex.Message);
                }
            }
        }

        private bool IsInputPanelAllowed
        {
            get { return MainForm != null && MainForm.EnableInputPanel; }
        }

        void SoftKeyboard_EnabledChanged(object sender, EventArgs e)
        {
            // Setting Enabled below raises this event again, so the handler is detached first to
            // prevent re-entry. After a swallowed exception it is attached again at the end.
            SoftKeyboard.EnabledChanged -= SoftKeyboard_EnabledChanged;
            try
            {
                // The keyboard is forced off when the input panel is not allowed.
                if (!IsInputPanelAllowed)
                {
                    SoftKeyboard.Enabled = false;
                    SoftKeyboard.EnabledChanged += SoftKeyboard_EnabledChanged;
                    return;
                }
                if (SoftKeyboard.Enabled)
                {
                    foreach (Control control in Controls)
                    {
                        // Only a focused control reaching below the visible desktop causes the
                        // shrink and scroll. For example, a control at Y=250 with height 20
                        // against a visible height of 180 gives 270 > 180, so the screen shrinks
                        // to 180 high.
                        if (control.Focused)
                        {
                            Point TextBoxPos = control.Location;
                            if (TextBoxPos.Y + control.Height > SoftKeyboard.VisibleDesktop.Height)
                            {
                                AutoScroll = true;
                                ResizeObject(SoftKeyboard.VisibleDesktop.Height, SoftKeyboard.VisibleDesktop.Width);
                                if (control.Focused)
                                {
                                    // Shifts the scroll position by the keyboard's top edge so the
                                    // focused control comes into view.
                                    AutoScrollPosition = new Point(AutoScrollPosition.X, AutoScrollPosition.Y + SoftKeyboard.Bounds.Y);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Scrolling is reset before the size is restored, so content sits at the
                    // origin when AutoScroll is switched off.
                    AutoScrollPosition = new Point(0, 0);
                    // The initial size is only known once ResizeObject has run. Otherwise the
                    // current size is kept.
                    if (initheight > 0 && initwidth > 0)
                    {
                        Height = initheight;
                        Width = initwidth;
                    }
                    AutoScroll = false;
                    Update();
                }
            }
            catch { }
            SoftKeyboard.EnabledChanged += SoftKeyboard_EnabledChanged;
        }

        /// <summary>
        /// TextId
        /// </summary>
        public int TextId { get { return _TextId; } set { _TextId = value; } }
    }
}
