using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using MobileService;
using Xunit;

namespace Mobile.Tests.Service
{
    /// <summary>
    /// The view models against the running data server stand-in, with the data file it ships with
    /// (users demo/demo and driver/tour).
    /// </summary>
    [Collection("ViewModel")]
    public class MobileServiceTests : IDisposable
    {
        readonly ServiceData data;
        readonly ServiceHost host;
        readonly string url;

        public MobileServiceTests()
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
        /// As the login form does: the text boxes hand their text to the validators.
        /// </summary>
        static bool Login(string userName, string password)
        {
            var login = new VMUserLogin(false, false, false) { UserName = userName, Password = password };
            login.UserNameValidator.Value = userName;
            login.PasswordValidator.Value = password;
            return login.ProofLogin();
        }

        [Fact]
        public void LoginOverProtoChecksThePasswordHash()
        {
            Assert.False(Login("demo", "tour"));
            Assert.Null(Session.Current);

            Assert.True(Login("demo", "demo"));
            Assert.Equal("demo", Session.Current.User.UserName);
            Assert.Equal(3, Session.Current.OrgUnitList.Count);
            Assert.Equal(10, Session.Current.OrgUnitSelected.ID);
            Assert.True(Session.CheckAccessRight(AccessRights.MenuWarehouse));
        }

        [Fact]
        public void PrepareLoadsTheDataCacheOfTheSessionsClientOverProto()
        {
            Assert.True(Login("demo", "demo"));

            DataCacheManager.Prepare();

            Assert.Equal(3, DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.Count);
            Assert.Equal("DataForDevice", DataCacheManager.Current.ReplicationScheduleList[0].ReplicationType);
            Assert.True(Configuration.IsClientConfigSet(ClientConfigNames.MobileWarehousingShowSuccessBox));

            // Another client's org unit: the session moves there and the cache is that client's.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Find(ou => ou.ID == 20);

            Assert.Equal(2, Session.Current.Client.ID);
            Assert.False(Configuration.IsClientConfigSet(ClientConfigNames.MobileWarehousingShowSuccessBox));
        }

        [Fact]
        public void AScannedColloNumberIsClassifiedByTheNumberTypesOfTheDataCache()
        {
            Assert.True(Login("demo", "demo"));
            DataCacheManager.Prepare();

            var barcode = new Barcode();
            barcode.Decode(BarcodeType.Code128, "CLL12345678", DataCacheManager.Current.NumberTypeRegExpList);

            Assert.Equal("CLL12345678", barcode.BarcodeData.ColloNumber);
        }

        [Fact]
        public void LoginAndPrepareOverJson()
        {
            ConfigurationBase.JsonCoreUrl = url + "/json";
            VMBase.DataServiceClient = new JsonServiceClient();

            Assert.True(Login("driver", "tour"));
            DataCacheManager.Prepare();

            Assert.Equal("Depot North", Session.Current.OrgUnitSelected.Name);
            Assert.Equal("EUP", DataCacheManager.Current.PackageTypeList[0].ID);
        }

        [Fact]
        public void UpdateCheckFallsBackToTheApplicationNameAndFindsTheNewerVersion()
        {
            ConfigurationBase.UpdateUrl = url + "/update";
            ConfigurationBase.UpdateApplicationName = "Demo";
            data.Updates.Add(new UpdatePackage { Name = "Demo", Version = "2.1.0", File = "demo.cab", UpdateType = "Update" });
            var manager = new UpdateManager(new Version(2, 0, 5), false);

            manager.CheckForNewVersion(false);

            Assert.True(manager.UpdateInfo.IsAvailable);
            Assert.Equal("2.1.0", manager.UpdateInfo.NewVersion);
            Assert.Equal(url + "/update/demo.cab", manager.UpdateInfo.Url);
        }
    }
}
