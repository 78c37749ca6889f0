using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Shipping;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Shipping;
using Xunit;
using Printer = Core.ViewModel.DataService.Printer;

namespace Mobile.Tests.Shipping
{
    [Collection("ViewModel")]
    public class ConsolidationTests : ShippingServerFixture
    {
        /// <summary>
        /// Colli of a shipment scanned (one twice, refused) and put into a new master collo.
        /// </summary>
        [Fact]
        public void ColliOfAShipmentGoIntoANewMasterCollo()
        {
            var vm = Watch(new VMShipmentColloConsolidate());
            vm.ColloNumber = "500000000000000011";
            vm.ColloScan(1);
            vm.ColloNumber = "500000000000000012";
            vm.ColloScan(1);
            Assert.Equal(2, vm.ColloList.Count);
            Assert.Equal("2/3", vm.ShipmentInfo);
            // The screen's grid shows each collo through its one column, "ColloInfo".
            var column = new BindingContext()[vm.ColloList].GetItemProperties().Find("ColloInfo", false);
            Assert.Equal("500000000000000011" + Environment.NewLine + "S-5001", column.GetValue(vm.ColloList[0]));

            vm.ColloNumber = "500000000000000011";
            vm.ColloScan(1);
            Assert.Equal(SystemMessage.Message_DataLoadingFailed, vm.StatusText);
            Assert.Equal(2, vm.ColloList.Count);

            vm.ColloNumber = "M-5001";
            vm.ColloScan(2);
            vm.PackageTypeSelected = vm.PackageTypeList.Single(p => p.ID == "EUP");
            vm.Save();

            var master = Data.FindCollo("M-5001");
            Assert.Equal(5001, master.ShipmentID);
            Assert.Equal("EUP", master.PackageTypeID);
            Assert.Equal(new[] { 11, 12 }, Data.Colli.Where(c => c.ParentID == master.ID).Select(c => c.ID));
        }

        /// <summary>
        /// The carrier is changed to Fast Freight, which allows no manual routing, and automatic
        /// relation is ticked and unticked: the relation stays automatic, so the master is booked
        /// without the relation taken over from the colli.
        /// </summary>
        [Fact]
        public void CarrierWithoutManualRoutingKeepsTheRelationAutomatic()
        {
            var vm = Watch(new VMShipmentColloConsolidate());
            vm.ColloNumber = "500000000000000011";
            vm.ColloScan(1);
            Assert.Equal(5001, vm.ShipmentSelected.ID);
            Assert.Equal("Tour North 1", vm.DeliveryRelationSelected.Name);
            vm.DeliveryCarrierSelected = vm.DeliveryCarrierList.Single(c => c.Name == "Fast Freight");
            vm.AutoRelation = true;
            vm.AutoRelation = false;
            vm.ColloNumber = "M-5001";
            vm.ColloScan(2);
            vm.Save();

            var master = Data.FindCollo("M-5001");
            Assert.Equal(master.ID, Data.FindCollo(11).ParentID);
            Assert.Null(master.DeliveryRelation);
        }

        /// <summary>
        /// The carrier screen, activated by the window system and closed where none deactivates
        /// it (after a message box), no longer shows the consolidation's faults (the next save's).
        /// </summary>
        [Fact]
        public void ClosedCarrierScreenLeavesTheFaultsOfTheNextSave()
        {
            var vm = Watch(new VMShipmentColloConsolidate());
            var carrier = new FormShipmentColloConsolidateCarrier(vm);
            carrier.Show();
            var activate = Message.Create(carrier.Handle, 0x0006 /* WM_ACTIVATE */, (IntPtr)1, IntPtr.Zero);
            typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(carrier, new object[] { activate });
            carrier.Close();

            vm.Save();
            Assert.Single(Faults);
        }

        /// <summary>
        /// Next opens the carrier screen, its Back closes it: the consolidation takes scans again
        /// (here a label the server does not know, which it refuses).
        /// </summary>
        [Fact]
        public void ConsolidationTakesScansAgainOnceTheCarrierScreenCloses()
        {
            using (var form = new FormShipmentColloConsolidate())
            {
                form.Show();
                typeof(FormShipmentColloConsolidate).GetMethod("BtnNextClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                var carrier = Application.OpenForms.OfType<FormShipmentColloConsolidateCarrier>().Single();
                typeof(FormShipmentColloConsolidateCarrier).GetMethod("BtnBackClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(carrier, new object[] { carrier, EventArgs.Empty });

                form.ViewModel.IsScannerEnabled = true;
                ScannerManager.SafetyControl = null;
                ScannerManager.TestScanner(BarcodeType.Code128, "00999999999999999999");
                Assert.Equal(SystemMessage.Message_DataLoadingFailed, form.ViewModel.StatusText);
            }
        }

        /// <summary>
        /// Colli and master scanned (the master in the activated carrier screen), Done books the
        /// consolidation and closes the carrier screen:
        /// the next scan goes into the next consolidation (not, as master, to the closed screen).
        /// </summary>
        [Fact]
        public void ScansAfterABookedConsolidationGoIntoTheNextOne()
        {
            using (var printer = new LabelPrinter.LabelPrinter(0))
            using (var form = new FormShipmentColloConsolidate())
            {
                form.Show();
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 1, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 10 };
                ScannerManager.SafetyControl = null;
                foreach (var scans in new[] { new[] { "11", "12", "91" }, new[] { "13", "92" } })
                {
                    form.ViewModel.IsScannerEnabled = true;
                    foreach (var collo in scans.Take(scans.Length - 1))
                        ScannerManager.TestScanner(BarcodeType.Code128, "005000000000000000" + collo);
                    Assert.Equal(scans.Length - 1, form.ViewModel.ColloList.Count);
                    typeof(FormShipmentColloConsolidate).GetMethod("BtnNextClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    var carrier = Application.OpenForms.OfType<FormShipmentColloConsolidateCarrier>().Single();
                    // As the window manager does: the list is deactivated, the carrier screen activated.
                    typeof(Form).GetMethod("OnDeactivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(carrier, new object[] { EventArgs.Empty });
                    ScannerManager.TestScanner(BarcodeType.Code128, "005000000000000000" + scans.Last());
                    typeof(FormShipmentColloConsolidateCarrier).GetMethod("BtnDoneClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(carrier, new object[] { carrier, EventArgs.Empty });
                    Assert.Equal(SystemMessage.Message_Saved, form.ViewModel.StatusText);
                }
                Assert.Equal(Data.FindCollo("00500000000000000092").ID, Data.FindCollo(13).ParentID);
            }
        }

        /// <summary>
        /// Bundling: a collo, then the master collo it goes into; an unknown collo is refused.
        /// </summary>
        [Fact]
        public void BundlingPutsTheColloIntoTheMasterScannedNext()
        {
            var vm = Watch(new VMColloBundelingScan());
            vm.ColloNumber = "999999999999999999";
            vm.LoadCollo();
            Assert.Null(vm.ColloID);
            Assert.Equal(SystemMessage.Error_ColloNotFound, vm.StatusText);

            vm.ColloNumber = "600000000000000011";
            vm.LoadCollo();
            Assert.Equal(14, vm.ColloID);
            vm.MasterColloNumber = "600000000000000012";
            vm.LoadMasterCollo();

            Assert.Equal(SystemMessage.Message_Saved, vm.StatusText);
            Assert.Equal(15, Data.FindCollo(14).ParentID);
        }
    }
}
