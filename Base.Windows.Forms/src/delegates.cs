/*
 * Delegate types: parameterless hooks for control, focus, translation, suspend and wake-up events,
 * plus handlers taking an object parameter, an error update, or a list view sender.
 */
using System;


namespace Base.Windows.Forms
{
	public delegate void ControlHandler();
    public delegate void AfterFocusEventHandler();
    public delegate void BeginneFahrtFileWriter(object param);
    public delegate void ErrorUpdatedEventHandler(object sender, System.EventArgs e);
    public delegate void GoToSuspendMode();
    public delegate void ListViewEventHandler(System.Windows.Forms.ListView sender, System.EventArgs e);
    public delegate void TranslateControlEventHandler();
    public delegate void WakeUp();
}
