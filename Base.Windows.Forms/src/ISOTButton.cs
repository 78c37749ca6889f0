/*
 * Contract for a button that can be clicked from code or sent a key with modifiers.
 */
using System;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public interface ISOTButton
    {
        void ButtonClick(System.EventArgs e);
        void KeyPressed(System.Windows.Forms.Keys e, System.Windows.Forms.Keys modifier);
    }
}
