using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Core.ViewModel.Information;
using MobileService;
using Xunit;

namespace Mobile.Tests.Gui
{
    /// <summary>
    /// The start menu's jobs and the information screens through their view models, as the forms
    /// call them, against the data server stand-in and the data file it ships with.
    /// </summary>
    [Collection("ViewModel")]
    public class InformationTests : IDisposable
    {
        readonly ServiceHost host;
        readonly ServiceData data;
        readonly string url;

        public InformationTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            data = ServiceData.Load(Path.Combine(folder, "MobileService.data.json"));
            host = new ServiceHost(port, data, folder);
            host.Start();
            url = "http://127.0.0.1:" + port;

            ConfigurationBase.IsTestMode = false;
            VMBase.ProtoBufModel = new DataServiceSerializer();
            VMBase.DataServiceClient = new ProtoBufServiceClient(url + "/proto", "http://Core.Model/IMobileService");
        }

        public void Dispose()
        {
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            Session.Current = null;
            host.Dispose();
        }

        /// <summary>
        /// As FormUserLogin does: the text boxes hand their text to the validators, then ProofLogin.
        /// </summary>
        static VMUserLogin Login(string userName, string password)
        {
            var login = new VMUserLogin(false, false, true) { UserName = userName, Password = password };
            login.UserNameValidator.Value = userName;
            login.PasswordValidator.Value = password;
            Assert.Equal(password == "demo", login.ProofLogin());
            return login;
        }

        [Fact]
        public void LoginOrgUnitRefreshAndLogoff()
        {
            Login("demo", "wrong");
            Assert.Null(Session.Current);

            var login = Login("demo", "demo");
            Assert.Equal("demo", Session.Current.User.UserName);

            // The org unit picker sets the selected unit; Refresh loads that client's data cache.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Single(ou => ou.ID == 11);
            DataCacheManager.Prepare();
            Assert.Equal("Warehouse South", Session.Current.OrgUnitSelected.Name);
            Assert.NotEmpty(DataCacheManager.Current.PrinterList);

            login.Logoff();
            Assert.Null(Session.Current);
        }

        [Fact]
        public void ColloInfoFindsTheColloByItsCode()
        {
            Login("demo", "demo");
            var vm = new VMColloInfo { ColloSearchString = "340123450000000017" };
            vm.LookupCollo();
            Assert.Equal(9001, vm.Collo.ID);
            Assert.Equal("4001234567890", vm.Collo.ColloArticleList[0].ArticleNumber);
            Assert.False(vm.IsLocked);
        }

        [Fact]
        public void ArticleInfoFindsTheArticleByACode()
        {
            Login("demo", "demo");
            var vm = new VMArticleInfo { ArticleSearchString = "FILM500" };
            vm.LookupArticle(null);
            Assert.Equal(501, vm.Article.ID);
        }

        [Fact]
        public void OrderInfoFindsTheOrderOfTheClientByNumber()
        {
            Login("demo", "demo");
            var vm = new VMOrderInfo { OrderSearchString = "ORD-1001" };
            vm.LookupOrder();
            Assert.Equal(601, vm.Order.ID);

            // Another client's session does not see it.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Single(ou => ou.ID == 20);
            vm.LookupOrder();
            Assert.Equal(SystemMessage.Message_RecordNotFound, vm.StatusText);
        }

        [Fact]
        public void LocationInfoLooksUpAndLocksTheLocation()
        {
            Login("demo", "demo");
            var vm = new VMLocationInfo { LocationSearchString = "A-01-01" };
            vm.LookupLocation();
            Assert.Equal(701, vm.Location.ID);
            vm.LoadColloList();
            Assert.Equal(9001, vm.ColloList.Single().ID);

            vm.ChangeLock();
            Assert.Equal("LOK", data.Locations.Single(l => l.ID == 701).StatusCurrentID);
        }

        [Fact]
        public void FreeLocationInfoListsTheStrategysLocations()
        {
            Login("demo", "demo");
            var vm = new VMFreeLocationInfo { StrategyID = 1 };
            vm.GetList();
            Assert.Equal(12, vm.FreeLocationList.Single(f => f.BinTypeName == "Shelf").Quantity);
        }

        [Fact]
        public void ShipmentInfoLoadsTheShipmentWithItsColli()
        {
            Login("demo", "demo");
            var vm = new VMShipmentInfo { ShipmentSearchString = "S-1001" };
            vm.LookupShipment();
            Assert.Equal(1001, vm.Shipment.ID);
            Assert.Equal(data.Colli.Count(c => c.ShipmentID == 1001), vm.ColloList.Count);
        }

        [Fact]
        public void UpdateCheckFindsTheNewerVersion()
        {
            data.Updates.Add(new UpdatePackage { Name = "SYRINEX.Depot", Version = "2.0.0", File = "SYRINEX.Depot.cab" });
            ConfigurationBase.UpdateUrl = url + "/update";
            ConfigurationBase.UpdateApplicationName = "SYRINEX.Depot";

            var vm = new VMUpdateForm(new Version(1, 0, 0));
            vm.CheckForNewVersion();
            Assert.True(vm.NewVersionAvailable, vm.StatusText);

            vm = new VMUpdateForm(new Version(2, 0, 0));
            vm.CheckForNewVersion();
            Assert.False(vm.NewVersionAvailable, vm.StatusText);
        }
    }
}
