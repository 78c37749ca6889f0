/*
 * Shows a standard message box after filling {0}-style placeholders in the text from args, falling
 * back to the raw text if formatting throws. ShowModal wraps Show, disabling a control meanwhile.
 */
using System;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public class ELRALIOMessageBox
    {
        public static bool IsModalDialogShow = false;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, params Object[] args)
        {
            string txt = text;
            try
            {
                // Format throws FormatException when braces are unbalanced or args are too few;
                // then the text is shown unformatted.
                txt = String.Format(txt, args);
            }
            catch
            {
                try
                {
                    txt = String.Format(text, args);
                }
                catch
                {
                    txt = text;
                }
            }
            return MessageBox.Show(txt, caption, buttons, icon, defaultButton);
        }

        public static DialogResult ShowModal(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, ELRALIOControl control, params Object[] args)
        {
            // Disabled so it takes no input while the blocking Show call runs.
            control.Enabled = false;

            DialogResult result = ELRALIOMessageBox.Show(text, caption, buttons, icon, defaultButton, args);

            control.Enabled = true;

            return result;
        }
    }
}
