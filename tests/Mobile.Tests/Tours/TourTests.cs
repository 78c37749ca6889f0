using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Core.ViewModel.Transportation;
using MobileService;
using Xunit;

namespace Mobile.Tests.Tours
{
    /// <summary>
    /// The tour jobs through their view models, as the tour screens call them, against the data
    /// server stand-in and its planned tours (T1000: two stops, T2000).
    /// </summary>
    [Collection("ViewModel")]
    public class TourTests : IDisposable
    {
        readonly ServiceHost host;
        readonly ServiceData data;

        public TourTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            data = ServiceData.Load(Path.Combine(folder, "MobileService.data.json"));
            host = new ServiceHost(port, data, folder);
            host.Start();

            ConfigurationBase.IsTestMode = false;
            ConfigurationBase.AggregateDeliveryShipments = true;
            VMBase.ProtoBufModel = new DataServiceSerializer();
            VMBase.DataServiceClient = new ProtoBufServiceClient("http://127.0.0.1:" + port + "/proto", "http://Core.Model/IMobileService");

            var login = new VMUserLogin(false, false, true) { UserName = "driver", Password = "tour" };
            login.UserNameValidator.Value = "driver";
            login.PasswordValidator.Value = "tour";
            Assert.True(login.ProofLogin());
            DataCacheManager.Prepare();
            // As the tour start menu does after the login.
            DataStoreTransport.Init();
            DataStoreTransport.Transport = new Transport { IsPreparated = false };
        }

        public void Dispose()
        {
            DataStoreManager.StopReplication();
            DeviceInfoManager.Stop();
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            Session.Current = null;
            DataStoreTransport.StopList = null;
            ConfigurationBase.AggregateDeliveryShipments = false;
            host.Dispose();
        }

        /// <summary>Tour preparation and tour start, as FormTourPreparation and FormTourStart call them.</summary>
        void PrepareAndStart(string transportNumber)
        {
            var preparation = new VMTourPreparation { TransportNumber = transportNumber };
            preparation.TransportnumberValidator.Value = transportNumber;
            preparation.StartTransportPreparation(false, false);

            var start = new VMTourStart(DataStoreTransport.Transport) { Milage = 1200 };
            Assert.True(start.StartTransport());
        }

        [Fact]
        public void TourPreparationStartAndStopList()
        {
            PrepareAndStart("T1000");
            Assert.Equal(1, DataStoreTransport.Transport.ID);
            Assert.True(DataStoreTransport.Transport.IsPreparated);
            Assert.NotNull(data.StateOf(1).Started);

            // The shipments came as the server's shipment list: two deliveries at one address are
            // one stop, the pickup another.
            var stops = new VMStopList();
            stops.Refresh();
            Assert.Single(stops.StopList);
            Assert.Equal(2, stops.StopList[0].ShipmentList.Count);
            stops.CurrentRoutingType = RoutingTypeE.Pickup;
            Assert.Equal("SHP-1003", stops.StopList.Single().ShipmentList.Single().Number);
        }
        /// <summary>
        /// A shipment list whose traded package type the data cache lacks still gives the tour all
        /// its shipments.
        /// </summary>
        [Fact]
        public void ShipmentListWithAnUnknownTradedPackageTypeGivesAllShipments()
        {
            data.FindShipment(8002).TransportShipmentPackageTypeTradedList[0].PackageTypeID = "IBC";
            PrepareAndStart("T1000");
            Assert.Equal(new[] { "SHP-1001", "SHP-1002", "SHP-1003" }, DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Select(s => s.Number).OrderBy(n => n));
        }
        [Fact]
        public void DeliveryColliScanProofOfDeliveryAndReplication()
        {
            PrepareAndStart("T1000");
            var stop = DataStoreTransport.StopList.Single(s => s.RoutingTypeDelivery);
            // FormShipmentDeliveryColloScan's grid shows the stop's colli through "ColloRef" and "ColloListInfo".
            var columns = new BindingContext()[stop.ColloList].GetItemProperties();
            Assert.Same(stop.ColloList[0], columns.Find("ColloRef", false).GetValue(stop.ColloList[0]));
            Assert.Equal("340000000000100101", columns.Find("ColloListInfo", false).GetValue(stop.ColloList[0]));

            // As FormShipmentDeliveryStart and FormShipmentDeliveryColloScan: a collo of no
            // shipment is refused, the three colli of the two shipments are booked.
            var delivery = new VMShipmentDeliveryProcess { StopCurrent = stop };
            delivery.ColloNumber = "340000000000999999";
            Assert.Equal(2, delivery.ColloScan());
            foreach (var number in new[] { "340000000000100101", "00340000000000100102", "340000000000100201" })
            {
                delivery.ColloNumber = number;
                Assert.Equal(0, delivery.ColloScan());
            }
            Assert.Equal(3, stop.TotalColliDeliveredPicked);

            // The completion screen's sums with no delivery reason chosen, and the cash screen's means
            // of payment from the data cache.
            Assert.Equal(global::Core.Resource.Common.Field_NO, delivery.TotalsStopDamaged);
            Assert.Equal("Cash", stop.ShipmentList.Single(s => s.Number == "SHP-1001").ValueOfGoodsCODMeansOfPayment);

            // Receiver name and the signature file, then the completion screen.
            stop.ReceiverClearText = "J. Miller";
            delivery.MultimediaFileName = "SIG/20261214/sig.png";
            delivery.StopComplete();
            Assert.True(stop.IsCompleted);
            Assert.True(DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.ShipmentDeliveryResult) > 0);

