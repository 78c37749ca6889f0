using System.Linq;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;
using Xunit;

namespace Mobile.Tests.Shipping
{
    [Collection("ViewModel")]
    public class DeliveryFastEntryTests : ShippingServerFixture
    {
        /// <summary>
        /// A collo looked up and delivered damaged with its package type and counted pallets; an
        /// unknown collo is not found.
        /// </summary>
        [Fact]
        public void ColloIsDeliveredWithPackageTypeAndDamage()
        {
            var vm = Watch(new VMShipmentDeliveryFastEntry { PrintOnScan = false });
            vm.ColloSearchString = "999999999999999999";
            vm.LookupCollo();
            Assert.Equal(SystemMessage.Message_RecordNotFound, vm.StatusText);

            vm.ColloSearchString = "300000000000000011";
            vm.LookupCollo();
            Assert.Equal(8, vm.Collo.ID);
            vm.PackageTypeSelected = vm.PackageTypeList.Single(p => p.ID == "EUP");
            vm.ColloPackageTypeList.Single(p => p.PackageTypeID == "EUP").Quantity = 2;
            vm.ColloDamaged = true;
            vm.DMGSubStatusSelected = vm.DMGSubStatusList.Single(s => s.ID == 102);
            vm.ColloScan();

            var collo = Data.FindCollo(8);
            Assert.Equal("EUP", collo.PackageTypeID);
            Assert.Equal(2, collo.ColloPackageTypeList.Single().Quantity);
            Assert.True(HasStatus(collo, "DVD"));
            Assert.Equal(102, collo.ColloStatusList.Single(s => s.StatusID == "DMG").SubStatusID);
            Assert.False(HasStatus(Data.FindCollo(9), "DVD"));
        }

        /// <summary>
        /// Saved with the collo number typed but not looked up: no collo with a shipment is on
        /// screen, so nothing is delivered and it is not reported saved.
        /// </summary>
        [Fact]
        public void NothingDeliveredIsNotReportedSaved()
        {
            var vm = Watch(new VMShipmentDeliveryFastEntry { PrintOnScan = false });
            vm.ColloSearchString = "300000000000000011";
            vm.ColloScan();
            Assert.Equal(SystemMessage.Message_RecordNotFound, vm.StatusText);
            Assert.False(HasStatus(Data.FindCollo(8), "DVD"));
        }

        /// <summary>
        /// The shipment scanned, then its sign code: the delivery is booked, reported saved and its
        /// labels printed. Without a sign code nothing is saved.
        /// </summary>
        [Fact]
        public void ShipmentIsDeliveredUnderItsSignCode()
        {
            using (var printer = new LabelPrinter.LabelPrinter(0))
            {
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 1, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 50 };
                var vm = Watch(new VMShipmentDeliveryFastEntrySignoScan());
                vm.ShipmentSearchString = "S-3002";
                vm.LookupShipment();
                Assert.Equal(3002, vm.Shipment.ID);

                Assert.False(vm.SaveShipment());
                Assert.Equal(SystemMessage.Message_SelectSign, vm.StatusText);

                vm.Signo = "SIGN-7";
                Assert.True(vm.SaveShipment());
                Assert.Equal(SystemMessage.Message_Saved, vm.StatusText);
                Assert.Equal("SIGN-7", Data.FindShipment(3002).ShipmentOrderPosList.Single().Sign);
                Assert.True(HasStatus(Data.FindCollo(10), "DVD"));
                Assert.True(printer.WaitForJobs(1, 5000));
                Assert.Contains("300000000000000021", printer.Jobs[0]);
            }
        }

        /// <summary>
        /// The delivery note's reference finds the shipment the file exchange announced, and its
        /// postal code is shown; its first collo is delivered with the package type picked. An
        /// unknown reference finds nothing.
        /// </summary>
        [Fact]
        public void ReferenceOfTheFileExchangeFindsTheShipmentToDeliver()
        {
            var vm = Watch(new VMShipmentDeliveryFastEntryShipmentLookup { SaveOnScan = false, PrintOnScan = false });
            vm.ShipmentSearchString = "DN-9999";
            vm.LookupShipment();
            Assert.Equal(SystemMessage.Message_DataLoadingFailed, vm.StatusText);
            Assert.Contains(Faults, f => f.Contains("DN-9999"));

            var changed = new System.Collections.Generic.List<string>();
            vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            vm.ShipmentSearchString = "DN-3001";
            vm.LookupShipment();
            Assert.Equal("S-3001", vm.Shipment.Number);
            Assert.Equal(8, vm.Collo.ID);
            Assert.Equal("5020", vm.PostalCode);
            Assert.Contains("PostalCode", changed);
            vm.PackageTypeSelected = vm.PackageTypeList.Single(p => p.ID == "EUP");
            vm.ColloScan();

            Assert.True(HasStatus(Data.FindCollo(8), "DVD"));
            Assert.Equal("EUP", Data.FindCollo(8).PackageTypeID);
            Assert.False(HasStatus(Data.FindCollo(9), "DVD"));
        }
    }
}
