using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using MobileService;

namespace Mobile.Tests.Shipping
{
    /// <summary>
    /// The shipping view models against the running data server stand-in with its data files,
    /// logged in as demo (client Demo Logistics) with the data cache loaded. Data holds what the
    /// server keeps, so a test can see what a job changed there.
    /// </summary>
    public abstract class ShippingServerFixture : IDisposable
    {
        readonly ServiceHost host;
        protected readonly ServiceData Data;
        protected readonly List<string> Faults = new List<string>();

        protected ShippingServerFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            Data = ServiceData.Load(Path.Combine(folder, "MobileService.data.json"));
            host = new ServiceHost(port, Data, folder);
            host.Start();

            VMBase.ProtoBufModel = new DataServiceSerializer();
            VMBase.DataServiceClient = new ProtoBufServiceClient("http://127.0.0.1:" + port + "/proto", "http://Core.Model/IMobileService");

            var login = new VMUserLogin(false, false, false) { UserName = "demo", Password = "demo" };
            login.UserNameValidator.Value = "demo";
            login.PasswordValidator.Value = "demo";
            if (!login.ProofLogin())
                throw new InvalidOperationException("demo could not log in");
            DataCacheManager.Prepare();
        }

        /// <summary>
        /// Collects the faults the view model passes on, as a form would show them.
        /// </summary>
        protected T Watch<T>(T viewModel) where T : VMBase
        {
            viewModel.DataServiceExceptionReceived += (sender, e) => Faults.Add(e.Exception.Message);
            return viewModel;
        }

        protected static bool HasStatus(Collo collo, string statusID)
        {
            return ServiceData.HasStatus(collo, statusID, null);
        }

        public void Dispose()
        {
            PrinterManager.CurrentLocalPrinter = null;
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            Session.Current = null;
            host.Dispose();
        }
    }
}
