/*
 * Recursively applies localised texts to a control tree by text id. IMultilanguage controls take
 * their Text from Localizer.getText; buttons also get their hotkey appended and are told
 * translation has finished, and list views translate their ELRALIOColumnHeader columns. Otherwise,
 * an ELRALIOComboBox is reloaded, and tab pages whose text starts with ### are translated by the
 * number that follows. Every child is then visited whatever its type.
 */
using System;
using System.Windows.Forms;
using Base.Common;
using Base.Logging;

namespace Base.Windows.Forms
{
    public static class ELRALIOLocalizer
    {
        public static void LocaliseControl(Control ctrl)
        {
            if (ctrl is IMultilanguage)
            {
                IMultilanguage localizable = ctrl as IMultilanguage;

                // Zero means no text is assigned, and ids unknown to Localizer.Texte leave Text
                // unchanged instead of being passed to getText.
                if (localizable.TextId > 0 && Localizer.Texte.ContainsKey(localizable.TextId))
                {
                    if (localizable is ELRALIOButton)
                    {
                        var button = (ELRALIOButton)localizable;
                        if (button.Hotkey != System.Windows.Forms.Keys.None)
                        {
                            // With a hotkey set, the text becomes the translation, a space, and
                            // HotkeyToString().
                            localizable.Text = string.Format("{0} {1}", Localizer.getText(localizable.TextId), button.HotkeyToString());
                            // Translation finished
                            button.OnTranslateControl();
                        }
                        else
                        {
                            localizable.Text = Localizer.getText(localizable.TextId);
                            // Translation finished
                            button.OnTranslateControl();
                        }
                    }
                    else
                    {
                        localizable.Text = Localizer.getText(localizable.TextId);
                    }
                }
                if (ctrl is ELRALIOListView)
                {
                    var lv = (ELRALIOListView)ctrl;
                    foreach (ColumnHeader item in lv.Columns)
                    {
                        if (item is ELRALIOColumnHeader)
                        {
                            ELRALIOColumnHeader header = (ELRALIOColumnHeader)item;
                            if (header.TextId > 0 && Localizer.Texte.ContainsKey(header.TextId))
                            {
                                item.Text = Localizer.getText(header.TextId);
                            }
                        }
                    }
                }
            }
            else if (ctrl is ELRALIOComboBox)
            {
                var c = ctrl as ELRALIOComboBox;
                c.reload();
            }
            else if (ctrl is TabControl)
            {
                foreach (TabPage tabPage in ((TabControl)ctrl).TabPages)
                {
                    try
                    {
                        if (tabPage.Text.StartsWith("###"))
                        {
                            // A page titled ###42 gets text id 42. A non-numeric remainder makes
                            // int.Parse throw; the failure is logged, that page keeps its text,
                            // and the later pages are still processed.
                            tabPage.Text = Localizer.getText(int.Parse(tabPage.Text.Replace("###", "")));
                        }
                    }
                    catch (Exception)
                    {
                        ScanLog.err("Failed to localize TabPage.");
                    }
                } 
            }
            foreach (Control c in ctrl.Controls)
            {
                LocaliseControl(c);
            }
        }
    }
}
