using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    public class ComboBoxExtended : ComboBox, IStyleable
    {
        private string _StyleName = "ComboBoxDefault";

        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }
    }
}
