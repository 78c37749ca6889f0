/*
 * A TransitionButton whose look follows a view style: normal, mandatory (highlight colours from
 * GlobalValues), hidden or disabled. Setting ButtonViewStyle first resets the standard colours and
 * Enabled = true, then applies the chosen style on top. Setting btnIsPflicht maps true to
 * MANDATORY and false to NORMAL, so it replaces a HIDDEN or DISABLED style.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Base.Common;
using Base.Logging;

namespace Base.Windows.Forms
{
	//------------------------------------------------------------------------------/
	/// <summary>
    /// Ein TransitionButton welcher auch als Pflichtfeld verwendet werden kann.
    /// (Ändert das Aussehen des Buttons bei Pflichtfelder)
    /// </summary>
    //------------------------------------------------------------------------------/
    public class TransitionButtonMandatory : TransitionButton
    {
        /// <summary>
        /// Die möglichen Darstellungsarten des Buttons.
        /// </summary>
        public enum ViewType
        {
            NORMAL,
            MANDATORY,
            HIDDEN,
            DISABLED
        }
        //--------------------------------------------------------------------------/
        
        private ViewType _Viewtype;
        /// <summary>
        /// Die Darstellungsart des Buttons.
        /// </summary>
        public ViewType ButtonViewStyle
        {
            get
            {
                return _Viewtype;
            }

            set
            {
                _Viewtype = value;
                // Resetting first means leaving MANDATORY or DISABLED restores the standard
                // colours and Enabled. Visible is not reset here, so after HIDDEN only MANDATORY
                // makes the button visible again.
                this.SetNormalViewStyle();
                switch (_Viewtype)
                {
                    case ViewType.NORMAL:
                        this.SetNormalViewStyle();
                        break;
                    case ViewType.DISABLED:
                        this.Enabled = false;
                        break;
                    case ViewType.MANDATORY:
                        this.ForeColor = GlobalValues.PflichtFordergrund;
                        this.BackColor = GlobalValues.PflichtHintergrund;
                        this.Visible = true;
                        break;
                    case ViewType.HIDDEN:
                        this.Visible = false;
                        break;
                    default:
                        this.SetNormalViewStyle();
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the flag and then drives ButtonViewStyle from it.
        /// </summary>
        public override bool btnIsPflicht
        {
            get
            {
                return this._btnIsPflicht;
            }
            set
            {
                this._btnIsPflicht = value;
                if (this._btnIsPflicht)
                    this.ButtonViewStyle = ViewType.MANDATORY;
                else
                    this.ButtonViewStyle = ViewType.NORMAL;
            }
        }

        /// <summary>
        /// Applies the standard foreground and background colours and enables the button.
        /// </summary>
        private void SetNormalViewStyle()
        {
            this.ForeColor = GlobalValues.StandardFordergrund;
            this.BackColor = GlobalValues.StandardHintergrund;
            this.Enabled = true;
        }
    }
}
