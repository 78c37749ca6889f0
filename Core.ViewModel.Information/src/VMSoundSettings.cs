/*
 * Holds a loudness level and exposes four flags that let a view enable volume buttons. Each flag
 * turns false while the loudness lies in its own range, so the button for the current level is
 * disabled. Loudness from 1 to 1431655764 leaves all four enabled. Scans are only passed to the
 * base class.
 */
using Core.Base;
using Core.Resource;

namespace Core.ViewModel.Information
{
    public class VMSoundSettings : VMEditorBase
    {
        #region Fields
        private uint _Loudness;
        #endregion ----------------------------------------------------------------------------------------------------

        #region Properties
        /// <summary>
        /// Changing the level raises the four flag names, because each flag is computed from it.
        /// </summary>
        public uint Loudness
        {
            get { return this._Loudness; }
            set
            {
                if (value != this._Loudness)
                {
                    this._Loudness = value;

                    this.RaisePropertyChanged("IsVolumeOffEnabled");
                    this.RaisePropertyChanged("IsVolumeLowEnabled");
                    this.RaisePropertyChanged("IsVolumeNormalEnabled");
                    this.RaisePropertyChanged("IsVolumeHighEnabled");
                }
            }
        }

        public bool IsVolumeOffEnabled
        {
            get
            {
                return (this._Loudness != 0);
            }
        }

        public bool IsVolumeLowEnabled
        {
            get
            {
                // False only for values from 1431655765 up to, but not including, 2863311530.
                return (this._Loudness < 1431655765 || this._Loudness >= 2863311530);
            }
        }

        public bool IsVolumeNormalEnabled
        {
            get
            {
                // False for values from 2863311530 up to, but not including, uint.MaxValue; the
                // second test holds only at uint.MaxValue itself.
                return (this._Loudness < 2863311530 || this._Loudness >= uint.MaxValue);
            }
        }

        public bool IsVolumeHighEnabled
        {
            get
            {
                return (this._Loudness != uint.MaxValue);
            }
        }
        #endregion ----------------------------------------------------------------------------------------------------

        #region Methods
        /// <summary>
        /// No scan content is used here beyond the base class handling.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData singleBarcode = e.Barcode.BarcodeData;
        }
        #endregion ----------------------------------------------------------------------------------------------------
    }
}
