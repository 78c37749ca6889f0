// Stands in for Microsoft.WindowsCE.Forms.SystemSettings of the .NET Compact Framework: the
// rotation of the device screen (the orientation values are those of System.Windows.Forms here).
// This machine's screen does not turn, so the stand-in keeps the orientation the program set and
// reports it back. Called members only.
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public static class SystemSettings
    {
        private static ScreenOrientation _ScreenOrientation = ScreenOrientation.Angle0;

        public static ScreenOrientation ScreenOrientation
        {
            get { return _ScreenOrientation; }
            set { _ScreenOrientation = value; }
        }
    }
}
