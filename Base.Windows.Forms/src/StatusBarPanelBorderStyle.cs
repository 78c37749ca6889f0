/*
 * Three border styles for a status bar panel: none, raised or sunken.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Base.Logging;
using Base.Common;

namespace Base.Windows.Forms
{
    public enum StatusBarPanelBorderStyle
    {
        None,
        Raised,
        Sunken
    }
}
