/*
 * A Panel that implements IDesignable. It stores three designer flags as plain booleans and
 * forwards the interface's Location, Size and Visible to the inherited Panel members, so a
 * designer holding an IDesignable moves the real panel.
 */
using System.Windows.Forms;
using Base.Common;

namespace Base.Windows.Forms
{
    public class ELRALIOPanel : Panel, IDesignable
    {
        /// <summary>
        /// Backing fields for the designer flags; nothing in this class reads them.
        /// </summary>
        private bool _DesignerVisibleable;
        private bool _DesignerMoveable;
        private bool _DesignerResizeable;

        public bool DesignerVisibleable
        {
            get { return _DesignerVisibleable; }
            set { _DesignerVisibleable = value; }
        }

        public bool DesignerMoveable
        {
            get { return _DesignerMoveable; }
            set { _DesignerMoveable = value; }
        }

        public bool DesignerResizeable
        {
            get { return _DesignerResizeable; }
            set { _DesignerResizeable = value; }
        }

        #region IDesignable Members

        /// <summary>
        /// Explicit members reached only through an IDesignable reference; each forwards to the
        /// base Panel property.
        /// </summary>
        System.Drawing.Point IDesignable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }
        System.Drawing.Size IDesignable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
        bool IDesignable.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        #endregion
    }
}
