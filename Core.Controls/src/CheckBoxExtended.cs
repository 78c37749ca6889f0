using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    public class CheckBoxExtended : CheckBox, IStyleable
    {
        private string _StyleName = "CheckBoxDefault";

        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                // The default name is only applied once this is set; construction applies no
                // style.
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }
    }
}
