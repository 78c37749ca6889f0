using System.Linq;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    /// <summary>
    /// The transport assignment and the collo transports it dispatches to, as their forms drive
    /// the view models, against the stand-in's transports.
    /// </summary>
    [Collection("ViewModel")]
    public class TransportColloTests : TransportFixture
    {
        [Fact]
        public void AssignmentHandsOutTheOpenTransportsByPriorityAndByCollo()
        {
            // With no type and no scan, the highest-priority open transport is handed out and
            // started.
            var first = Assign(null, "");
            Assert.Equal(115, first.ID);
            Assert.Equal("Started", State(115));

            // A type and a collo number hand out the transport for that collo.
            Assert.Equal(103, Assign(WarehouseTransportType.RelocateCollo, "340123450000000103").ID);

            // The collo scanned for one transport is not handed to the next one opened without a scan.
            var assignment = Watch(new VMWarehouseTransportAssignment(null) { ScanValue = "340123450000000104" });
            // The scanned collo is kept on the assignment.
            assignment.DecodeInput();
            Assert.Equal(new[] { "340123450000000104" }, assignment.ScannedColli);
            assignment.ScanValue = "";
            // An empty scan opens the next transport and must drop the earlier collo.
            assignment.DecodeInput();
            Assert.Equal(120, assignment.WarehouseTransport.ID);
            Assert.Empty(assignment.ScannedColli);

            // A collo with no open transport gives null and reports the collo number.
            Assert.Null(Assign(null, "999"));
            Assert.Contains("No open warehouse transport for collo 999.", errors);
        }

        [Fact]
        public void AddToStockColloChecksTheColloAndItsDestination()
        {
            var vm = Watch(new VMWarehouseTransportAddToStockCollo { WarehouseTransport = Assign(WarehouseTransportType.AddToStockCollo, "") });
            bool done = false;
            vm.ColloStockMovementCompleted += (s, e) => done = true;

            // A collo of another transport is refused and the destination stays disabled.
            vm.ColloNumber = "340123450000000017";
            vm.DecodeInput("collo");
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            Assert.False(vm.DestLocationEnabled);

            vm.ColloNumber = "340123450000000102";
            vm.DecodeInput("collo");
            Assert.True(vm.DestLocationEnabled);

            // A wrong location completes nothing and names the expected one.
            vm.LocationNumber = "B-01-01";
            vm.DecodeInput("destination");
            Assert.False(done);
            Assert.Contains("Wrong location B-01-01: the transport goes to A-01-02.", errors);

            vm.LocationNumber = "A-01-02";
            vm.DecodeInput("destination");
            Assert.True(done);
            // Only the right location moves the collo and completes the transport.
            Assert.Equal(702, Collo(9102).Location.ID);
            Assert.Equal("Completed", State(101));
        }

        [Fact]
        public void RelocateColloMovesTheColloToItsDestination()
        {
            var vm = Watch(new VMWarehouseTransportRelocateCollo { WarehouseTransport = Assign(WarehouseTransportType.RelocateCollo, "") });
            Assert.Equal(102, vm.WarehouseTransport.ID);
            vm.ColloNumber = "340123450000000017";
            vm.DecodeInput("collo");
            vm.LocationNumber = "B-01-01";
            vm.DecodeInput("destination");
            Assert.Equal(703, Collo(9001).Location.ID);
            Assert.Equal("Completed", State(102));
        }

        [Fact]
        public void RelocateColloTestPicksEachTransportsColloAndPutsThemDownTogether()
        {
            var vm = Watch(new VMWarehouseTransportRelocateColloTest());
            vm.Init(Assign(WarehouseTransportType.RelocateCollo, ""), "L", null);
            Assert.False(vm.LookupCollo("340123450000000103"));
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            // Picking up the collo takes it off its location until it is put down.
            Assert.True(vm.LookupCollo("340123450000000017"));
            Assert.Null(Collo(9001).Location);

            // True while another transport follows; false after the last, which sets
            // IsLastTransport.
            Assert.True(vm.WarehouseTransportGetNext(true));
            Assert.Equal(103, vm.WarehouseTransport.ID);
            Assert.True(vm.LookupCollo("340123450000000103"));
            Assert.False(vm.WarehouseTransportGetNext(true));
            Assert.True(vm.IsLastTransport);

            // One location scan puts down all colli picked so far.
            Assert.True(vm.LookupLocation("B-01-01"));
            Assert.True(vm.ColloRelocate());
            Assert.Equal(703, Collo(9001).Location.ID);
            Assert.Equal(703, Collo(9103).Location.ID);
            Assert.Equal("Completed", State(103));
        }

        [Fact]
        public void RelocateQAColloGoesToTheLocationOrIntoTheDestinationCollo()
        {
            var vm = Watch(new VMWarehouseTransportRelocateQACollo { WarehouseTransport = Assign(WarehouseTransportType.RelocateQACollo, "") });
            vm.ColloNumber = "340123450000000104";
            vm.LookupColloSrc();
            vm.DestNumber = "QA-01";
            vm.LookupDest();
            Assert.Equal(704, Collo(9104).Location.ID);

            // The second transport's destination is a collo, not a location.
            vm.WarehouseTransport = Assign(WarehouseTransportType.RelocateQACollo, "");
            Assert.True(vm.IsWTColloDestVisible);
            vm.ColloNumber = "340123450000000105";
            vm.DestNumber = "340123450000000104";
            // A destination collo other than the transport's is refused.
            Assert.False(vm.WarehouseTransportRelocate());
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            vm.DestNumber = "340123450000000103";
            Assert.True(vm.WarehouseTransportRelocate());
            // The source articles are added to the destination collo's lines: quantities 6 and 2.
            Assert.Equal(new decimal?[] { 6m, 2m }, Collo(9103).ColloArticleList.Select(a => a.Quantity).ToArray());
            Assert.Equal("Completed", State(105));
        }

        [Fact]
        public void RemoveFromStockColloPutsThePickedColliOnTheShippingLocation()
        {
            var vm = Watch(new VMWarehouseTransportRemoveFromStockCollo());
            vm.Init(Assign(WarehouseTransportType.RemoveFromStockCollo, ""), "L", null, null, null);
            Assert.True(vm.LookupCollo("340123450000000106"));
            Assert.True(vm.WarehouseTransportGetNext(true));
            Assert.True(vm.LookupCollo("340123450000000107"));

            Assert.True(vm.LookupLocation("A-01-01"));
            // A wrong location refuses the put-down even though the location lookup succeeded.
            Assert.False(vm.ColloRemoveFromStock());
            Assert.Contains("Wrong location A-01-01: the transport goes to SHIP-01.", errors);

            Assert.True(vm.LookupLocation("SHIP-01"));
            Assert.True(vm.ColloRemoveFromStock());
            // Putting down the picked colli completes both orders.
            Assert.Equal(new[] { "ORD-1001", "ORD-1002" }, vm.ListOrderCompleted);
            Assert.Equal(705, Collo(9107).Location.ID);
        }
   
        [Fact]
        public void RelocateArticleMovesTheTransportsArticleIntoTheDestinationCollo()
        {
            var vm = Watch(new VMWarehouseTransportRelocateArticle { WarehouseTransport = Assign(WarehouseTransportType.RelocateArticle, "") });
            Assert.Equal(109, vm.WarehouseTransport.ID);
            // A collo that is not the transport's source is refused.
            vm.LookupCollo("340123450000000113");
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            vm.LookupCollo("340123450000000111");
            vm.ColloArticle.Article.Number = "4001234567906";
            // An article other than the transport's is refused.
            vm.LookupArticle();
            Assert.Equal(SystemMessage.Message_DifferentArticle, vm.StatusText);
            vm.ColloArticle.Article.Number = "FILM500";
            vm.LookupArticle();
            // The quantity is taken from the transport once the article matches.
            Assert.Equal(4, vm.Quantity);

            // The carrier collo stands elsewhere than the transport's destination.
            vm.LookupCollo("340123450000000112");
            Assert.False(vm.ArticleStockMovement());
            Assert.Contains("Wrong location A-02-01: the transport goes to B-01-01.", errors);
            vm.LookupCollo("340123450000000113");
            Assert.True(vm.ArticleStockMovement());
            Assert.Equal(4, Collo(9113).ColloArticleList.Single().Quantity);
            Assert.Equal("Completed", State(109));

            // After completion, the next assignment hands out the following transport.
            vm = Watch(new VMWarehouseTransportRelocateArticle { WarehouseTransport = Assign(WarehouseTransportType.RelocateArticle, "") });
            Assert.Equal(110, vm.WarehouseTransport.ID);
        }
   
        [Fact]
        public void RemoveFromStockArticlePicksEachTransportIntoThePickColloAndPutsItDown()
        {
            var vm = Watch(new VMWarehouseTransportRemoveFromStockArticle());
            vm.Init(Assign(WarehouseTransportType.RemoveFromStockArticle, ""), "L", null, null, null);
            Assert.Equal(111, vm.WarehouseTransport.ID);
            vm.LookupCollo("340123450000000017", "SourceCollo");
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            vm.LookupCollo("340123450000000031", "SourceCollo");
            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle();
            Assert.True(vm.ColloDestEnabled);
            // Once the destination collo is taken, its field is locked.
            vm.LookupCollo("340000000000009900", "DestinationCollo");
            Assert.False(vm.ColloDestEnabled);
            vm.Quantity = 5;
            // The quantity may not exceed what the transport asks for; here that is 3.
            Assert.False(vm.ArticleRemoveFromStock());
            Assert.Contains("Only 3 are to be picked.", errors);
            vm.Quantity = 3;
            Assert.True(vm.ArticleRemoveFromStock());

            // Completing one pick moves on to the next transport by itself.
            Assert.Equal(112, vm.WarehouseTransport.ID);
            vm.LookupCollo("340123450000000017", "SourceCollo");
            vm.ColloArticle.Article.Number = "FILM500";
            vm.LookupArticle();
            Assert.True(vm.ArticleRemoveFromStock());
            Assert.True(vm.IsLastTransport);

            // The shipping information, as its form gives it, goes with the put-down.
            vm.ShowShippingInformationForm += (s, e) =>
            {
                var info = new VMWarehouseTransportShippingInformation { Collo = vm.ColloDest };
                info.PackageTypeSelected = info.PackageTypeList.Single(p => p.ID == "CRT");
                info.Weight = 12;
                vm.ColloDest = info.Collo;
            };
            Assert.True(vm.LookupLocation("SHIP-01"));
            Assert.True(vm.WarehouseTransportPutDownPickCollo());
            Assert.Equal(new[] { "ORD-1001", "ORD-1002" }, vm.ListOrderCompleted);
            var pick = data.FindCollo("340000000000009900");
            Assert.Equal(705, pick.Location.ID);
            // The pick collo holds both transports' articles: 3 from the first, 5 from the second.
            Assert.Equal(new decimal?[] { 3, 5 }, pick.ColloArticleList.Select(a => a.Quantity).ToArray());
            Assert.Equal("CRT", pick.PackageTypeID);
            Assert.Equal(12, pick.Weight);
            Assert.Equal("Completed", State(112));
        }

        [Fact]
        public void AddToStockArticleBooksEachArticleOfTheRootsColloOntoItsDestination()
        {
            var root = Assign(WarehouseTransportType.AddToStockArticle, "");
            Assert.Equal(115, root.ID);
            var vm = Watch(new VMWarehouseTransportAddToStockArticleTest());
            // Init loads the root transport together with the collo, and offers the first child
            // transport, 116.
            vm.Init(null, "340123450000000114", "L", root);
            Assert.Equal(116, vm.NextWarehouseTransport.ID);

            // The other article of the collo, scanned first, switches to its transport (as the form does).
            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle(null, true);
            // The scanned article belongs to another transport, so the check fails and GetNext
            // switches to it.
            Assert.False(vm.CheckArticle());
            vm.WarehouseTransportGetNext();
            Assert.Equal(119, vm.NextWarehouseTransport.ID);
            vm.QuantityPicked = 2;
            vm.WarehouseTransportAddToStock(null, "B-01-01");

            // The transport left for it comes next.
            Assert.Equal(116, vm.NextWarehouseTransport.ID);
            vm.ColloArticle.Article.Number = "4001234567890";
            vm.LookupArticle(null, true);
            vm.QuantityPicked = 5;
            vm.WarehouseTransportAddToStock(null, "A-01-02");
            // The quantity must lie between 1 and what the transport has left, here 3.
            Assert.Contains("Quantity 5 is not between 1 and 3.", errors);
            vm.QuantityPicked = 3;
            vm.WarehouseTransportAddToStock(null, "A-01-02");
            // With no child left, the root is completed and the collo is empty.
            Assert.Null(vm.NextWarehouseTransport);
            Assert.Equal("Completed", State(115));
            Assert.Empty(Collo(9114).ColloArticleList);
        }

        [Fact]
        public void AddToStockArticleTestTakesAChargeScannedWhileNoTransportIsLoaded()
        {
            var vm = Watch(new VMWarehouseTransportAddToStockArticleTest());
            vm.Init(null, "", "L", Assign(WarehouseTransportType.AddToStockArticle, ""));
            Assert.Null(vm.NextWarehouseTransport);

            // "]C1" marks GS1-128 and AI 10 carries the batch/lot, so "LOT42" becomes the charge.
            vm.ScannerManagerDataReceived(null, new global::Core.Base.ScannerDataReceivedEventArgs(global::Core.Base.BarcodeType.EAN128, "]C110LOT42", null));
            Assert.Equal("LOT42", vm.ColloArticle.Charge);
        }
   
        [Fact]
        public void RemoveFromStockArticleTestStepsThroughOneInputPerTransport()
        {
            var vm = Watch(new VMWarehouseTransportRemoveFromStockArticleTest());
            vm.Init(Assign(WarehouseTransportType.RemoveFromStockArticle, ""), "L", null);
            bool putDown = false;
            vm.PutDownPickColloCompleted += (s, e) => putDown = true;
            // The inputs are taken in order: location, collo, article, quantity, destination
            // collo.
            vm.ActualState = VMWarehouseTransportRemoveFromStockArticleTest.Status.Initial;

            vm.AssignInput("B-01-01");
            Assert.Equal(SystemMessage.Message_WrongLocationScanned, vm.StatusText);
            foreach (var input in new[] { "A-01-02", "340123450000000031", "FILM500" })
                vm.AssignInput(input);
            Assert.Equal(SystemMessage.Message_DifferentArticle, vm.StatusText);
            vm.AssignInput("4001234567906");
            vm.AssignInput("4");
            // 4 is more than the 3 the transport asks for; 3 moves on to the destination collo.
            Assert.Equal(SystemMessage.Message_QuantityToPickIsTooHigh, vm.StatusText);
            vm.AssignInput("3");
            Assert.Equal(VMWarehouseTransportRemoveFromStockArticleTest.Status.DestinationCollo, vm.ActualState);
            // The destination collo finishes this transport; the next one starts again at Initial.
            vm.AssignInput("340000000000009901");
            Assert.Equal(112, vm.WarehouseTransport.ID);
            Assert.Equal(VMWarehouseTransportRemoveFromStockArticleTest.Status.Initial, vm.ActualState);

            // An empty destination keeps the pick collo of the transport before.
            foreach (var input in new[] { "A-01-01", "340123450000000017", "FILM500", "5", "" })
                vm.AssignInput(input);
            Assert.True(putDown);
            // After the put-down, no transport is left.
            Assert.False(vm.WarehouseTransportFound);
            var pick = data.FindCollo("340000000000009901");
            Assert.Equal(705, pick.Location.ID);
            Assert.Equal(new decimal?[] { 3, 5 }, pick.ColloArticleList.Select(a => a.Quantity).ToArray());
            Assert.Equal("Completed", State(111));
        }
   
        [Fact]
        public void RelocateArticleTestRunsTheRelocateTransportsOneAfterAnother()
        {
            var vm = Watch(new VMWarehouseTransportRelocateArticleTest());
            vm.Init(Assign(WarehouseTransportType.RelocateArticle, ""), "L", null);
            Assert.Equal(109, vm.WarehouseTransport.ID);
            vm.ColloNumber = "340123450000000111";
            Assert.True(vm.LookupColloSrc());
            vm.ColloArticle.Article.Number = "FILM500";
            Assert.True(vm.LookupArticle());
            vm.DestNumber = "340123450000000113";
            Assert.True(vm.ArticleStockMovement());

            Assert.Equal(110, vm.WarehouseTransport.ID);
            vm.ColloNumber = "340123450000000111";
            vm.LookupColloSrc();
            vm.ColloArticle.Article.Number = "4001234567906";
            vm.LookupArticle();
            vm.DestNumber = "340123450000000112";
            // The destination collo stands at A-02-01, not at the transport's destination.
            Assert.False(vm.ArticleStockMovement());
            Assert.Contains("Wrong location A-02-01: the transport goes to B-01-01.", errors);
            vm.DestNumber = "340123450000000113";
            Assert.True(vm.ArticleStockMovement());
            // After the last transport no transport is loaded; collo 9113 holds 4 and 2.
            Assert.Null(vm.WarehouseTransport);
            Assert.Equal(new decimal?[] { 4, 2 }, Collo(9113).ColloArticleList.Select(a => a.Quantity).ToArray());
        }

        [Fact]
        public void BuildColloForRestockingBuildsAColloOnTheDestinationPerTransport()
        {
            var vm = Watch(new VMWarehouseTransportBuildColloForRestocking());
            vm.Init(Assign(WarehouseTransportType.BuildColloForRestocking, ""), "L", null);
            Assert.Equal(113, vm.WarehouseTransport.ID);
            vm.ColloNumber = "340123450000000113";
            Assert.False(vm.LookupColloSrc());
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            vm.ColloNumber = "340123450000000111";
            Assert.True(vm.LookupColloSrc());
            vm.LocationNumber = "A-01-01";
            // The location must be the transport's destination.
            Assert.False(vm.BuildColloForRestocking());
            Assert.Contains("Wrong location A-01-01: the transport goes to B-01-01.", errors);
            vm.LocationNumber = "B-01-01";
            Assert.True(vm.BuildColloForRestocking());

            Assert.Equal(114, vm.WarehouseTransport.ID);
            vm.ColloNumber = "340123450000000111";
            vm.LookupColloSrc();
            vm.LocationNumber = "B-01-01";
            Assert.True(vm.BuildColloForRestocking());
            Assert.Null(vm.WarehouseTransport);
            // Each transport builds a new collo on B-01-01 (location 703), and the source keeps 7
            // and 4.
            var built = data.Colli.Where(c => c.ID > 9113 && c.Location != null && c.Location.ID == 703).ToList();
            Assert.Equal(2, built.Count);
            Assert.Equal(new decimal?[] { 7, 4 }, Collo(9111).ColloArticleList.Select(a => a.Quantity).ToArray());
        }

        [Fact]
        public void WorkInstructionIsCompletedOrHandedBack()
        {
            var vm = Watch(new VMWarehouseTransportWorkInstruction { WarehouseTransport = Assign(WarehouseTransportType.WorkInstruction, "") });
            Assert.Equal("Sweep aisle A-02 and stack the empty pallets at B-01-01.", vm.WarehouseTransport.Instruction);
            Assert.True(vm.WarehouseTransportSetCompleted());
            Assert.Equal("Completed", State(117));

            vm.WarehouseTransport = Assign(WarehouseTransportType.WorkInstruction, "");
            // Assigning starts the transport; cancelling hands it back as Open.
            Assert.Equal("Started", State(118));
            Assert.True(vm.WarehouseTransportCancel());
            Assert.Equal("Open", State(118));
        }
    }
}
