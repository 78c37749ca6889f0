/*
 * Lets the user page through shipment summaries for one transport, one entry at a time. The
 * constructor fills the list once, either with a single fixed sample in test mode or from the data
 * service by transport and status filter, and the list is never replaced after that. Index selects
 * the shown entry, and setting it refreshes the current summary and the position text.
 */
using System.Collections.Generic;

using Core.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Shipping
{
    public class VMTransportShipmentInfo : VMEditorBase
    {
        #region Declaration

        private readonly List<ShipmentSummary> _SSList;
        private int _Index = 0;
        #endregion

        #region Contructors and Destructors

        public VMTransportShipmentInfo(int transportID,  string statiToFilter)
        {
            if (ConfigurationBase.IsTestMode)
            {
                _SSList = new List<ShipmentSummary> { new ShipmentSummary { ColloNumberList = new List<string> { "00880100000000001234" }, Number = "2018/03/17/00001" , RelationName = "Tour", OUShipperAddress = new Address() { Name1 = "Test1", AddressLine1 = "Testadresse 1", City = "WRN", PostalCode = "2351" }, OUUnloadingPointAddress = new Address() { Name1 = "Test2", AddressLine1 = "Testadresse 2", City = "WRN", PostalCode = "2351" } } };
                return;
            }

            // The list is filled only here, so NoEntries and the count never change after
            // construction and need no change notices.
            _SSList = DataServiceClient.GetInfoOverStatiToShipmentSummary(DataService.Session.Current.ID,  transportID,  statiToFilter);
        }

        #endregion

        #region Properties

        public int Index
        {
            get
            {
                return _Index;
            }
            set
            {
                // Out-of-range values are ignored without notice; with an empty list no value is
                // accepted, and Index stays 0.
                if (value < _SSList.Count && value >= 0)
                {
                    _Index = value;
                    RaisePropertyChanged(nameof(Index));
                    RaisePropertyChanged(nameof(SSCurrent));
                    RaisePropertyChanged(nameof(CountFormatted));
                }
            }
        }

        public ShipmentSummary SSCurrent
        {
            get
            {
                if (_SSList.Count > 0 && Index < _SSList.Count)
                    return _SSList[Index];

                // A blank summary is returned instead of null, so bindings to its fields still
                // work when there are no entries.
                return new ShipmentSummary { };
            }
        }

        public bool NoEntries
        {
            get
            {
                return _SSList.Count == 0;
            }
        }

        public string CountFormatted
        {
            get
            {
                // The position is shown 1-based, so Index 2 of 5 entries reads "3 / 5"; an empty
                // list reads "1 / 0".
                return (Index + 1).ToString() + " / " + _SSList.Count.ToString();
            }
        }

        #endregion
    }
}
