/*
 * Backs the navigation view for a single stop. It holds the stop passed to the constructor and
 * offers, as target text, the formatted unloading address of that stop's current shipment. It also
 * keeps two bindable flags: the navigate-to-address choice and whether the target address is
 * shown.
 */
namespace Core.ViewModel.Transportation
{
    using Core.Resource;
    
    using DataService;
    
    public class VMStopNavigation : VMEditorBase
    {


        #region Fields

        private bool _NavigateToAddressChecked;

        private bool _TargetAddressVisible;



        #endregion

        #region Properties

        public Stop CurrentStop { get; set; }

        public bool NavigateToAddressChecked
        {
            get { return _NavigateToAddressChecked; }
            set { 
                _NavigateToAddressChecked = value;
                this.RaisePropertyChanged("NavigateToAddressChecked");
            }
        }

        /// <summary>
        /// Falls back to a prompt text when the stop has no current shipment with a positive ID.
        /// CurrentStop must not be null, and no change notification is raised for this value.
        /// </summary>
        public string TargetAddress
        {
            get
            {
                if (this.CurrentStop.CurrentShipment != null && this.CurrentStop.CurrentShipment.ID > 0)
                    return this.CurrentStop.CurrentShipment.OUUnloadingPointAddress.AddressFormatted;
                else
                    return SystemMessage.Message_EnterAddressViaNAV;
            }
        }

        public bool TargetAddressVisible
        {
            get { return _TargetAddressVisible; }
            set { 
                _TargetAddressVisible = value;
                this.RaisePropertyChanged("TargetAddressVisible");
            }
        }
        #endregion

        #region Constructor
        public VMStopNavigation(Stop stopCurrent)
        {
            this.CurrentStop = stopCurrent;
        }
        #endregion
        
    }

}
