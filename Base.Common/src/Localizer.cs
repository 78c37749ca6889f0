using System.Collections.Generic;

namespace Base.Common
{
    /// <summary>
    /// The texts of the current language by text id.
    /// </summary>
    public static class Localizer
    {
        public static Dictionary<int, string> Texte = new Dictionary<int, string>();

        public static string getText(int textId)
        {
            return Texte[textId];
        }
    }
}
