/*
 * A ListBox that keeps a named style and applies it through StyleManager when that name is
 * assigned.
 */
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
	public class ListBoxExtended : ListBox, IStyleable
    {
        /// <summary>
        /// The default name is only stored here; no style is applied until StyleName is set.
        /// </summary>
        private string _StyleName = "ListBoxDefault";
        public string StyleName
        {
            get
            {
                return _StyleName;
            }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }
    }
}
