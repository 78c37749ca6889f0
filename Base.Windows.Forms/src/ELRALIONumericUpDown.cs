/*
 * A NumericUpDown that also implements IDesignable and ISupportInitialize. The three designer
 * flags are plain stored booleans that nothing in this class reads. The explicit IDesignable
 * Location, Size and Visible members forward straight to the base control's properties, so both
 * views of the control always agree.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Base.Windows.Forms
{
    public class ELRALIONumericUpDown : NumericUpDown, ISupportInitialize, IDesignable
    {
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


		#region ISupportInitialize Members

		/// <summary>
		/// BeginInit and EndInit have empty bodies, so property sets made between them take effect
		/// at once rather than being batched.
		/// </summary>
		public void BeginInit()
		{
			
		}

		public void EndInit()
		{
			
		}

		#endregion


        #region IDesignable Members

        /// <summary>
        /// Reached only through an IDesignable reference; reads and writes go to the inherited
        /// Location.
        /// </summary>
        System.Drawing.Point Base.Windows.Forms.IDesignable.Location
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

        System.Drawing.Size Base.Windows.Forms.IDesignable.Size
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

        bool Base.Windows.Forms.IDesignable.Visible
        {
            set
            {
                base.Visible = value;
            }
            get
            {
                return base.Visible;
            }
        }

        #endregion
    }
}
