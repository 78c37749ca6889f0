using System.Linq;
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
    }
}
