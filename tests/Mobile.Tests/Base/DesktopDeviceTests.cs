using System;
using Base.DeviceManager;
using Base.DeviceManager.Windows;
using Xunit;

namespace Mobile.Tests.Base
{
    public class DesktopDeviceTests
    {
        /// <summary>
        /// Runs in its own AppDomain, because DeviceFactory keeps the first device it creates.
        /// </summary>
        public class FactoryRun : MarshalByRefObject
        {
            public string ScanThroughDesktopDevice()
            {
                DeviceFactory.gOemInfo = "Microsoft";
                DeviceFactory.gPlatformName = "Windows";
                DeviceFactory.gPlatformType = "Windows";
                DeviceFactory.gPlatformManuFacturer = "Microsoft";

                IDevice device = DeviceFactory.Create();
                string read = null;
                device.Scanner.OnReadDelegate = (scanner, bcd) => read = bcd.Data;
                ((WindowsScanner)device.Scanner).Read(new BarCode("4012345678901", eBarcodeType.EAN13));
                return device.GetType().FullName + " " + read;
            }
        }

        [Fact]
        public void FactoryGivesTheDesktopDeviceWhoseScannerDeliversReads()
        {
            AppDomain domain = AppDomain.CreateDomain("factory", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var run = (FactoryRun)domain.CreateInstanceAndUnwrap(typeof(FactoryRun).Assembly.FullName, typeof(FactoryRun).FullName);
                Assert.Equal("Base.DeviceManager.Windows.DeviceWindows 4012345678901", run.ScanThroughDesktopDevice());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
