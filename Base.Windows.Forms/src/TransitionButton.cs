using System;

namespace Base.Windows.Forms
{
    /// <summary>
    /// Button that starts its Transition on the main form when clicked, like TransitionControl,
    /// and can be marked as a required field.
    /// </summary>
    public class TransitionButton : ELRALIOButton
    {
        private string _Transition;
        public string Transition
        {
            get { return _Transition; }
            set { _Transition = value; }
        }

        protected bool _btnIsPflicht;
        public virtual bool btnIsPflicht
        {
            get { return _btnIsPflicht; }
            set { _btnIsPflicht = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            IMainForm mainform = this.TopLevelControl as IMainForm;
            if (mainform == null || _Transition == null) return;
            mainform.Form_Transition(_Transition);
        }
    }
}
