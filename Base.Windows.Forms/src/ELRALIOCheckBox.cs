/*
 * A CheckBox that carries a localisation text id and three designer flags, and exposes Location,
 * Size and Visible through explicit IDesignable members so the XML design loader can move, resize
 * or hide it. All three flags start false, so a design file changes nothing on this box until a
 * caller enables them.
 */
using System.Windows.Forms;
using System.Drawing;


namespace Base.Windows.Forms
{
    public class ELRALIOCheckBox:CheckBox,IMultilanguage, IDesignable
    {
        /// <summary>
        /// ELRALIODesigner checks this before applying a Visible property from the design file;
        /// with the default false, a design file cannot hide this box.
        /// </summary>
        private bool _DesignerVisibleable = false;
        public bool DesignerVisibleable
        {
            get
            {
                return _DesignerVisibleable;
            }
            set
            {
                _DesignerVisibleable = value;
            }
        }

        private bool _DesignerMoveable = false;
        public bool DesignerMoveable
        {
            get
            {
                return _DesignerMoveable;
            }
            set
            {
                _DesignerMoveable = value;
            }
        }

        private bool _DesignerResizeable = false;
        public bool DesignerResizeable
        {
            get
            {
                return _DesignerResizeable;
            }
            set
            {
                _DesignerResizeable = value;
            }
        }

        #region IMultilanguage
        /// <summary>
        /// Zero means no localised text; ELRALIOLocalizer replaces Text only when the id is above
        /// zero and known to Localizer.Texte.
        /// </summary>
        private int _TextId = 0;
        public int TextId
        {
            get
            {
                return _TextId;
            }
            set
            {
                _TextId = value;
            }
        } 
        #endregion
        public ELRALIOCheckBox()
            : base()
        {
        }
        /// <summary>
        /// This explicit implementation forwards to the Control's own Location, so setting it
        /// through the interface moves the box like any direct assignment.
        /// </summary>
        Point IDesignable.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }
        Size IDesignable.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        bool IDesignable.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }
    }
}
