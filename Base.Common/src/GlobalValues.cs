using System.Drawing;

namespace Base.Common
{
    /// <summary>
    /// Values the program sets once at start and the controls read later.
    /// </summary>
    public static class GlobalValues
    {
        /// <summary>
        /// The folder of the program; Export and the FTP sources lie below it.
        /// </summary>
        public static string PathApplication;

        /// <summary>
        /// Set from the device display on Windows Mobile; left empty elsewhere.
        /// </summary>
        public static Size IconSize;

        public static Color PflichtFordergrund = Color.Black;
        public static Color PflichtHintergrund = Color.Yellow;
        public static Color StandardFordergrund = SystemColors.ControlText;
        public static Color StandardHintergrund = SystemColors.Control;
    }
}
