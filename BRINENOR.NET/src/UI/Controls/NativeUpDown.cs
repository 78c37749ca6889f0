namespace BRINENOR.NET.UI.Controls
{
    /// <summary>
    /// The up/down number box of the dialogs (the native control on Windows CE).
    /// </summary>
    public class NativeUpDown : System.Windows.Forms.NumericUpDown
    {
    }
}
