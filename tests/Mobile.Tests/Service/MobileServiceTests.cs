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
            // Port 0 lets the OS pick a free loopback port; the probe is stopped at once so the
            // service host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            data = ServiceData.Load(Path.Combine(folder, "MobileService.data.json"));
            host = new ServiceHost(port, data, folder);
            host.Start();
            url = "http://127.0.0.1:" + port;

            // These are static, shared by every test class in the "ViewModel" collection, which
            // xUnit runs one at a time.
            VMBase.ProtoBufModel = new DataServiceSerializer();
            VMBase.DataServiceClient = new ProtoBufServiceClient(url + "/proto", "http://Core.Model/IMobileService");
        }

        public void Dispose()
        {
            // Static state is cleared so the next test in the collection starts without a session,
            // cache or client.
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
            // ProofLogin reads the validators, so setting UserName and Password alone is not what
            // the login form does.
            login.UserNameValidator.Value = userName;
            login.PasswordValidator.Value = password;
            return login.ProofLogin();
        }

        [Fact]
        public void AScannedColloNumberIsClassifiedByTheNumberTypesOfTheDataCache()
        {
            Assert.True(Login("demo", "demo"));
            // Prepare runs after a successful login, which sets Session.Current.
            DataCacheManager.Prepare();

            var barcode = new Barcode();
            barcode.Decode(BarcodeType.Code128, "CLL12345678", DataCacheManager.Current.NumberTypeRegExpList);

            Assert.Equal("CLL12345678", barcode.BarcodeData.ColloNumber);
        }

        [Fact]
        public void LoginAndPrepareOverJson()
        {
            // This URL stays set after the test; the JSON client reads it on each call.
            ConfigurationBase.JsonCoreUrl = url + "/json";
            VMBase.DataServiceClient = new JsonServiceClient();

            Assert.True(Login("driver", "tour"));
            DataCacheManager.Prepare();

            Assert.Equal("Depot North", Session.Current.OrgUnitSelected.Name);
            Assert.Equal("EUP", DataCacheManager.Current.PackageTypeList[0].ID);
        }
    }
}
