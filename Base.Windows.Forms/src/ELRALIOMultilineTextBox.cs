/*
 * A text box that inherits ELRALIOTextBox and switches multiline on at construction.
 */
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public class ELRALIOMultilineTextBox : ELRALIOTextBox
    {
        public ELRALIOMultilineTextBox()
            : base()
        {
            this.Multiline = true;
        }
    }
}
