using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Core.ViewModel.Warehousing;
using MobileService;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    /// <summary>
    /// The data server stand-in in-process with its data file, a user logged in and the data cache
    /// prepared, as the warehouse menu finds them; the view models' service errors are collected.
    /// </summary>
    public abstract class TransportFixture : IDisposable
    {
        protected readonly ServiceData data;
        readonly ServiceHost host;
        protected readonly List<string> errors = new List<string>();

        protected TransportFixture()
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
            VMBase.ProtoBufModel = new DataServiceSerializer();
            VMBase.DataServiceClient = new ProtoBufServiceClient("http://127.0.0.1:" + port + "/proto", "http://Core.Model/IMobileService");

            var login = new VMUserLogin(false, false, true) { UserName = "demo", Password = "demo" };
            login.UserNameValidator.Value = "demo";
            login.PasswordValidator.Value = "demo";
            Assert.True(login.ProofLogin());
            DataCacheManager.Prepare();
        }

        /// <summary>
        /// Collects the service errors the view model reports to its form.
        /// </summary>
        protected T Watch<T>(T vm) where T : VMBase
        {
            vm.DataServiceExceptionReceived += (s, e) => errors.Add(e.Exception.Message);
            return vm;
        }

        /// <summary>
        /// As the assignment form: a transport type, the scan, Enter; the opened transport is started.
        /// </summary>
        protected WarehouseTransport Assign(WarehouseTransportType? type, string scan)
        {
            var vm = Watch(new VMWarehouseTransportAssignment(type) { ScanValue = scan });
            WarehouseTransport opened = null;
            vm.WarehouseTransportGetNextCompleted += (s, e) => opened = vm.WarehouseTransport;
            vm.DecodeInput();
            return opened;
        }

        protected Collo Collo(int id)
        {
            return data.FindCollo(id);
        }

        protected string State(int warehouseTransportID)
        {
            return data.WarehouseTransports.Find(t => t.Item.ID == warehouseTransportID).State;
        }

        public void Dispose()
        {
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            Session.Current = null;
            host.Dispose();
        }
    }
}
