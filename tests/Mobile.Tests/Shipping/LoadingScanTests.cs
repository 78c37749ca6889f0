using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Shipping;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;
using Xunit;

namespace Mobile.Tests.Shipping
{
    [Collection("ViewModel")]
    public class LoadingScanTests : ShippingServerFixture
    {
        /// <summary>
        /// Carrier, transport, colli scanned onto it (one of another transport flagged, an unknown
        /// one refused), completion with its totals, missing shipments and package types traded.
        /// </summary>
        [Fact]
        public void ColliAreScannedOntoTheTransportUntilItIsComplete()
        {
            var vm = Watch(new VMLoadingScan());
            Assert.Equal("Demo Carrier", vm.CarrierCurrent.Name);
            vm.LoadTransportList();
            vm.TransportCurrent = vm.TransportList.Single(t => t.Number == "L-2001");

            vm.ColloNumber = "100000000000000011";
            vm.ColloWork();
            Assert.Equal(1, vm.Collo.ID);
            Assert.Equal("1/2", vm.LoadedCount);
            Assert.Equal("", vm.DifferentTransportNumber);

            vm.ColloNumber = "100000000000000012";
            vm.ColloWork();
            Assert.Equal("2/2", vm.LoadedCount);

            vm.ColloNumber = "100000000000000031";
            vm.ColloWork();
            Assert.Equal("L-2002", vm.DifferentTransportNumber);

            vm.ColloNumber = "999999999999999999";
            vm.ColloWork();
            Assert.Equal(SystemMessage.Message_DataLoadingFailed, vm.StatusText);
            Assert.Null(vm.Collo.ID);

            var transport = vm.TransportCurrent;
            Assert.True(vm.SetTransportLORRILIA());
            Assert.Equal("LCP", Data.FindTransport(101).TransportStatusList.Last().StatusID);

            var completion = new VMUSCLSCCompletion { TransportCurrent = transport, StatiToFilter = "|LORRILIA|" };
            completion.GetCompleteInfo();
            Assert.Equal(new[] { "3", "1", "6", "2" }, new[] { completion.SdgDebit, completion.SdgTotal, completion.CllSCNDebit, completion.CllSCNTotal });

            var missing = new VMTransportShipmentInfo(transport.ID, "|LORRILIA|");
            Assert.Equal("1 / 2", missing.CountFormatted);
            Assert.Equal("S-1002", missing.SSCurrent.Number);

            var packageTypes = new VMShipmentPackageTypeSummary { TransportID = transport.ID, StatusID = "LORRILIA" };
            packageTypes.GetList();
            Assert.Equal("Euro pallet", packageTypes.TransportPackageTypeTradedInfoList.Single().ID);
            Assert.Equal(1, packageTypes.TransportPackageTypeTradedInfoList.Single().Anzahl);

            vm.LoadTransportList();
            Assert.DoesNotContain(vm.TransportList, t => t.Number == "L-2001");
            Assert.Empty(Faults);
        }

