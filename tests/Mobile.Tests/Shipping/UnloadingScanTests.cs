using System.Linq;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;
using Xunit;

namespace Mobile.Tests.Shipping
{
    [Collection("ViewModel")]
    public class UnloadingScanTests : ShippingServerFixture
    {
        /// <summary>
        /// Carrier, transport, a collo scanned off it, an unknown collo taken in with the routing
        /// of the shipment looked up (SPN), completion with its totals.
        /// </summary>
        [Fact]
        public void ColliAreScannedOffTheTransportAndAnUnknownOneIsTakenIn()
        {
            var vm = Watch(new VMUnloadingScan());
            vm.CarrierCurrent = vm.CarrierList.Single(c => c.Name == "Fast Freight");
            vm.LoadTransportList();
            Assert.Equal(new[] { "U-3001" }, vm.TransportList.Select(t => t.Number));

            vm.ColloNumber = "200000000000000011";
            Assert.True(vm.ColloWork());
            Assert.Equal(5, vm.Collo.ID);
            Assert.Equal("1/2", vm.UnloadedCount);

            vm.ColloNumber = "880000000000000001";
            Assert.False(vm.ColloWork());
            vm.ShipmentNumber = "S-2002";
            Assert.True(vm.LookupShipment());
            Assert.Equal("6020", vm.PostalCode);
            Assert.True(vm.ColloWork(ColloScanMode.SpnInputRequired));
            var takenIn = Data.FindCollo("880000000000000001");
            Assert.Equal(2002, takenIn.ShipmentID);
            Assert.True(HasStatus(takenIn, "SPN"));

            var transport = vm.TransportCurrent;
            Assert.True(vm.SetTransportUSC());
            var completion = new VMUSCLSCCompletion { TransportCurrent = transport, StatiToFilter = "|USC|" };
            completion.GetCompleteInfo();
            Assert.Equal(new[] { "2", "2", "4", "2", "1" }, new[] { completion.SdgDebit, completion.SdgTotal, completion.CllSCNDebit, completion.CllSCNTotal, completion.CllSPNTotal });

            vm.LoadTransportList();
            Assert.Empty(vm.TransportList);
            Assert.Empty(Faults);
        }

        /// <summary>
        /// The next collo scanned takes the measures of the previous one when copied, and starts
        /// undamaged, so marking it damaged stores it damaged.
        /// </summary>
        [Fact]
        public void NextColloTakesThePreviousMeasuresAndItsOwnDamage()
        {
            var vm = Watch(new VMUnloadingScan());
            vm.CarrierCurrent = vm.CarrierList.Single(c => c.Name == "Fast Freight");
            vm.LoadTransportList();
            vm.ColloNumber = "200000000000000011";
            vm.ColloWork();
            vm.ColloNumber = "500000000000000011";
            vm.ColloWork();
            vm.CopyColloData();
            Assert.Equal(12.5m, vm.Collo.Weight);

            vm.ColloDamaged = true;
            vm.ColloNumber = "500000000000000012";
            vm.ColloWork();
            Assert.True(HasStatus(Data.FindCollo(11), "DMG"));
            Assert.False(vm.ColloDamaged);
            vm.ColloDamaged = true;
            vm.ColloNumber = "500000000000000013";
            vm.ColloWork();
            Assert.True(HasStatus(Data.FindCollo(12), "DMG"));
            Assert.Empty(Faults);
        }

        /// <summary>
        /// Only a collo of a carrier listed as needing a warehouse location holds up the next scan
        /// and the save: not one of another carrier whose ID is part of a listed one, nor one
        /// without a carrier.
        /// </summary>
        [Fact]
        public void OnlyColliOfTheListedCarriersNeedALocation()
        {
            var vm = Watch(new VMUnloadingScan());
            var carriers = new ClientConfigNameValue { Name = "Shipping_Unloading_Scan_AllowedCarrierIDsForSetWarehouseLocation", Value = "12" };
            DataCacheManager.Current.ClientConfigNameValueList.Add(carriers);
            vm.CarrierCurrent = vm.CarrierList.Single(c => c.Name == "Fast Freight");
            vm.LoadTransportList();
            vm.ColloNumber = "200000000000000011";
            vm.ColloWork();
            vm.ColloNumber = "200000000000000021";
            Assert.True(vm.ColloWork());
            Assert.Equal(7, vm.Collo.ID);
            Assert.False(vm.CheckForDelCarrier());
            vm.ColloNumber = "200000000000000012";
            Assert.True(vm.ColloWork());
            Assert.Equal(6, vm.Collo.ID);

            carriers.Value = "2";
            vm.ColloNumber = "200000000000000021";
            vm.ColloWork();
            Assert.True(vm.CheckForDelCarrier());
            vm.ColloNumber = "200000000000000011";
            vm.ColloWork();
            Assert.Equal(7, vm.Collo.ID);
            Assert.Equal(SystemMessage.Error_CarrierLocationRequired, vm.StatusText);
        }
    }
}
