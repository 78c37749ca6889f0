using System.Linq;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    [Collection("ViewModel")]
    public class TransportSortTests : TransportFixture
    {
        /// <summary>
        /// The three steps of an article scan, in the order the screen runs them; the destinations
        /// found belong to the article just looked up.
        /// </summary>
        void Scan(VMWarehouseTransportSort vm, string article)
        {
            vm.ColloArticle.Article.Number = article;
            vm.LookupArticle(null, true);
            vm.LookupDestinations();
        }

        [Fact]
        public void SortPutsEachArticleIntoTheOrdersColliUntilNothingIsLeft()
        {
            var vm = Watch(new VMWarehouseTransportSort { WarehouseTransport = Assign(WarehouseTransportType.Sort, "") });
            bool completed = false;
            vm.WarehouseTransportCompleted += (s, e) => completed = true;

            Scan(vm, "FILM500");
            // The first article's order and its one destination collo are shown.
            Assert.Equal("ORD-1001", vm.WTOrder.Number);
            Assert.Equal("340123450000000109", vm.CllListFormatted);
            Assert.Equal("2", vm.RemainingArticles);

            // The other order's collo is not among the destinations; more than needed is refused.
            vm.WarehouseLocationDestName = "340123450000000110";
            Assert.False(vm.SortingScan());
            Assert.Equal(SystemMessage.Message_WrongColloScanned, vm.StatusText);
            vm.WarehouseLocationDestName = "340123450000000109";
            vm.Quantity = 4;
            Assert.False(vm.SortingScan());
            // 3 is accepted where the 4 above was refused.
            vm.Quantity = 3;
            Assert.True(vm.SortingScan());

            // The next article belongs to the other order, whose collo is now a valid destination.
            Scan(vm, "4001234567890");
            Assert.Equal("ORD-1002", vm.WTOrder.Number);
            vm.WarehouseLocationDestName = "340123450000000110";
            vm.Quantity = 2;
            Assert.True(vm.SortingScan());

            Scan(vm, "4001234567906");
            vm.WarehouseLocationDestName = "340123450000000109";
            vm.Quantity = 4;
            Assert.True(vm.SortingScan());

            // Three bookings leave nothing to sort: the transport completes, collo 9108 holds no
            // lines, and 9109 holds the 3 and the 4 in booking order.
            Assert.True(completed);
            Assert.Equal("Completed", State(108));
            Assert.Null(Collo(9108).ColloArticleList.FirstOrDefault());
            Assert.Equal(new decimal?[] { 3, 4 }, Collo(9109).ColloArticleList.Select(a => a.Quantity).ToArray());
        }
    }
}
