/*
 * A control holding a transition name that OnTransitionStart passes to the main form. It does
 * nothing if the top-level control is not an IMainForm or no transition is set.
 */
using System.Windows.Forms;
using Base.Common;

namespace Base.Windows.Forms
{
    public class TransitionControl : Control
    {
        private string _Transition;

        public string Transition
        {
            get { return _Transition; }
            set { _Transition = value; }
        }
        public virtual void OnTransitionStart()
        {
            IMainForm mainform = (this.TopLevelControl) as IMainForm;
            if (mainform == null) return;

            if (_Transition == null) return;

            mainform.Form_Transition(_Transition);            
        }
       
    }
}