            // The replication sends the result to the server.
            DataStoreManager.SendDataToServer(true);
            Assert.Equal(0, DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.ShipmentDeliveryResult));
            var sent = data.ReplicationsReceived.Single(r => r.Type == "ShipmentDeliveryResultList");
            Assert.Contains(">8001<", sent.Data);
            Assert.Contains("J. Miller", sent.Data);
            // The server takes the result in: the next query shows the colli delivered.
            Assert.Contains(data.FindCollo(100101).ColloStatusList, st => st.StatusID == "DVD");
            Assert.Equal("DVD", data.FindShipment(8001).ShipmentStatusCurrent.StatusID);
        }
        /// <summary>
        /// FormShipmentDeliveryColloScan: a tap on a collo row books it (or takes the booking back)
        /// only with the client's set-delivered-on-tap option or in test mode; without them the
        /// tap only selects the row.
        /// </summary>
        [Fact]
        public void DeliveryColliTapBooksNothingWithoutTheOption()
        {
            PrepareAndStart("T1000");
            var stop = DataStoreTransport.StopList.Single(s => s.RoutingTypeDelivery);
            var delivery = new VMShipmentDeliveryProcess { StopCurrent = stop };
            delivery.ColloCurrent = stop.ColloList[0];
            using (var form = new global::Core.Gui.Transportation.FormShipmentDeliveryColloScan(delivery))
            {
                form.Show();
                Application.DoEvents();
                var grid = form.Controls.Find("gridColli", true).Single();
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
            }
            Assert.Equal(0, stop.TotalColliDeliveredPicked);
            Assert.DoesNotContain(stop.ColloList[0].ColloStatusList, st => st.StatusID == "DVD");
        }
        [Fact]
        public void DeliveryObstacle()
        {
            PrepareAndStart("T1000");
            var stop = DataStoreTransport.StopList.Single(s => s.RoutingTypeDelivery);

            // As FormShipmentDeliveryStart "No" and FormShipmentDeliveryNOKReason: the delivery fails
            // with the reason picked, and its result waits for the replication.
            var delivery = new VMShipmentDeliveryProcess { StopCurrent = stop };
            delivery.NOKSubStatusListSelectedItem = delivery.NOKSubStatusList.Last();
            delivery.DeliveryNOK();
            Assert.True(stop.IsCompleted);
            Assert.True(DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.ShipmentDeliveryResult) > 0);
        }

        /// <summary>
        /// The screens' bindings under this framework: a form's IsActivated reaches the view model's
        /// scanner flag (the colli scan took no input without it), the stop list's toggle switches
        /// to the pickups.
        /// </summary>
        [Fact]
        public void ScreenBindingsWriteBack()
        {
            PrepareAndStart("T1000");
            var stops = new VMStopList();
            var delivery = new VMShipmentDeliveryProcess { StopCurrent = DataStoreTransport.StopList.Single(s => s.RoutingTypeDelivery) };
            using (var form = new FormExtended())
            {
                var toggle = new ToggleButtonExtended();
                form.Controls.Add(toggle);
                form.DataBindings.Add(new XBinding("IsActivated", delivery, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
                toggle.DataBindings.Add(new XBinding("IsPressed", stops, "IsPickup", true, DataSourceUpdateMode.OnPropertyChanged));
                form.Show();
                Application.DoEvents();

                form.IsActivated = true;
                Assert.True(delivery.IsScannerEnabled);
                toggle.IsPressed = true;
                Assert.Equal(RoutingTypeE.Pickup, stops.CurrentRoutingType);
            }
        }

        [Fact]
        public void OnlineLoadingScan()
        {
            var preparation = new VMTourPreparation { TransportNumber = "T1000" };
            preparation.TransportnumberValidator.Value = "T1000";
            preparation.StartTransportPreparation(false, false);

            // As FormShipmentLORRILIAOnlineList: the list from the server, colli scanned onto the
            // transport, the loading finished.
            var loading = new VMShipmentLORRILIAOnlineProcess();
            loading.LoadShipmentList();
            Assert.Equal(3, loading.ShipmentList.Count);
            loading.ColloNumber = "340000000000100101";
            loading.ColloScanNew();
            loading.ColloNumber = "340000000000100301";
            loading.ColloScanNew();
            Assert.True(loading.FinishLORRILIA());
            Assert.True(DataStoreTransport.Transport.LoadingScanFinished);
            Assert.Equal("LCP", data.Transports.Single(t => t.ID == 1).TransportStatusList.Last().StatusID);
            var loaded = data.FindCollo(100301);
            Assert.Contains(loaded.ColloStatusList, st => st.StatusID == "LORRILIA");
        }

        [Fact]
        public void LoadingLookupFindsAColloScannedWithItsAi00()
        {
            // As VMShipmentLORRILIAOnlineProcess asks for a collo its list lacks: a label scan
            // decodes the SSCC as "00" + its 18 digits.
            var found = VMBase.DataServiceClient.LORRILIAColloLookup(Session.Current.ID, "00340000000000100101", data.FindTransport("T1000").ID);
            Assert.Equal(100101, found.ID);
        }

        [Fact]
        public void PickupObstacleAndTourEndWithPackageTypes()
        {
            PrepareAndStart("T1000");
            var pickupStop = DataStoreTransport.StopList.Single(s => s.RoutingTypePickup);

            // As FormShipmentPickupStart "No" and FormShipmentPickupNOKReason: the pickup fails
            // with a reason.
            var pickup = new VMShipmentPickupProcess { StopCurrent = pickupStop };
            pickup.NOKSubStatusListSelectedItem = pickup.NOKSubStatusList.First();
            pickup.PickupNOK();
            Assert.True(pickupStop.IsCompleted);

            // Package types exchanged at the tour end, then the end with its mileage.
            var traded = new VMTransportPackageTypeTraded(VMTransportPackageTypeTraded.Modus.TransportPackageTypeTraded);
            traded.SelectedItem = traded.TransportPackageTypeTradedList.Single(t => t.PackageTypeID == "EUP");
            traded.ChangeNumberOfPT(2);
            traded.ChangeNumberOfPT(-5);
            Assert.Equal(0, traded.SelectedItem.QuantityReceived);
            traded.ChangeNumberOfPT(3);
            traded.Commit();

            // The end reading below the start reading is refused (the text box hands its text to
            // the validator).
            var end = new VMTourEnd(DataStoreTransport.Transport) { Milage = 1100 };
            end.MileageValidator.Value = "1100";
            Assert.False(end.EndTransport());
            Assert.Null(data.StateOf(1).Ended);
            end.Milage = 1350;
            end.MileageValidator.Value = "1350";
            Assert.True(end.EndTransport());
            Assert.NotNull(data.StateOf(1).Ended);
            Assert.Equal(1350m, data.Transports.Single(t => t.ID == 1).MileageEnd);
            DataStoreManager.SendDataToServer(true);
            Assert.Contains(data.ReplicationsReceived, r => r.Type == "TransportPackageTypeTradedList" && r.Data.Contains(">3<"));
        }
        /// <summary>As Valbevia Tour's start form: the login names the relation, the tour starts from it.</summary>
        void StartTheRelationsTour()
        {
            var login = new VMUserLogin(true, false, true) { UserName = "driver", Password = "tour", RelationName = "Tour South" };
            login.UserNameValidator.Value = "driver";
            login.PasswordValidator.Value = "tour";
            login.RelationNameValidator.Value = "Tour South";
            Assert.True(login.ProofLogin());
            DataCacheManager.Prepare();
            DataStoreTransport.Transport = new Transport { OfflineScan = true, MileageStart = 1200 };
            DataStoreTransport.Transport.Start(true);
            Assert.Equal(2, DataStoreTransport.Transport.ID);
        }

        [Fact]
        public void OfflineLoadingScanOfTheRelationsTour()
        {
            StartTheRelationsTour();

            // A collo of no shipment of the tour is asked about as surplus; the others are loaded.
            var loading = new VMShipmentLORRILIAOfflineProcess();
            loading.ColloNumber = "340000000000777777";
            Assert.Equal(1, loading.Scan());
            foreach (var number in new[] { "340000000000200101", "340000000000200102" })
            {
                loading.ColloNumber = number;
                loading.Scan();
            }
            Assert.Equal(1, loading.CountDone);
            loading.FinishLORRILIA();
            Assert.Equal("LCP", data.Transports.Single(t => t.ID == 2).TransportStatusList.Last().StatusID);
        }

        /// <summary>
        /// As Valbevia Tour's FormShipmentOfflineScan: its grid has no row to select before the first
        /// scan; a number of the carrier's range is taken, another only once the driver accepts it.
        /// </summary>
        [Fact]
        public void OfflineScanOfAValidAndAnAcceptedInvalidNumber()
        {
            StartTheRelationsTour();
            var scan = new Valbevia.Tour.ViewModel.VMShipmentOfflineScan();
            using (var grid = new DataGridExtended { BindingContext = new BindingContext(), DataSource = scan.ColloList })
                Assert.Equal(-1, grid.CurrentRowIndex);

            scan.ColloNumber = "340000000000300001";
            Assert.False(scan.Scan(false));
            scan.ColloNumber = "ABC123";
            Assert.True(scan.Scan(false));
            scan.Scan(true);
            Assert.Equal(new[] { "340000000000300001", "ABC123" }, scan.ColloList.Select(c => c.DisplayNumber));
            Assert.Equal(new int?[] { 261, 262 }, scan.ColloList.Select(c => c.ColloStatusList.Single().SubStatusID));

            // Finish queues the colli under their replication type, which the server takes in.
            scan.ColloScanComplete();
            DataStoreManager.SendDataToServer(true);
            Assert.Equal(262, data.FindCollo("ABC123").ColloStatusList.Single().SubStatusID);
        }

        /// <summary>
        /// The pickup asks for the receiver's name and a digital signature: FormShipmentPOPReqReceiverCleartext
        /// and FormShipmentPickupConfirmDetails open the digital signature screen on POPRequirements.Signature.
        /// </summary>
        [Fact]
        public void PickupAsksForTheNameAndTheDigitalSignature()
        {
            PrepareAndStart("T1000");
            var pickupStop = DataStoreTransport.StopList.Single(s => s.RoutingTypePickup);
            Assert.True(pickupStop.ValidatePOPRequirements(POPRequirements.ReceiverCleartext));
            Assert.True(pickupStop.ValidatePOPRequirements(POPRequirements.Signature));
        }

        /// <summary>
        /// The pickup's scan of a package type's codes: Back clears them and goes back.
        /// </summary>
        [Fact]
        public void PickupPackageTypeCodeScanGoesBack()
        {
            PrepareAndStart("T1000");
            var pickupStop = DataStoreTransport.StopList.Single(s => s.RoutingTypePickup);
            pickupStop.PackageTypeTradedSelected = pickupStop.PackageTypeTradedList.First();
            using (var form = new global::Core.Gui.Transportation.FormShipmentPOPReqPackageTypeScanSpecific(new VMShipmentPickupProcess { StopCurrent = pickupStop }))
            {
                form.Show();
                typeof(global::Core.Gui.Transportation.FormShipmentPOPReqPackageTypeScanSpecific).GetMethod("btnBack_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.True(form.IsDisposed);
            }
        }
    }
}
