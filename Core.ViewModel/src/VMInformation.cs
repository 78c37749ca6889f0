/*
 * Holds the caption, message text and button visibility for a message dialog, and sets the
 * visibility flags from a MessageBoxButtons value given to the constructor. Each setter raises a
 * change notification under its own property name. Refresh raises the four visibility
 * notifications again without changing their values.
 */
using System;

using Core.Resource;
using Core.Base;
using Core.ViewModel.DataService;
using System.Windows.Forms;

namespace Core.ViewModel
{
    public class VMInformation : VMEditorBase
    {
		#region private

        private String _LabelValue = "";
        private String _Caption = "";
		
        /// <summary>
        /// Starts false like the other flags; the constructor decides which flags become true.
        /// </summary>
        private Boolean _OKVisible;

		private Boolean _YESVisible = false;

		private Boolean _NOVisible = false;

		private Boolean _CancelVisible = false;	

		#endregion

		#region public
		
        public String LabelValue
        {
            get { return _LabelValue; }
            set
            {
                _LabelValue = value;
                RaisePropertyChanged("LabelValue");
            }
        }

        public Boolean OKVisible
        {
            get { return _OKVisible; }
            set
            {
                _OKVisible = value;
                RaisePropertyChanged("OKVisible");
            }
        }

		public Boolean YESVisible
        {
            get { return _YESVisible; }
            set
            {
                _YESVisible = value;
                RaisePropertyChanged("YESVisible");
            }
        }

		public Boolean NOVisible
        {
            get { return _NOVisible; }
            set
            {
                _NOVisible = value;
                RaisePropertyChanged("NOVisible");
            }
        }

		public Boolean CancelVisible
        {
            get { return _CancelVisible; }
            set
            {
                _CancelVisible = value;
                RaisePropertyChanged("CancelVisible");
            }
        }

        public String Caption
        {
            get { return _Caption; }
            set
            {
                _Caption = value;
                RaisePropertyChanged("Caption");
            }
        }

		#endregion

        /// <summary>
        /// With no arguments the dialog has an empty caption and text, and shows only OK.
        /// </summary>
        public VMInformation() : this("", "", MessageBoxButtons.OK)
        {
        }

		public VMInformation(String caption, String value, MessageBoxButtons buttons)
        {
            Caption = caption;
            LabelValue = value;

			// Flags not set in a case stay false; YesNo shows Yes and No and hides OK. Any other
			// value, such as RetryCancel, falls back to OK alone.
			switch (buttons)
			{
				case MessageBoxButtons.OK:
					OKVisible = true;
					break;
				case MessageBoxButtons.OKCancel:
					OKVisible = true;
					CancelVisible = true;
					break;
				case MessageBoxButtons.YesNo:
					YESVisible = true;
					NOVisible = true;
					break;
				case MessageBoxButtons.YesNoCancel:
					YESVisible = true;
					NOVisible = true;
					CancelVisible = true;
					break;
				default:
					OKVisible = true;
					break;
			}
        }

        /// <summary>
        /// Caption and LabelValue are not raised again here.
        /// </summary>
        public void Refresh()
        {
			RaisePropertyChanged("OKVisible");
			RaisePropertyChanged("CancelVisible");
			RaisePropertyChanged("YESVisible");
			RaisePropertyChanged("NOVisible");            
        }
    }
}
