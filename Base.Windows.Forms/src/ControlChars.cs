using System;

namespace Base.Windows.Forms
{
    /// <summary> Constants of control characters. </summary>
    public sealed class ControlChars
    {
        /// <summary>
        /// Quote is the double quote character. NewLine and CrLf are the same fixed two-character
        /// string and are not read from Environment.NewLine.
        /// </summary>
        public const char Quote = '\"';
        /// <summary> Character constant representing backspace. </summary>
        public const char Back = '\b';
        /// <summary> Character constant representing carriage return. </summary>
        public const char Cr = '\r';
        /// <summary> String constant representing carriage return + line feed. </summary>
        public const string CrLf = "\r\n";
        /// <summary> Character constant representing a form feed. </summary>
        public const char FormFeed = '\f';
        /// <summary> Character constant representing line feed. </summary>
        public const char Lf = '\n';
        /// <summary> String constant representing carriage return + line feed. </summary>
        public const string NewLine = "\r\n";
        /// <summary> Character constant representing the Null string.</summary>
        public const char NullChar = '\0';
        /// <summary> Character constant representing a tab. </summary>
        public const char Tab = '\t';
        /// <summary> Character constant representing vertical tab. </summary>
        public const char VerticalTab = '\v';
    }
}