        /// <summary>
        /// As the collo scan screen binds it: the package type is read while the scan has no collo
        /// yet; the binding leaves the control as it is and the scan goes on.
        /// </summary>
        [Fact]
        public void ScanGoesOnWhileTheBoundPackageTypeCannotBeRead()
        {
            var vm = Watch(new VMLoadingScan());
            vm.LoadTransportList();
            vm.TransportCurrent = vm.TransportList.Single(t => t.Number == "L-2001");
            using (var form = new Form())
            {
                var packageType = new Label();
                form.Controls.Add(packageType);
                packageType.DataBindings.Add(new XBinding("Tag", vm, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
                form.Show();

                vm.ColloNumber = "100000000000000011";
                vm.ColloWork();

                Assert.Equal(SystemMessage.Message_StatusSet, vm.StatusText);
                Assert.Equal("1/2", vm.LoadedCount);
            }
        }

        /// <summary>
        /// The transport list on a QVGA screen (Multiplicator 2): its grid, still empty, takes the
        /// smaller rows and its info column, is left for the search field and shows the transport.
        /// </summary>
        [Fact]
        public void TransportListAtMultiplicator2TakesTheTransport()
        {
            var vm = Watch(new VMLoadingScan());
            DataStoreManager.Multiplicator = 2;
            try
            {
                using (var form = new FormLoadingScanTransportList(vm))
                {
                    form.Show();
                    var grid = (DataGridExtended)form.Controls.Find("gridTransportList", true).Single();
                    grid.Focus();
                    form.Controls.Find("txtTransportSearchString", true).Single().Focus();

                    vm.TransportSearchString = "L-2001";
                    vm.LoadTransportList();
                    Assert.Same(vm.TransportList.Single(), grid.SelectedItem);
                    Assert.Equal(vm.TransportCurrent.InfoWithOUEndPointName, grid[0, 0]);
                }
            }
            finally
            {
                DataStoreManager.Multiplicator = 1;
            }
        }

        /// <summary>
        /// The collo-based loading: a collo, then the transport number it goes onto.
        /// </summary>
        [Fact]
        public void ColloBasedLoadingPutsTheColloOnTheScannedTransport()
        {
            var vm = Watch(new VMLoadingScanColloBased());
            vm.ColloNumber = "100000000000000021";
            vm.LookupCollo();
            Assert.Equal(3, vm.Collo.ID);

            vm.TransportNumber = "l-2002";
            Assert.True(vm.LoadingScan());
            Assert.Contains(Data.FindCollo(3).ColloStatusList, s => s.StatusID == "LORRILIA" && s.ReferenceID == 102);

            vm.TransportNumber = "CAR-NONE";
            Assert.False(vm.LoadingScan());
        }

        /// <summary>
        /// The collo-based loading onto a transport the server does not know: the screen says the
        /// save failed and keeps both scans (not "saved" with the scans cleared).
        /// </summary>
        [Fact]
        public void ColloBasedLoadingOntoAnUnknownTransportKeepsTheScans()
        {
            var vm = Watch(new VMLoadingScanColloBased());
            vm.ColloNumber = "100000000000000021";
            vm.LookupCollo();
            vm.TransportNumber = "CAR-NONE";
            vm.SaveCollo();
            Assert.Equal(SystemMessage.Message_SaveFailed, vm.StatusText);
            Assert.Equal(3, vm.Collo.ID);
            Assert.Equal("CAR-NONE", vm.TransportNumber);
        }

        /// <summary>
        /// A collo whose package types include one the device does not list (ID "0") is loaded,
        /// with the count of the listed one.
        /// </summary>
        [Fact]
        public void ColloWithAnUnlistedPackageTypeIsLoaded()
        {
            Data.FindCollo(1).ColloPackageTypeList = new List<ColloPackageType>
            {
                new ColloPackageType { PackageTypeID = "0", Quantity = 1 },
                new ColloPackageType { PackageTypeID = "EUP", Quantity = 2 },
            };
            var vm = Watch(new VMLoadingScan());
            vm.LoadTransportList();
            vm.TransportCurrent = vm.TransportList.Single(t => t.Number == "L-2001");
            vm.ColloNumber = "100000000000000011";
            vm.ColloWork();
            Assert.Equal(1, vm.Collo.ID);
            Assert.Equal(2, vm.ColloPackageTypeList.Single(p => p.PackageTypeID == "EUP").Quantity);
        }

        /// <summary>
        /// The inventory scan: the weight edited on the scanned collo is stored on it.
        /// </summary>
        [Fact]
        public void InventoryScanStoresTheEditedCollo()
        {
            var vm = Watch(new VMColloScan { ColloNumber = "100000000000000011" });
            Assert.True(vm.LookupCollo(ColloScanMode.Scan));
            vm.Collo.Weight = 14;
            vm.SaveCollo();
            Assert.Empty(Faults);
            Assert.Equal(14, Data.FindCollo(1).Weight);
        }
    }
}
