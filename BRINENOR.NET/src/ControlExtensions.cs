/*
 * Extension helpers for Windows Forms: they run a delegate on a control's UI thread and turn F1 to
 * F9 key presses into clicks on the form's buttons that carry the same key name.
 * CheckFunctionalKeyCode walks the form's control tree through GetButtonList and hands each
 * matching button to the form's IControl.OnFButtonClick. OnFButtonClickStandard can then turn that
 * button's label into a configured key text for a callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace BRINENOR.NET
{
    public static class ControlExtensions
    {
        /// <summary>
        /// ...genannte Methode EXEC THREADSAFE
        /// lass diesen Vorgang anonym behandeln
        /// also zugleich auch das Invoking
        /// </summary>
        public static void ExecThreadSafe<T>(this T c, System.Action action) where T : System.Windows.Forms.Control
        {
            // Invoke blocks until the action has run on the thread that owns the control's handle,
            // and on that thread the action runs directly, so either caller gets the same
            // synchronous result.
            if (c.InvokeRequired)
                c.Invoke(action);
            else
                action.Invoke();
        }

        /// <summary>
        /// Same dispatch as ExecThreadSafe, limited to Form receivers.
        /// </summary>
        public static void ExecThreadSafeForm<T>(this T c, System.Action action) where T : System.Windows.Forms.Form
        {
            if (c.InvokeRequired)
                c.Invoke(action);
            else
                action.Invoke();
        }

        public static void CheckFunctionalKeyCode(this System.Windows.Forms.Form f, System.Windows.Forms.KeyEventArgs e)
        {
            string keyName = string.Empty;
            // F1 to F9 are marked handled, while F10 and higher, like every other key, are left
            // unhandled.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F1:
                case System.Windows.Forms.Keys.F2:
                case System.Windows.Forms.Keys.F3:
                case System.Windows.Forms.Keys.F4:
                case System.Windows.Forms.Keys.F5:
                case System.Windows.Forms.Keys.F6:
                case System.Windows.Forms.Keys.F7:
                case System.Windows.Forms.Keys.F8:
                case System.Windows.Forms.Keys.F9:
                    e.Handled = true;
                    keyName = e.KeyCode.ToString();
                    // Button text must equal the key name exactly, so Keys.F5 matches only a
                    // button reading "F5". Every enabled, visible match is passed on, so two such
                    // buttons give two calls.
                    foreach (System.Windows.Forms.Button button in GetButtonList(f))
                    {
                        if (button.Text == keyName && button.Enabled && button.Visible)
                        {
                            (f as IControl).OnFButtonClick(button);
                        }
                    }
                    break;

                default:
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// This method is using the recursion principle to handle
        /// all buttons on the current form
        /// </summary>
        private static IEnumerable<System.Windows.Forms.Button> GetButtonList(ScrollableControl container)
        {
            List<System.Windows.Forms.Button> resultList = new List<System.Windows.Forms.Button>();
            foreach (var item in container.Controls)
            {
                // Descends only into ScrollableControl children such as panels or user controls,
                // so buttons held in containers of other types are not collected.
                if (item is ScrollableControl) resultList.AddRange(GetButtonList(item as ScrollableControl));
                else if (item is System.Windows.Forms.Button) resultList.Add(item as System.Windows.Forms.Button);
            }
            return resultList;
        }

        /// <summary>
        /// Exceptions anywhere in here, including those from Fnc, are swallowed. A sender that is
        /// not a Button, or a label with no digits after its first character (Substring gives ""
        /// and Int32.Parse throws), ends silently without calling Fnc.
        /// </summary>
        public static void OnFButtonClickStandard(this Form f, object sender, Action<string> Fnc)
        {
            try
            {
                System.Windows.Forms.Button button = sender as System.Windows.Forms.Button;
                // The digits after the first character are read: "F7" gives 7, and "F10" gives 10.
                int end = 1;
                while (end < button.Text.Length && Char.IsDigit(button.Text[end])) end++;
                int fkey = Int32.Parse(button.Text.Substring(1, end - 1));
                string keyText = string.Empty;
                // Numbers 1 to 10 take the configured key text. Any other number, or an empty
                // setting, falls through to a placeholder such as "*F12*".
                switch (fkey)
                {
                    case 1:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F1;
                        break;
                    case 2:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F2;
                        break;
                    case 3:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F3;
                        break;
                    case 4:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F4;
                        break;
                    case 5:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F5;
                        break;
                    case 6:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F6;
                        break;
                    case 7:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F7;
                        break;
                    case 8:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F8;
                        break;
                    case 9:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F9;
                        break;
                    case 10:
                        keyText = BRINENOR.NET.Common.Setting.KEY_F10;
                        break;
                }
                if (string.IsNullOrEmpty(keyText)) keyText = "*F" + fkey + "*"; // Free destined function keys

                Fnc(keyText);

            }
            catch (Exception)
            {
            }
        }
    }
}
