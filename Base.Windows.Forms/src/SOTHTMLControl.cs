/*
 * An ELRALIOControl that shows HTML in a browser filling a top-docked panel, letting callers set
 * the panel height and the markup shown; InitClasses does nothing here.
 */
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public partial class SOTHTMLControl : ELRALIOControl
    {
        public SOTHTMLControl()
        {
            InitializeComponent();
        }

        public override void InitClasses()
        {
        }

        public int ContainerHeight
        {
            get
            {
                return panContainer.Height;
            }
            set
            {
                panContainer.Height = value;
            }
        }

        public string DocumentText
        {
            set
            {
                elralioWeb.DocumentText = value;
            }
        }
    }
}
