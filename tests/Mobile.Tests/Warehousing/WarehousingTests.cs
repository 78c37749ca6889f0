/*
 * Drives the warehouse view models end to end against an in-process ServiceHost fed from
 * MobileService.data.json. Each test asserts both the view model's status text and the server-side
 * data it changed. xUnit builds a new instance per test, so each test gets its own host on a free
 * loopback port, a logged-in "demo" session with org unit 11, and a prepared data cache. Dispose
 * clears the static client, cache, session and local printer. Printing tests start a LabelPrinter
 * listener and point PrinterManager.CurrentLocalPrinter at it. All of this is static state, which
 * is why the class is in the "ViewModel" collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Warehousing;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Core.ViewModel.Warehousing;
using Core.ViewModel.Warehousing.Base;
using MobileService;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    /// <summary>
    /// The warehouse jobs through their view models, as the screens call them, against the data
    /// server stand-in and the data file it ships with (aviso AV-2001, order ORD-1002, colli 9001
    /// with 24 film and 9003 with 10 cartons).
    /// </summary>
    [Collection("ViewModel")]
    public class WarehousingTests : IDisposable
    {
        /// <summary>
        /// Owns the loopback endpoint the protobuf client talks to; it is disposed last in Dispose.
        /// </summary>
        readonly ServiceHost host;
        /// <summary>
        /// The server's in-memory data. Tests change it before a call (article flags, package
        /// types) and read it afterwards to see what the view model booked.
        /// </summary>
        readonly ServiceData data;

        public WarehousingTests()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped at once so that only
            // the number is kept and handed to ServiceHost.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // The data file is read from the test binaries' folder for every test instance.
            data = ServiceData.Load(Path.Combine(folder, "MobileService.data.json"));
            host = new ServiceHost(port, data, folder);
            host.Start();

            // Test mode is off, so view-model behaviour that depends on it does not apply and the
            // production paths run.
            ConfigurationBase.IsTestMode = false;
            VMBase.ProtoBufModel = new DataServiceSerializer();
            // The client posts protobuf messages to the host's /proto path; the second argument
            // names the service contract.
            VMBase.DataServiceClient = new ProtoBufServiceClient("http://127.0.0.1:" + port + "/proto", "http://Core.Model/IMobileService");

            // ProofLogin is asserted true only after both the properties and the validator values
            // are filled, as the login form's text boxes fill them.
            var login = new VMUserLogin(false, false, true) { UserName = "demo", Password = "demo" };
            login.UserNameValidator.Value = "demo";
            login.PasswordValidator.Value = "demo";
            Assert.True(login.ProofLogin());
            // Single fails the constructor unless the login returned exactly one org unit with ID
            // 11. The unit is chosen before the data cache is prepared.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Single(ou => ou.ID == 11);
            DataCacheManager.Prepare();
        }

        public void Dispose()
        {
            // Printing tests set a local printer on their own listener port; clearing it keeps the
            // next test from sending labels to a closed port.
            PrinterManager.CurrentLocalPrinter = null;
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            Session.Current = null;
            host.Dispose();
        }

        /// <summary>
        /// Looks the collo up by its display number in the server data, so assertions see what the
        /// server holds and not the view model's copy.
        /// </summary>
        static Collo Collo(ServiceData data, string code)
        {
            return data.FindCollo(code);
        }

        [Fact]
        public void GoodsReceiptAndSortBooksIntoTheScannedColloAndAsksBeforeOverDelivery()
        {
            var aviso = data.Avisos.Single(a => a.Number == "AV-2001");
            // The aviso list hands an empty source collo (ID 0) when the search named none.
            var vm = new VMGoodsReceiptAndSort { Aviso = new Aviso { ID = aviso.ID, Number = aviso.Number }, ColloSrc = new Collo { ID = 0, DisplayNumber = "" }, Context = ContextType.Aviso, ContextValue = aviso.ID.ToString() };
            // Counts how often the over-delivery question is raised.
            var warnings = 0;
            // The handler answers the question as a user saying no: ProceedGoodsReceipt set to
            // false must stop the booking.
            vm.QuantityWarning += (s, e) => { warnings++; vm.ProceedGoodsReceipt = false; };

            // The article scan finds the article and, as the form does on ArticleLookupCompleted, its destination.
            vm.ColloArticle.Article.Number = "FILM500";
            // Quantity 4 of FILM500. The destination lookup finds pick location A-01-01 and collo
            // 9001, and the aviso position announces 10, all of them still needed.
            vm.LookupArticle(4, true);
            vm.GetArticleDestination();
            Assert.Equal("A-01-01", vm.LocationPick.Name);
            Assert.Equal("340123450000000017", vm.DestinationCollo.DisplayNumber);
            Assert.Equal("10", vm.QuantityAnnouncedFormatted);
            Assert.Equal("10", vm.QNeeded);

            // The typed collo number is unknown to the server, and the receipt books the 4 into it
            // as a new collo.
            vm.Collo.DisplayNumber = "CLL00000077";
            vm.GoodsReceipt();
            Assert.Equal(SystemMessage.Message_Saved, vm.StatusText);
            Assert.Equal(4, Collo(data, "CLL00000077").ColloArticleList.Single().Quantity);
            // The aviso position's delivered quantity now reads 4, leaving 10 - 4 = 6 open for the
            // next scan.
            Assert.Equal(4, aviso.AvisoPosList[0].QuantityDelivered);

            // 7 more than the 6 still open: the user is asked and says no, nothing is booked.
            vm.ColloArticle.Article.Number = "FILM500";
            vm.LookupArticle(7, true);
            vm.GetArticleDestination();
            vm.Collo.DisplayNumber = "CLL00000078";
            vm.GoodsReceipt();
            // Exactly one question was raised. After the no, the status names the too-high
            // quantity and the delivered 4 is unchanged, so CLL00000078 got nothing.
            Assert.Equal(1, warnings);
            Assert.Equal(SystemMessage.Message_QuantityTooHightReceipt, vm.StatusText);
            Assert.Equal(4, aviso.AvisoPosList[0].QuantityDelivered);

            // Finishing the receipt puts the aviso's current status to GRC on the server.
            Assert.True(vm.GoodsReceiptFinish());
            Assert.Equal("GRC", data.AvisoStatuses.Single(s => s.Key == aviso.ID).Value.StatusID);
        }

        [Fact]
        public void GoodsReceiptAndSortBooksOnTheFirstEnterOfATypedCollo()
        {
            var aviso = data.Avisos.Single(a => a.Number == "AV-2001");
            // This time the form drives the view model, so the booking has to come from the collo
            // box's key handling.
            using (var form = new FormGoodsReceiptAndSort(new Aviso { ID = aviso.ID, Number = aviso.Number }))
            {
                form.Show();
                form.ViewModel.ColloArticle.Article.Number = "FILM500";
                form.ViewModel.LookupArticle(4, true);
                var box = form.Controls.Find("txtColloNr", true)[0];
                box.Text = "CLL00000077";
                // OnKeyPress is protected on Control and is reached through reflection; '\r' is
                // the Enter key. One call must already book, with no second Enter.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                Assert.Equal(SystemMessage.Message_Saved, form.ViewModel.StatusText);
                Assert.Equal(4, Collo(data, "CLL00000077").ColloArticleList.Single().Quantity);
            }
        }

        [Fact]
        public void GoodsIssueScanPacksTheArticleOfTheOrderIntoTheDestinationCollo()
        {
            // The GoodsIssuePacking context puts the scan view model in its packing mode.
            var vm = new VMGoodsIssueScan { Context = ContextType.GoodsIssuePacking };
            vm.LocationGateNumber = "A-01-02";
            vm.LookupLocation();
            // Gate A-01-02 resolves to location 702.
            Assert.Equal(702, vm.LocationGate.ID);

            vm.SearchString = "4001234567906";
            // The carton's EAN finds an open line of order 602 and switches the screen to packing
            // one article at a time.
            vm.LookupSearchString();
            Assert.Equal(602, vm.OrderArticleInfo.OrderID);
            Assert.True(vm.PackSingleArticle);

            // More than the 4 ordered is refused.
            vm.QuantityToPick = 5;
            // CLL00000090 does not exist yet, so a successful packing creates it.
            vm.ColloDestNumber = "CLL00000090";
            vm.GoodsIssuePacking(true);
            Assert.Equal(SystemMessage.Message_QuantityToPickIsTooHigh, vm.StatusText);

            vm.QuantityToPick = 3;
            vm.GoodsIssuePacking(true);
            Assert.Equal(SystemMessage.Message_Saved, vm.StatusText);
            // The 3 come out of collo 9003 (340123450000000031): 10 - 3 = 7 left. The new
            // destination collo holds 3, and the order's second position records 3 packed.
            Assert.Equal(7, Collo(data, "340123450000000031").ColloArticleList.Single().Quantity);
            Assert.Equal(3, Collo(data, "CLL00000090").ColloArticleList.Single().Quantity);
            Assert.Equal(3, data.Orders.Single(o => o.Item.ID == 602).Item.OrderPosList[1].QuantityPacked);
        }

        [Fact]
        public void PickOnSightSavesTheOrderPicksFromTheSourceAndPutsTheColloDown()
        {
            var vm = new VMPickOnSight();
            // Only the name is filled; LookupOrgUnit searches with it, and Single then requires
            // exactly one match named "Retail".
            vm.OUSoldTo = new OrgUnit { Name = "Retail" };
            vm.LookupOrgUnit();
            vm.OUSoldTo = vm.OUList.Single();

            vm.ColloArticle.Article.Number = "FILM500";
            vm.LookupArticle(5, true);
            vm.Quantity = 5;
            // Saving locks the order positions (OrderPosEnabled false). The new order is found on
            // the server as the only one with an ID above 602.
            vm.OrderSave();
            Assert.False(vm.OrderPosEnabled);
            var order = data.Orders.Select(r => r.Item).Single(o => o.ID > 602);

            // Only the display number is given; LookupCollo fills in the rest, including ID 9001.
            vm.ColloSrc = new Collo { DisplayNumber = "340123450000000017" };
            vm.LookupCollo();
            Assert.Equal(9001, vm.ColloSrc.ID);

            // More than ordered is refused.
            vm.CurrentQuantity = 6;
            // 6 is more than the 5 ordered and is refused with the too-high status.
            vm.PickOnSight();
            Assert.Equal(SystemMessage.Message_QuantityToPickIsTooHigh, vm.StatusText);

            vm.CurrentQuantity = 5;
            vm.PickOnSight();
            Assert.Equal(5, vm.QuantityAlreadyPicked);
            // Collo 9001 had 24; after the pick of 5 it has 24 - 5 = 19, and the order's single
            // position counts 5 packed.
            Assert.Equal(19, Collo(data, "340123450000000017").ColloArticleList.Single().Quantity);
            Assert.Equal(5, order.OrderPosList.Single().QuantityPacked);

            // The destination ID is read before CompleteOrder, which puts the collo down so that
            // it has no location on the server.
            var dest = vm.ColloDest.ID;
            vm.CompleteOrder();
            Assert.Null(data.FindCollo(dest).Location);
        }

        [Fact]
        public void StockCorrectionNeedsAReasonAndBooksTheCalculatedQuantity()
        {
            // The server's own position object, so reading position.Quantity later shows what the
            // server booked.
            var position = Collo(data, "340123450000000017").ColloArticleList.Single();
            // Quantity is the size of the correction, not the new stock. QuantityOld carries the
            // 24 the preview starts from.
            var vm = new VMStockCorrection
            {
                ColloArticle = new ColloArticle { ID = position.ID, Article = position.Article, Quantity = position.Quantity },
                QuantityOld = position.Quantity,
                Quantity = 4,
                ColloDisplayNumber = "340123450000000017"
            };
            var completed = false;
            vm.StockAdjustmentCompleted += (s, e) => completed = true;

            // With no reason chosen, the correction is refused: the completion event does not fire
            // and the stock stays 24.
            vm.StockCorrection();
            Assert.False(completed);
            Assert.Equal(24, position.Quantity);

            vm.AccountingRecordSubTypeSelected = vm.AccountingRecordSubTypeList.Single(r => r.Name == "Damaged");
            // The calculator with a negative sign subtracts: 24 - 4 = 20 in the preview, and the
            // same 20 is what the second call books.
            vm.CalculatorTypeSelected = vm.CalculatorTypeList.Single(c => c.Sign < 0);
            Assert.Equal(20, vm.QuantityPreview);
            vm.StockCorrection();
            Assert.True(completed);
            Assert.Equal(20, position.Quantity);
        }

        [Fact]
        public void StockCorrectionAddsAnArticleToTheCollo()
        {
            // Only the destination's ID and number are given; the article is added to the existing
            // collo 9003.
            var vm = new VMStockCorrectionAddArticle { ColloDest = new Collo { ID = 9003, DisplayNumber = "340123450000000031" } };
            // Looking up this barcode leads to article 503, whose single alternative
            // identification has to be selected before the movement.
            vm.ColloArticle.Article.Number = "4001234567913";
            vm.LookupArticle(3, true);
            vm.GetAlternativeIdentification();
            vm.AlternativeIdentificationSelected = vm.AlternativeIdentificationList.Single();
            vm.AccountingRecordSubTypeSelected = vm.AccountingRecordSubTypeList.First();
            vm.Quantity = 3;
            vm.ArticleStockMovement();

            Assert.Equal(3, Collo(data, "340123450000000031").ColloArticleList.Single(ca => ca.Article.ID == 503).Quantity);
            // Single also proves that the movement recorded exactly one stock correction on the
            // server.
            Assert.EndsWith(";1", data.StockCorrections.Single());
        }

        [Fact]
        public void OfflineInventoryAssignmentLoadsTheHandedOutInventory()
        {
            // ScanFinished is the signal to start counting, so it is counted here to prove it
            // fires only for a known inventory.
            var vm = new VMOfflineInventoryAssignment(WarehouseTransportType.OfflineInventory);
            var started = 0;
            vm.ScanFinished += (s, e) => started++;

            // An unknown inventory number raises no start and shows DataLoadingFailed.
            vm.ScanValue = "INV-9999";
            vm.DecodeInput();
            Assert.Equal(0, started);
            Assert.Equal(SystemMessage.Message_DataLoadingFailed, vm.StatusText);

            // INV-3001 loads its handed-out inventory: one warehouse transport, at source location
            // A-01-01.
            vm.ScanValue = "INV-3001";
            vm.DecodeInput();
            Assert.Equal(1, started);
            Assert.Equal("A-01-01", vm.OfflineInventory.WarehouseTransportList.Single().LocationSrcName);
        }

        [Fact]
        public void PackingColloInfoPacksTheListIntoColliOfThePackageTypeAndPrintsTheirLabels()
        {
            // Port 0 lets the listener choose its port. The using block stops it after the test.
            using (var printer = new LabelPrinter.LabelPrinter(0))
            {
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 1, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 10 };
                var carton = data.Articles.Single(a => a.ID == 502);
                // A batch of 4 cartons (article 502) for order 602, to be packed into
                // QtyPackageType = 2 colli at gate A-01-02.
                var vm = new VMGoodsIssueOrderPackingColloInfo
                {
                    BatchCollo = new Collo { QtyPackageType = 2, ColloArticleList = new System.Collections.Generic.List<ColloArticle> { new ColloArticle { Article = carton, Quantity = 4 } } },
                    OrderID = 602,
                    LocationName = "A-01-02"
                };

                // No package type chosen: nothing is packed.
                Assert.False(vm.DoBatch());

                // With package type CRT the batch is packed and one print job reaches the listener
                // within 5 seconds.
                vm.PackageTypeSelected = vm.PackageTypeList.Single(p => p.ID == "CRT");
                Assert.True(vm.DoBatch());
                Assert.True(printer.WaitForJobs(1, 5000));
                // LabelData holds two entries, as many as QtyPackageType. The carton position of
                // order 602 had 4 ordered; the 4 packed leave 0 open.
                Assert.Equal(2, vm.LabelData.Count);
                Assert.Equal(0, data.Orders.Single(o => o.Item.ID == 602).Item.OrderPosList[1].QuantityOpen);
            }
        }
        [Fact]
        public void LocationCheckMarksTheLocationAndBooksAMissingColloOut()
        {
            // Looking up the location starts the check: location 701 gets status WLC, and the list
            // shows its only collo, 9001.
            var vm = new VMStellko { LocationSearchString = "A-01-01" };
            vm.LookupLocation();
            Assert.Equal("WLC", data.Locations.Single(l => l.ID == 701).StatusCurrentID);
            Assert.Equal(9001, vm.ColloList.Single().ID);

            // A collo that is not at this location is not found.
            vm.ColloSearchString = "340123450000000099";
            vm.LookupCollo();
            Assert.Equal(SystemMessage.Message_RecordNotFound, vm.StatusText);

            vm.ColloSearchString = "340123450000000017";
            vm.LookupCollo();
            // The collo reported missing is booked out: it has no location on the server and
            // leaves the view model's list.
            vm.WarehouseGoodsNotFound();
            Assert.Null(Collo(data, "340123450000000017").Location);
            Assert.Empty(vm.ColloList);
        }

        /// <summary>
        /// The location check on a QVGA screen (Multiplicator 2): its collo list keeps the row
        /// height it was laid out with when the list is loaded again.
        /// </summary>
        [Fact]
        public void LocationCheckKeepsItsRowHeightWhenTheListIsLoadedAgain()
        {
            // Multiplicator is static, so it is set back to 1 in finally even if an assertion
            // fails.
            DataStoreManager.Multiplicator = 2;
            try
            {
                using (var form = new FormStellko())
                {
                    form.Show();
                    var grid = (global::Core.Controls.DataGridExtended)form.Controls.Find("gridColloList", true).Single();
                    // The height is read after Show, once the form has been laid out at the
                    // doubled scale.
                    var height = grid.PreferredRowHeight;
                    form.ViewModel.LocationSearchString = "A-01-01";
                    form.ViewModel.LookupLocation();
                    // LoadColloList runs again after LookupLocation, so the list is bound a second
                    // time; the row height must not change.
                    form.ViewModel.LoadColloList();
                    Assert.Equal(9001, form.ViewModel.ColloList.Single().ID);
                    Assert.Equal(height, grid.PreferredRowHeight);
                }
            }
            finally
            {
                DataStoreManager.Multiplicator = 1;
            }
        }

        [Fact]
        public void LocationCheckOfAColloFinishesWithItsStatus()
        {
            // The location check finds collo 9001 at A-01-01 and makes it the current collo, which
            // is handed to the collo check.
            var check = new VMStellko { LocationSearchString = "A-01-01" };
            check.LookupLocation();
            check.ColloSearchString = "340123450000000017";
            check.LookupCollo();

            // As FormStellkoCollo's Finish.
            new VMStellkoCollo(check.ColloCurrent).ColloInsertStatus();
            // The last status of the collo on the server is CSC.
            Assert.Equal("CSC", Collo(data, "340123450000000017").ColloStatusList.Last().StatusID);
        }

        [Fact]
        public void OrderPackingListsTheScannedArticlesAgainstTheOpenOrderLines()
        {
            // Order 602, with its context. A null argument asks for the next open line without a
            // scanned article, here the film's 4001234567890.
            var vm = new VMGoodsIssueOrderPacking { OrderID = 602, OrderNumber = "ORD-1002", LocationName = "A-01-02", Context = ContextType.OrderID, ContextValue = "602" };
            vm.LookupNextOrderArticleInfo(null);
            Assert.Equal("4001234567890", vm.OrderArticleInfo.ArticleNumber);

            // FILM500 is looked up by that name; 2 are added to the packing list as one row.
            vm.ColloArticle.Article.Number = "FILM500";
            vm.LookupArticle(2, true);
            vm.Quantity = 2;
            vm.AddToList();
            Assert.Equal(2, vm.ColloArticleList.Single().Quantity);

            // The validator allows only what is still open: 6 ordered, 2 listed.
            vm.ColloArticleCurrent = vm.ColloArticleList.Single();
            // The validator belongs to the selected row. The film line has 6 ordered and 2 already
            // listed, so at most 6 - 2 = 4 more are allowed, and 7 fails.
            var validator = vm.GetValidator();
            validator.Value = 7m;
            Assert.False(validator.Validate());
        }

        [Fact]
        public void OrderPackingListsNoRowWithoutTheVariantCodeItsArticleNeedsOnPacking()
        {
            var carton = data.Articles.Single(a => a.Number == "4001234567906");
            // The flag and its Specified companion are both set on the server's article, so the
            // lookup below returns an article that needs variant code 1 on packing.
            carton.VariantCode1RequiredOnPacking = carton.VariantCode1RequiredOnPackingSpecified = true;
            var vm = new VMGoodsIssueOrderPacking { OrderID = 602, OrderNumber = "ORD-1002", LocationName = "A-01-02", Context = ContextType.OrderID, ContextValue = "602" };
            vm.LookupNextOrderArticleInfo(null);
            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle(2, true);
            vm.Quantity = 2;

            // As the form's Enter on the quantity: the row is listed only once the code is given.
            Assert.False(vm.CheckRequirements());
            // Giving variant code 1 is enough for the same row to pass.
            vm.ColloArticle.VariantCode1 = "RED";
            Assert.True(vm.CheckRequirements());
        }

        [Fact]
        public void PackingOverviewRemovesTheSelectedOfTwoRowsOfOneArticle()
        {
            // Two rows of the same article that differ only in charge and quantity, so only the
            // selected row can tell them apart.
            var carton = new Article { ID = 502, Number = "4001234567906", Name = "Carton 60x40" };
            var first = new ColloArticle { Article = carton, Quantity = 2, Charge = "A" };
            var second = new ColloArticle { Article = carton, Quantity = 1, Charge = "B" };
            var list = new[] { first, second }.ToList();
            using (var form = new FormGoodsIssueOrderPackingOverview(list))
            {
                form.Show();
                var grid = (global::Core.Controls.DataGridExtended)form.Controls.Find("gridColloArticle", true).Single();
                // The second row (charge B) is selected in the grid before the removal.
                grid.CurrentRowIndex = 1;
                // As the form does once the removal is confirmed.
                form.ViewModel.RemoveColloArticle();
            }
            // The list passed in is changed in place: the selected row is gone and the first row
            // is still the same instance.
            Assert.Same(first, list.Single());
        }

        [Fact]
        public void AlternativePackingAddsTheLastArticleOnTheNextScanAndPacksIntoTheScannedCollo()
        {
            // Same order and gate as the packing tests.
            var vm = new VMGoodsIssueOrderPackingAlternative { OrderID = 602, OrderNumber = "ORD-1002", LocationName = "A-01-02", Context = ContextType.OrderID, ContextValue = "602" };
            vm.LookupNextOrderArticleInfo();

            // As the form does: the scan is looked up and kept as the last article.
            vm.ColloArticle.Article.Number = "4001234567906";
            // 3 cartons looked up. The clone is kept as the last article, and the next order line
            // is looked up for its number.
            vm.LookupArticle(3, true);
            vm.ColloArticleLast = vm.ColloArticle.Clone();
            vm.LookupNextOrderArticleInfo(vm.ColloArticle.Article.Number);
            vm.Quantity = 3;

            // No collo number and nothing listed yet would pack nothing; the next scan lists it.
            vm.ColloArticle.Article.Number = "FILM500";
            // The article number already holds the next scan, FILM500, but SaveLastArticle lists
            // the kept carton row with 3.
            vm.SaveLastArticle();
            Assert.Equal(3, vm.ColloArticleList.Single().Quantity);

            using (var printer = new LabelPrinter.LabelPrinter(0))
            {
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 1, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 10 };
                vm.ColloDestNumber = "CLL00000123";
                // DoBatch packs the listed row into the typed collo number, which creates
                // CLL00000123, and sends one label job.
                Assert.True(vm.DoBatch(vm.ColloDestNumber));
                Assert.True(printer.WaitForJobs(1, 5000));
            }
            Assert.Equal(3, Collo(data, "CLL00000123").ColloArticleList.Single().Quantity);
            // The carton line had 4 ordered; 3 packed leave 4 - 3 = 1 open.
            Assert.Equal(1, data.Orders.Single(o => o.Item.ID == 602).Item.OrderPosList[1].QuantityOpen);
        }
        [Fact]
        public void AvisoListStartsTheReceiptAndTheBatchReceiptBooksWithinTheOpenQuantity()
        {
            // An unknown aviso number gives RecordNotFound.
            var list = new VMAvisoList { SearchString = "AV-9999" };
            list.Query();
            Assert.Equal(SystemMessage.Message_RecordNotFound, list.StatusText);

            // DN-77 finds AV-2001 by another number. Starting the receipt loads its two positions.
            list.SearchString = "DN-77";
            list.Query();
            list.StartGoodsReceipt();
            Assert.Equal(2, list.AvisoSelected.AvisoPosList.Count);

            // The context value is the aviso's ID, 801.
            var vm = new VMGoodsReceiptBatch { Aviso = list.AvisoSelected, Context = ContextType.Aviso, ContextValue = "801" };

            // An unknown article is told and nothing is booked.
            vm.ColloArticle.Article.Number = "999";
            // A null quantity is passed here; the unknown article number gives
            // Error_ArticleNotFound and nothing is booked.
            vm.LookupArticle(null, true);
            Assert.Equal(SystemMessage.Error_ArticleNotFound, vm.StatusText);

            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle(2, true);
            // The destination and the aviso position are looked up. The carton position still has
            // 5 open.
            vm.GetArticleDestination();
            vm.GetAvisoPos();
            Assert.Equal(5, vm.QuantityOpen);

            vm.Quantity = 2;
            vm.Collo.DisplayNumber = "CLL00000200";
            // The 2 go into the new collo CLL00000200, and the carton position's delivered
            // quantity becomes 2, within the 5 open.
            vm.GoodsReceipt();
            Assert.Equal(2, data.FindCollo("CLL00000200").ColloArticleList.Single().Quantity);
            Assert.Equal(2, data.Avisos.Single(a => a.Number == "AV-2001").AvisoPosList[1].QuantityDelivered);
            Assert.True(vm.GoodsReceiptFinish());
        }
        [Fact]
        public void BatchReceiptFindsAScannedSsccAndTakesAnUnknownNumberAsANewCollo()
        {
            // Counts service exceptions, to prove that an unknown collo is not reported as a
            // service error.
            var vm = new VMGoodsReceiptBatch { Aviso = new Aviso { ID = 801 }, Context = ContextType.Aviso, ContextValue = "801" };
            var errors = 0;
            vm.DataServiceExceptionReceived += (s, e) => errors++;

            // As the scan decodes an SSCC: with its AI.
            var scan = new Barcode();
            // The barcode decoder strips the "00" in front of the collo number, as the scanner
            // would; the lookup then finds collo 9001.
            scan.Decode(BarcodeType.EAN128, "00340123450000000017", null);
            vm.Collo.DisplayNumber = scan.BarcodeData.ColloNumber;
            vm.LookupCollo();
            Assert.Equal(9001, vm.Collo.ID);

            // CLL00000201 is unknown. The status is RecordNotFound but the typed number stays, so
            // it can be received as a new collo.
            vm.Collo = new Collo { DisplayNumber = "CLL00000201" };
            vm.LookupCollo();
            Assert.Equal(SystemMessage.Message_RecordNotFound, vm.StatusText);
            Assert.Equal("CLL00000201", vm.Collo.DisplayNumber);
            Assert.Equal(0, errors);
        }
        [Fact]
        public void ReceiptWithoutAvisoFindsTheOpenPositionAndBooksIt()
        {
            // No aviso is given. The article lookup comes first, and LookupAviso then finds the
            // open position for it in aviso 801.
            var vm = new VMGoodsReceiptAvisoIndependent();
            vm.ColloArticle.Article.Number = "FILM500";
            vm.LookupArticle(null, true);
            vm.LookupAviso();
            Assert.Equal(801, vm.AvisoPosSelected.AvisoID);

            // Neither a collo number nor a package type: nothing is booked.
            vm.Quantity = 3;
            // Quantity and its validator value are both set, as the quantity box sets them.
            vm.QuantityValidator.Value = 3m;
            // Without a collo number or a package type the receipt returns false.
            Assert.False(vm.GoodsReceipt());

            // With the collo number, the 3 go into new collo CLL00000300, and the film position of
            // AV-2001 shows 3 delivered.
            vm.Collo.DisplayNumber = "CLL00000300";
            Assert.True(vm.GoodsReceipt());
            Assert.Equal(3, data.FindCollo("CLL00000300").ColloArticleList.Single().Quantity);
            Assert.Equal(3, data.Avisos.Single(a => a.Number == "AV-2001").AvisoPosList[0].QuantityDelivered);
        }
        [Fact]
        public void ReservationReceiptBooksIntoANewCollo()
        {
            // Number of colli before the receipt. A new collo is expected at exactly this index in
            // the server's list.
            var colli = data.Colli.Count;
            var vm = new VMGoodsReceiptReservation { Aviso = new Aviso { ID = 801 }, Context = ContextType.Aviso, ContextValue = "801" };

            // No article found: nothing is booked.
            vm.ColloArticle.Article.Number = "999";
            // With no article found, the receipt creates no collo: the count is unchanged.
            vm.LookupArticle(null, true);
            vm.GoodsReceipt();
            Assert.Equal(colli, data.Colli.Count);

            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle(null, true);
            vm.Quantity = 2;
            // The new collo holds the 2 cartons, and the carton position of AV-2001 shows 2
            // delivered.
            vm.GoodsReceipt();
            Assert.Equal(2, data.Colli[colli].ColloArticleList.Single().Quantity);
            Assert.Equal(2, data.Avisos.Single(a => a.Number == "AV-2001").AvisoPosList[1].QuantityDelivered);
        }
        [Fact]
        public void AnnouncedColloIsSortedArticleByArticleAndItsDifferencesShown()
        {
            // Client 2's aviso and its collo are not demo's (client 1).
            var list = new VMAvisoPosColloAnnouncedList { SearchString = "AV-2002" };
            // AV-2002 and collo 340123450000000055 belong to client 2, so demo's searches find
            // neither.
            list.Query();
            Assert.Equal(SystemMessage.Message_RecordNotFound, list.StatusText);
            list.SearchString = "340123450000000055";
            list.Query();
            Assert.Equal(SystemMessage.Message_RecordNotFound, list.StatusText);

            list.SearchString = "340123450000000048";
            // The announced collo 048 belongs to aviso 801. Its aviso and collo become the sorting
            // context below.
            list.Query();
            var announced = list.AvisoPosColloAnnouncedSelected;
            Assert.Equal(801, announced.AvisoID);

            var vm = new VMGoodsReceiptAndSort { Aviso = announced.Aviso, ColloSrc = announced.Collo, Context = ContextType.Aviso, ContextValue = "801" };
            vm.ColloArticle.Article.Number = "FILM500";
            // 4 of the film are sorted from collo 048 into CLL00000400. The 6 announced on it
            // leave 6 - 4 = 2 in the source.
            vm.LookupArticle(4, true);
            vm.GetArticleDestination();
            vm.Collo.DisplayNumber = "CLL00000400";
            vm.GoodsReceipt();
            Assert.Equal(2, Collo(data, "340123450000000048").ColloArticleList.Single().Quantity);

            var differences = new VMGoodsReceiptDifferencesByCollo { Aviso = announced.Aviso, ColloSrc = announced.Collo };
            // The difference list for this collo shows -2: 4 of the 6 announced were received.
            differences.Load(0);
            Assert.Equal(-2, differences.AvisoPosColloAnnouncedList.Single().Difference);
            // Finishing by collo puts collo 048's last status to GRC.
            Assert.True(differences.GoodsReceiptFinishByCollo());
            Assert.Equal("GRC", Collo(data, "340123450000000048").ColloStatusList.Last().StatusID);
        }
        [Fact]
        public void AvisoSearchByAnAnnouncedColloGivesTheColloToSortAndThePositionsListPrints()
        {
            var list = new VMAvisoList { SearchString = "340123450000000048" };
            // A collo number as the search selects its aviso 801 and the collo 9004 to sort; the
            // aviso announces one collo.
            list.Query();
            Assert.Equal(801, list.AvisoSelected.ID);
            Assert.Equal(9004, list.ColloSrcSelected.ID);
            Assert.Equal(1, list.AvisoSelected.ColliCountAnnounced);

            var positions = new VMAvisoPosList(list.AvisoSelected);
            positions.Query();
            // The positions list shows the film before the carton.
            Assert.Equal(new[] { "4001234567890", "4001234567906" }, positions.AvisoPosList.Select(p => p.ArticleNumber));
            using (var printer = new LabelPrinter.LabelPrinter(0))
            {
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 1, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 50 };
                // All article labels of the positions go out as at least one job; the limit of 50
                // labels is higher than in the other printing tests.
                positions.ArticleLabelPrintAll();
                Assert.True(printer.WaitForJobs(1, 5000));
            }
        }
        [Fact]
        public void ColloEditorSavesThePackageTypeAndDimensionsAndPrintsTheLabel()
        {
            using (var printer = new LabelPrinter.LabelPrinter(0))
            {
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 1, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 10 };
                var vm = new VMColloEditor();
                // Loads collo 9003 (340123450000000031) for editing.
                vm.Load(9003);
                vm.Collo.PackageTypeID = "PAL";
                vm.Save();
                // Saving with package type PAL ends in DataLoadingFailed.
                Assert.Equal(SystemMessage.Message_DataLoadingFailed, vm.StatusText);

                vm.Collo.PackageTypeID = "EUP";
                vm.Collo.Length = 120;
                // With EUP and a length of 120 the save succeeds, the server's collo takes EUP,
                // and a label job arrives.
                vm.Save();
                Assert.Equal(SystemMessage.Message_Saved, vm.StatusText);
                Assert.Equal("EUP", Collo(data, "340123450000000031").PackageTypeID);
                Assert.True(printer.WaitForJobs(1, 5000));
            }
        }
        [Fact]
        public void GoodsIssueOrderListShowsTheOrdersToPackAtTheGate()
        {
            var vm = new VMGoodsIssueOrderList { LocationgateNumber = "A-01-02" };
            // The gate number resolves to location 702, as in the goods issue scan.
            vm.LookupLocation();
            Assert.Equal(702, vm.LocationGate.ID);

            vm.OrderSearchString = "ORD-9";
            // A search with no matching order gives LookupOrderFailed.
            vm.LookupOrderList();
            Assert.Equal(SystemMessage.Message_LookupOrderFailed, vm.StatusText);

            vm.OrderSearchString = "";
            // An empty search lists the gate's orders. Order 602 has 10 to pack, the sum of the 6
            // and 4 ordered on its two positions.
            vm.LookupOrderList();
            Assert.Equal(10, vm.OrderList.Single(o => o.OrderID == 602).QuantityToPack);
        }

        /// <summary>
        /// A barcode with an order number and a gate: its orders are looked up at that gate, as
        /// the screen does once the gate's lookup completes (not before, at the gate of the last scan).
        /// </summary>
        [Fact]
        public void GoodsIssueOrderListScanOfOrderAndGateLooksUpTheOrdersAtThatGate()
        {
            var vm = new VMGoodsIssueOrderList();
            // The location lookup's completion triggers the order list lookup, as the screen does.
            vm.LocationLookupCompleted += (sender, e) => vm.LookupOrderList();
            var gates = new System.Collections.Generic.List<int>();
            // Records the gate that was current at each order list lookup.
            vm.OrderListLookupCompleted += (sender, e) => gates.Add(vm.LocationGate.ID);
            var scan = new ScannerDataReceivedEventArgs(BarcodeType.EAN128, "]C1400ORD-1002", null);
            // The gate is put into the decoded barcode data by hand, next to the order number from
            // the raw scan.
            scan.Barcode.BarcodeData.WarehouseLocationNumber = "A-01-02";
            vm.ScannerManagerDataReceived(null, scan);
            // Exactly one lookup ran, at gate 702: the order list waited for the location lookup
            // instead of using an earlier gate.
            Assert.Equal(new[] { 702 }, gates);
            Assert.Equal("ORD-1002", vm.OrderCurrent.OrderNumber);
        }

        [Fact]
        public void InventoryCountsTheLocationShowsItsCountsAndCancelsOne()
        {
            var vm = new VMInventoryLocation();
            // Inventory transport 6001, whose location is A-01-01.
            vm.Init(data.WarehouseTransports.Single(t => t.Item.ID == 6001).Item, "", null);

            // Only the transport's location is counted.
            vm.Location.Name = "A-01-02";
            vm.LookupLocation();
            // A-01-02 is another location and is refused with WrongLocationScanned.
            Assert.Equal(SystemMessage.Message_WrongLocationScanned, vm.StatusText);
            vm.Location.Name = "A-01-01";
            vm.LookupLocation();
            vm.Collo.DisplayNumber = "340123450000000017";
            vm.LookupCollo();

            vm.ColloArticle.Article.Number = "4001234567890";
            vm.LookupArticle(null, true);
            // The original stock of the film in collo 9001 is 24. The count of 20 is saved as an
            // inventory record.
            vm.GetOriginalStock();
            Assert.Equal(24, vm.InventoryOriginalStock.Quantity);
            vm.Quantity = 20;
            Assert.True(vm.InventoryLocationScan());
            // Reset(false) clears the scan for the next article. The collo is then scanned again.
            vm.Reset(false);

            vm.Collo.DisplayNumber = "340123450000000017";
            vm.LookupCollo();
            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle(null, true);
            vm.Quantity = 3;
            Assert.True(vm.InventoryLocationScan());

            // History of inventory 1 and transport 6001, newest first: the 3 cartons come before
            // the 20 film.
            var history = new VMInventoryHistory(1, 6001);
            Assert.Equal(new[] { "4001234567906", "4001234567890" }, history.InventoryRecordList.Select(r => r.ArticleNumber));
            // Removing cancels one record, the newest, going by the record that reloads as
            // canceled. The status carries the count 1.
            history.RemoveInventoryRecord();
            Assert.Equal(string.Format(SystemMessage.Message_RecordsCanceled, 1), history.StatusText);
            history.InventoryRecordLoad();
            Assert.True(history.WasLastInventoryRecordCanceled);

            // After the cancel, only the film count of 20 is left in the location's records.
            vm.InventoryRecordLoad();
            Assert.Equal(20, vm.InventoryRecordList.Single().Quantity);
        }

        /// <summary>
        /// Leaving the inventory screen hands its location back open.
        /// </summary>
        [Fact]
        public void InventoryLocationLeftStaysOpen()
        {
            var vm = new VMInventoryLocation();
            vm.Init(data.WarehouseTransports.Single(t => t.Item.ID == 6001).Item, "", null);
            // Leaving without counting gives transport 6001 back to the server in state Open.
            vm.WarehouseTransportReinitialize();
            Assert.Equal("Open", data.WarehouseTransports.Single(t => t.Item.ID == 6001).State);
        }

        [Fact]
        public void ColloAnnouncedReceivesTheScannedColloWithItsPackageType()
        {
            var aviso = data.Avisos.Single(a => a.Number == "AV-2001");
            var vm = new VMGoodsReceiptColloAnnounced { Aviso = new Aviso { ID = aviso.ID, Number = aviso.Number } };

            // As the scan decodes the collo's label: with its AI.
            var scan = new Barcode();
            // The decoder strips the "00" in front of the collo number. The lookup finds the
            // announced collo with one article, 6 announced.
            scan.Decode(BarcodeType.EAN128, "00340123450000000048", null);
            vm.ColloNumber = scan.BarcodeData.ColloNumber;
            vm.LookupColloNumber();
            Assert.Equal(6, vm.ArticleList.Single().QuantityAnnounced);

            vm.PackageTypeSelected = vm.PackageTypeList.Single(p => p.ID == "CRT");
            // Receiving the whole collo with package type CRT adds 1 to the aviso's delivered
            // colli, books 6 to the film position and puts the collo's last status to GRC.
            vm.GoodsReceipt();
            Assert.Equal(1, vm.Aviso.ColliCountDelivered);
            Assert.Equal(6, aviso.AvisoPosList[0].QuantityDelivered);
            Assert.Equal("GRC", Collo(data, "340123450000000048").ColloStatusList.Last().StatusID);
        }

        [Fact]
        public void OfflineInventoryQueuesItsCountsAndDoneLocationsAndUploadsThem()
        {
            // workingPath is static and outlives the test, so it is deleted first; the file counts
            // below start from zero.
            if (Directory.Exists(OfflineManager.workingPath))
                Directory.Delete(OfflineManager.workingPath, true);

            // Queues one count record and one done location; GetFileCount shows them as two files.
            OfflineManager.WriteInventoryRecordToFile(new InventoryRecord { InventoryID = 1, WarehouseTransportID = 6001, ArticleNumber = "4001234567890", WMLocationName = "A-01-01", Quantity = 20 });
            OfflineManager.WriteWarehouseTransportToFile(data.WarehouseTransports.Single(t => t.Item.ID == 6001).Item);
            Assert.Equal(2, OfflineManager.GetFileCount());

            // Uploading sends both and empties the queue. The server receives the count and sets
            // transport 6001 to Completed.
            OfflineManager.UploadFiles();
            Assert.Equal(0, OfflineManager.GetFileCount());
            Assert.Contains("4001234567890", data.ReplicationsReceived.Single(r => r.Type == "InventoryRecord").Data);
            Assert.Equal("Completed", data.WarehouseTransports.Single(t => t.Item.ID == 6001).State);
        }

        [Fact]
        public void StockCorrectionAddArticleTakesTheScannedPackageTypeAndAsksForARequiredDate()
        {
            // The stretch hood also comes in boxes of 12, whose barcode finds the article.
            var hood = data.Articles.Single(a => a.ID == 503);
            // The hood gets a single-unit package type and a box of 12. The box barcode is added
            // as an article code so the lookup finds article 503 by it.
            hood.ArticlePackageTypeList = new[] { new ArticlePackageType { ID = 1, ArticleID = 503, Barcode = "4001234567913", SystemUnitQuantity = 1 }, new ArticlePackageType { ID = 2, ArticleID = 503, Barcode = "14001234567910", SystemUnitQuantity = 12 } }.ToList();
            hood.ArticleCodeList = new[] { new ArticleCode { ArticleID = 503, Code = "14001234567910" } }.ToList();
            var vm = new VMStockCorrectionAddArticle { ColloDest = new Collo { ID = 9003, DisplayNumber = "340123450000000031" } };
            vm.ColloArticle.Article.Number = "14001234567910";
            vm.LookupArticle(null, true);
            // The scanned box barcode picks package type 2, and its SystemUnitQuantity of 12
            // becomes the quantity.
            Assert.Equal(12, vm.Quantity);
            Assert.Equal(2, vm.ArticlePackageTypeSelected.ID);

            // The glue tubes need a best-before date; without one nothing is booked.
            vm = new VMStockCorrectionAddArticle { ColloDest = new Collo { ID = 9003, DisplayNumber = "340123450000000031" } };
            // A-300 is looked up with quantity 3 and a reason, but without the best-before date it
            // needs.
            vm.ColloArticle.Article.Number = "A-300";
            vm.LookupArticle(3, true);
            vm.AccountingRecordSubTypeSelected = vm.AccountingRecordSubTypeList.First();
            vm.ArticleStockMovement();
            // The movement is refused with Error_AllRequirementsHaveToBeFilled, and article 3 is
            // not added to collo 9003.
            Assert.Equal(Warehouse.Error_AllRequirementsHaveToBeFilled, vm.StatusText);
            Assert.DoesNotContain(Collo(data, "340123450000000031").ColloArticleList, ca => ca.Article.ID == 3);
        }

        [Fact]
        public void InventoryHistoryAsksForARecordWhenTheSelectionIsCleared()
        {
            var vm = new VMInventoryLocation();
            vm.Init(data.WarehouseTransports.Single(t => t.Item.ID == 6001).Item, "", null);
            vm.Location.Name = "A-01-01";
            vm.LookupLocation();
            vm.Collo.DisplayNumber = "340123450000000017";
            vm.LookupCollo();
            vm.ColloArticle.Article.Number = "4001234567890";
            vm.LookupArticle(null, true);
            vm.GetOriginalStock();
            vm.Quantity = 20;
            // One record must exist, so the history has something it could remove.
            Assert.True(vm.InventoryLocationScan());

            var history = new VMInventoryHistory(1, 6001);
            // The grid hands back no selection.
            history.SelectedItem = null;
            // With the selection set to null, nothing is removed and the status asks for a record
            // to be selected.
            history.RemoveInventoryRecord();
            Assert.Equal(SystemMessage.Message_SelectInventoryRecord, history.StatusText);
        }

        [Fact]
        public void OfflineInventoryFinishingALocationWithNoCountQueuesItsZeroPosition()
        {
            if (Directory.Exists(OfflineManager.workingPath))
                Directory.Delete(OfflineManager.workingPath, true);
            var assignment = new VMOfflineInventoryAssignment(WarehouseTransportType.OfflineInventory) { ScanValue = "INV-3001" };
            // INV-3001 is decoded as in the offline assignment test; its OfflineInventory is
            // handed to the scan below.
            assignment.DecodeInput();
            // The input types come with the data cache (the stand-in sends none).
            DataCacheManager.Current.InventoryInputTypeList = new System.Collections.Generic.List<InventoryInputType> { new InventoryInputType { ID = "CNT", Name = "Counted" } };
            var vm = new VMOfflineInventoryScan();
            vm.Init(assignment.OfflineInventory);
            // Every question the scan view model raises is answered Yes.
            vm.ModalForm += (s, e) => e.Result = DialogResult.Yes;

            // An article number typed but not looked up when the location is declared done (both questions answered yes).
            vm.ArticleNumber = "4001234567890";
            // The location is declared done without a counted position. Exactly one "-Zero.rw"
            // file is queued for its zero position, and two files in all.
            Assert.True(vm.WarehouseTransportCompleted());
            Assert.Single(Directory.GetFiles(OfflineManager.workingPath, "*-Zero.rw"));
            Assert.Equal(2, OfflineManager.GetFileCount());
        }
    }
}
