/*
 * Turns key presses on an extended form into configured commands and carries them out, mostly by
 * opening an info form over the caller. A key event goes first through LookupCommand, which maps
 * the key to a KeyCommands value using the shared binding list in ConfigurationBase. The result
 * then goes through the command overload, whose return value becomes the event's Handled flag. One
 * shared instance is reached through Current.
 */
using Core.Base;
using Core.Controls;
using Core.Gui.Base.Information;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    public class KeyCommandExecuter
    {
        private static KeyCommandExecuter _Current;
        public static KeyCommandExecuter Current
        {
            get
            {
                return _Current ?? (_Current = new KeyCommandExecuter());
            }
        }


        public bool ProcessCommand(FormExtended form, KeyEventArgs e)
        {
            // Marks the key as handled only when the command reports it processed, so an unknown
            // key is left to normal handling.
            return e.Handled = ProcessCommand(form, LookupCommand(form, e));
        }
        public bool ProcessCommand(FormExtended form, KeyCommands command)
        {
            bool processed = false;
            switch (command)
            {
                case KeyCommands.ShowFormArticleInfo:
                    processed = true;
                    form.ShowForm(new FormArticleInfo());
                    break;
                case KeyCommands.ShowFormOrderInfo:
                    processed = true;
                    form.ShowForm(new FormOrderInfo());
                    break;
                case KeyCommands.ShowFormColloInfo:
                    processed = true;
                    form.ShowForm(new FormColloInfo());
                    break;
                case KeyCommands.ShowFormSystemInfo:
                    processed = true;
                    form.ShowForm(new FormMenuSystemInfo());
                    break;
                case KeyCommands.ShowFormLocationInfo:
                    processed = true;
                    form.ShowForm(new FormLocationInfo());
                    break;
                case KeyCommands.ShowKeyCommandInfo:
                    processed = true;
                    ShowKeyCommandInfo(form);
                    break;
                case KeyCommands.ShowFormColloPrintInfo:
                    processed = true;
                    form.ShowForm(new FormColloPrintInfo());
                    break;
                case KeyCommands.ShowFormVolume:
                    processed = true;
                    form.ShowForm(new FormSystemSoundSettings());
                    break;
                case KeyCommands.UseKomma:
                    Tools.SendKey((byte)188);
                    break;
                // Exit does not close the form here; it sends an Escape key press and counts as
                // processed.
                case KeyCommands.Exit:
                    processed = true;
                    Tools.SendKey((byte)Keys.Escape);
                    break;
                case KeyCommands.ShowFormShipmentInfo:
                    break;
                case KeyCommands.ShowFormTourTotals:
                    break;
                case KeyCommands.OpenLoadingScanColloBased:
                    break;
            }
            return processed;
        }
        public KeyCommands LookupCommand(FormExtended form, KeyEventArgs e)
        {
            // Only F1 to F24 and key value 229 are looked up; any other key gives Unknown without
            // touching the binding list.
            if ((e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24) || e.KeyValue == 229)
            {                
                // A binding for this form's Name wins over a global binding, one with a null
                // FormName, for the same key value.
                KeyCommandBinding binding = ConfigurationBase.KeyCommandBindingList.FirstOrDefault(x => x.FormName == form.Name && x.KeyCode == e.KeyValue) ?? ConfigurationBase.KeyCommandBindingList.FirstOrDefault(x => x.FormName == null && x.KeyCode == e.KeyValue);
                if (binding != null)
                {
                    Type type = typeof(KeyCommands);                    
                    // The binding names the command as text. Enum members are public static
                    // fields, so a matching name is read back as the enum value, and an unmatched
                    // name yields Unknown.
                    var fi = type.GetField(binding.Command);
                    if (fi != null)
                        return (KeyCommands)fi.GetValue(null);
                }
            }
            return KeyCommands.Unknown;
        }
        public void ShowKeyCommandInfo(FormExtended form)
        {
            string info = "";
            if (ConfigurationBase.KeyCommandBindingList != null)
            {
                // Lists the bindings LookupCommand can reach for this form, both form-specific and
                // global, one per line with the key symbol padded to three characters; a null list
                // shows an empty box.
                foreach (KeyCommandBinding kcb in ConfigurationBase.KeyCommandBindingList.Where(x => x.FormName == form.Name || x.FormName == null))
                    info += kcb.KeySymbol.PadRight(3, ' ') + ": " + kcb.CommandInfo + Environment.NewLine;
            }
            MessageBox.Show(info);
        }

    }
}
