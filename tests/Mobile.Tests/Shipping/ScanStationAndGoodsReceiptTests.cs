using System.Collections.Generic;
using System.Linq;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;
using Xunit;

namespace Mobile.Tests.Shipping
{
    [Collection("ViewModel")]
    public class ScanStationAndGoodsReceiptTests : ShippingServerFixture
    {
        /// <summary>
        /// The scan station: an unknown collo is not found; a known one is loaded with its
        /// shipment, weighed and given a dispatch type.
        /// </summary>
        [Fact]
        public void ScanStationStoresWhatWasMeasured()
        {
            var vm = Watch(new VMScanStation());
            vm.ColloNumber = "999999999999999999";
            Assert.False(vm.ColloWork());
            Assert.Equal(SystemMessage.Message_DataLoadingFailed, vm.StatusText);

            vm.ColloNumber = "700000000000000011";
            Assert.True(vm.ColloWork());
            Assert.Equal(17, vm.Collo.ID);
            Assert.Equal("3500", vm.PostalCode);
            vm.Collo.Weight = 9.5m;
            vm.DispatchTypeSelected = vm.DispatchTypeList.Single(d => d.ID == 2);
            vm.ScanStationSave();

            var collo = Data.FindCollo(17);
            Assert.Equal(9.5m, collo.Weight);
            Assert.True(HasStatus(collo, "SCN"));
            Assert.Equal(2, Data.FindShipment(7001).DispatchTypeID);
            Assert.Empty(Faults);
        }

        /// <summary>
        /// The scan station loads a collo whose package types include one it does not list (ID
        /// "0"), with the count of the listed one.
        /// </summary>
        [Fact]
        public void ScanStationLoadsAColloWithAnUnlistedPackageType()
        {
            Data.FindCollo(17).ColloPackageTypeList = new List<ColloPackageType>
            {
                new ColloPackageType { PackageTypeID = "0", Quantity = 1 },
                new ColloPackageType { PackageTypeID = "EUP", Quantity = 2 },
            };
            var vm = Watch(new VMScanStation());
            vm.ColloNumber = "700000000000000011";
            Assert.True(vm.ColloWork());
            Assert.Equal(17, vm.Collo.ID);
            Assert.Equal(2, vm.ColloPackageTypeList.Single(p => p.PackageTypeID == "EUP").Quantity);
        }

        /// <summary>
        /// Shipment goods receipt: location (an unknown one refused), shipment, its only collo,
        /// article and quantity booked into the collo.
        /// </summary>
        [Fact]
        public void GoodsOfAShipmentAreBookedIntoItsCollo()
        {
            var vm = Watch(new VMShipmentGoodsReceipt());
            vm.Location = new Location { Name = "XX" };
            vm.LookupLocation();
            Assert.Equal(SystemMessage.Error_LocationNotFound, vm.StatusText);

            vm.Location = new Location { Name = "WE-01" };
            vm.LookupLocation();
            Assert.Equal(601, vm.Location.ID);
            vm.Shipment.Number = "S-4001";
            vm.LookupShipment();
            Assert.Equal(16, vm.Collo.ID);
            vm.ColloArticle.Article.Number = "A-100";
            vm.LookupArticle();
            Assert.Equal(1, vm.ColloArticle.Article.ID);
            vm.ColloArticle.Quantity = 5;
            Assert.True(vm.ShipmentGoodsReceipt());

            var collo = Data.FindCollo(16);
            Assert.Equal(5, collo.ColloArticleList.Single(a => a.Article.Number == "A-100").Quantity);
            Assert.Equal("WE-01", collo.Location.Name);
            Assert.True(HasStatus(collo, "ARR"));
        }
    }
}
