using System.Windows.Forms;

namespace Base.Windows.Forms
{
    /// <summary>
    /// Text box that takes its maximum length and validation patterns from the design file.
    /// The patterns are only stored here.
    /// </summary>
    public class ELRALIOTextBox : TextBox, ITextValidation
    {
        private bool _DesignerTextValidateable;
        public bool DesignerTextValidateable
        {
            get { return _DesignerTextValidateable; }
            set { _DesignerTextValidateable = value; }
        }

        private string _ValidationRegEx;
        public string ValidationRegEx
        {
            get { return _ValidationRegEx; }
            set { _ValidationRegEx = value; }
        }

        private string _AllowedKeysRegEx;
        public string AllowedKeysRegEx
        {
            get { return _AllowedKeysRegEx; }
            set { _AllowedKeysRegEx = value; }
        }
    }
}
