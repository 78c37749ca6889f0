using System.Windows.Forms;

namespace Core.Controls
{
    /// <summary>
    /// Adds no members to Panel, so it behaves exactly as a Panel.
    /// </summary>
    public class PanelExtended : Panel
    {
    }
}
