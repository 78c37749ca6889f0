// Stands in for Microsoft.WindowsCE.Forms.LogFont of the .NET Compact Framework: the description
// of a font (the Windows LOGFONT) that Font.FromLogFont builds a font from. The fields are laid
// out as LOGFONT, so the desktop Font.FromLogFont reads them. Called members only.
using System.Runtime.InteropServices;

namespace Microsoft.WindowsCE.Forms
{
    public enum LogFontCharSet : byte
    {
        Default = 1
    }

    public enum LogFontPrecision : byte
    {
        Raster = 6
    }

    public enum LogFontClipPrecision : byte
    {
        Character = 1
    }

    public enum LogFontQuality : byte
    {
        Default = 0
    }

    public enum LogFontPitchAndFamily : byte
    {
        Default = 0
    }

    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class LogFont
    {
        public int Height;
        public int Width;
        /// <summary>Angle of the text line, in tenths of a degree.</summary>
        public int Escapement;
        /// <summary>Angle of each character, in tenths of a degree.</summary>
        public int Orientation;
        public int Weight;
        public byte Italic;
        public byte Underline;
        public byte StrikeOut;
        public LogFontCharSet CharSet;
        public LogFontPrecision OutPrecision;
        public LogFontClipPrecision ClipPrecision;
        public LogFontQuality Quality;
        public LogFontPitchAndFamily PitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string FaceName;
    }
}
