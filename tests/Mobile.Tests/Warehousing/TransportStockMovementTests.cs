using System.Linq;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    /// <summary>
    /// The stock movement menu's screens through their view models, as their forms drive them.
    /// </summary>
    [Collection("ViewModel")]
    public class TransportStockMovementTests : TransportFixture
    {
        /// <summary>
        /// The collo numbers of colli 9111, 9112 and 9113, which the asserts read back by ID.
        /// </summary>
        const string Stock = "340123450000000111", Carrier = "340123450000000112", Target = "340123450000000113";

        /// <summary>
        /// Gives 0 when the collo has no line for the article or no list at all, so an emptied
        /// collo reads as 0 rather than null.
        /// </summary>
        static decimal? Held(Collo collo, int articleID)
        {
            var line = (collo.ColloArticleList ?? new System.Collections.Generic.List<ColloArticle>()).FirstOrDefault(a => a.Article.ID == articleID);
            return line != null ? line.Quantity : 0;
        }

        /// <summary>
        /// An article scan followed by a quantity entry; the quantity is set after the lookup.
        /// </summary>
        static void ScanArticle(global::Core.ViewModel.Warehousing.Base.VMWarehouseBase vm, string number, decimal quantity)
        {
            vm.ColloArticle.Article.Number = number;
            vm.LookupArticle(null, true);
            vm.Quantity = quantity;
        }

        [Fact]
        public void ColloRelocateMovesTheColloToTheScannedLocation()
        {
            var vm = Watch(new VMWarehouseColloRelocate { ColloNumber = Stock });
            vm.LookupCollo();
            Assert.Equal("A-02-01", vm.LocationInfo);

            vm.LocationNumber = "X-99";
            vm.LookupLocation();
            // errors is gathered by the fixture; while the location is unknown, the relocation is
            // refused.
            Assert.Contains("Location X-99 is unknown.", errors);
            Assert.False(vm.WarehouseColloRelocate());

            vm.LocationNumber = "B-01-01";
            vm.LookupLocation();
            Assert.True(vm.WarehouseColloRelocate());
            // B-01-01 is location 703.
            Assert.Equal(703, Collo(9111).Location.ID);
        }

        [Fact]
        public void ArticleMovementGoesIntoACollOrOntoALocation()
        {
            var vm = Watch(new VMArticleStockMovement { ColloSrcNumber = Stock });
            vm.LookupColloSrc();
            ScanArticle(vm, "FILM500", 50);
            vm.DestNumber = Target;
            vm.LookupDest();
            // 50 is more than the source holds of the article, so nothing moves.
            Assert.False(vm.ArticleStockMovement());
            Assert.Equal(SystemMessage.Message_QuantityExceedsQuantityInCollo, vm.StatusText);

            vm.Quantity = 4;
            Assert.True(vm.ArticleStockMovement());
            Assert.Equal(4, Held(Collo(9113), 501));
            Assert.False(vm.ColloDestCreated);

            // Second pass: FillQuantity proposes the rest, 10 − 4 = 6; a location as destination
            // makes a new collo there, and A-01-02 is location 702.
            ScanArticle(vm, "FILM500", 0);
            vm.FillQuantity();
            Assert.Equal(6, vm.Quantity);
            vm.DestNumber = "A-01-02";
            vm.LookupDest();
            Assert.True(vm.ArticleStockMovement());
            Assert.True(vm.ColloDestCreated);
            Assert.Equal(702, Collo(vm.ColloDest.ID).Location.ID);
            Assert.Equal(0, Held(Collo(9111), 501));
        }

        [Fact]
        public void ArticleMovementNewTakesTheSelectedLine()
        {
            var vm = Watch(new VMArticleStockMovementNew { ColloSrcNumber = Stock });
            vm.LookupColloSrc();
            Assert.Equal(2, vm.ColloArticleList.Count);
            // Selecting the second line makes its article, 502, the one that is moved.
            vm.ColloArticleCurrent = vm.ColloArticleList[1];
            Assert.Equal(502, vm.ColloArticle.Article.ID);
            vm.Quantity = 2;
            vm.DestNumber = Target;
            vm.LookupDest();
            Assert.True(vm.ArticleStockMovement());
            Assert.Equal(2, Held(Collo(9113), 502));
            // 6 − 2 = 4 stays in the source.
            Assert.Equal(4, Held(Collo(9111), 502));
        }

        [Fact]
        public void BatchPicksIntoTheCarrierAndPutsDownFromIt()
        {
            var vm = Watch(new VMArticleStockMovementBatch { ColloSrcNumber = Stock, ColloDstNumber = Carrier });
            vm.LookupColloSrc();
            vm.LookupColloDst();
            ScanArticle(vm, "4001234567906", 3);
            // Each pick into the carrier is listed.
            Assert.True(vm.ArticleStockMovement());
            Assert.Equal(3, vm.ArticleList.Single().Quantity);

            // Putting down, the destination scanned after article and quantity books them.
            vm.IsPutDown = true;
            // Put-down mode makes the carrier the source.
            Assert.Equal(9112, vm.ColloSrc.ID);
            ScanArticle(vm, "4001234567906", 5);
            vm.ColloDstNumber = Target;
            vm.LookupColloDst();
            // 5 is more than the 3 in the carrier, so nothing is booked yet.
            Assert.Equal(SystemMessage.Message_QuantityExceedsQuantityInCollo, vm.StatusText);
            vm.Quantity = 3;
            // Looking up the destination again with a fitting quantity books the 3 and clears the
            // list.
            vm.LookupColloDst();
            Assert.Equal(3, Held(Collo(9113), 502));
            Assert.Empty(vm.ArticleList);
        }

        [Fact]
        public void ColloSplitMakesANewColloOfThePackageType()
        {
            // Collo 9001, which holds 24 of article 501 before the split.
            var vm = Watch(new VMColloSplit { ColloSrcNumber = "340123450000000017" });
            vm.LookupColloSrc();
            Assert.Equal(501, vm.ColloArticle.Article.ID);
            vm.Quantity = 4;
            // Without a package type, the split is refused.
            Assert.False(vm.ArticleStockMovement());
            Assert.Equal(SystemMessage.Message_PackageTypeChoose, vm.StatusText);

            vm.PackageTypeSelected = vm.PackageTypeList.Single(p => p.ID == "CRT");
            Assert.True(vm.ArticleStockMovement());
            Assert.True(vm.ColloDestCreated);
            var created = Collo(vm.ColloDest.ID);
            Assert.Equal("CRT", created.PackageTypeID);
            Assert.Equal(4, Held(created, 501));
            // 24 − 4 = 20 left in the source.
            Assert.Equal(20, Held(Collo(9001), 501));
        }

        [Fact]
        public void ColloConsolidatePutsTheColliUnderTheScannedMaster()
        {
            var vm = Watch(new VMWarehouseColloConsolidate());
            // The first scan names the master; each later collo goes under it and is saved at
            // once.
            vm.LookupCollo("MST00000001");
            vm.LookupCollo(Stock);
            Assert.Equal(SystemMessage.Message_SaveFinished, vm.StatusText);
            vm.LookupCollo(Carrier);
            var master = data.FindCollo("MST00000001");
            Assert.Equal(master.ID, Collo(9111).ParentID);
            Assert.Equal(master.ID, Collo(9112).ParentID);

            vm.LookupCollo("MST00000002");
            // A collo already under one master is refused for another.
            vm.LookupCollo(Stock);
            Assert.Contains("Collo 9111 is already under another master collo.", errors);
        }
    }
}
