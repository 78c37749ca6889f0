using System.Windows.Forms;

namespace Base.Windows.Forms
{
    /// <summary>
    /// Button with a text id and a hotkey. The localizer writes the translated text followed by
    /// the hotkey; the design file can set the hotkey of derived buttons.
    /// </summary>
    public class ELRALIOButton : Button, IMultilanguage, IDesignable
    {
        private int _TextId;
        public int TextId
        {
            get { return _TextId; }
            set { _TextId = value; }
        }

        private Keys _Hotkey = Keys.None;
        public Keys Hotkey
        {
            get { return _Hotkey; }
            set { _Hotkey = value; }
        }

        /// <summary>
        /// The hotkey as shown behind the button text, e.g. "(F1)" or "(Shift+F2)".
        /// </summary>
        public string HotkeyToString()
        {
            return "(" + new KeysConverter().ConvertToString(_Hotkey) + ")";
        }

        /// <summary>
        /// Called by the localizer once the text is translated; derived buttons may react to it.
        /// </summary>
        public virtual void OnTranslateControl()
        {
        }

        private bool _DesignerVisibleable;
        public bool DesignerVisibleable
        {
            get { return _DesignerVisibleable; }
            set { _DesignerVisibleable = value; }
        }

        private bool _DesignerMoveable;
        public bool DesignerMoveable
        {
            get { return _DesignerMoveable; }
            set { _DesignerMoveable = value; }
        }

        private bool _DesignerResizeable;
        public bool DesignerResizeable
        {
            get { return _DesignerResizeable; }
            set { _DesignerResizeable = value; }
        }
    }
}
