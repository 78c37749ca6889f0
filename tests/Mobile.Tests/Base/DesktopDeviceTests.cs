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
            public string DeviceFor(string manufacturer, string name)
            {
                DeviceFactory.gOemInfo = manufacturer;
                DeviceFactory.gPlatformName = name;
                DeviceFactory.gPlatformType = name;
                DeviceFactory.gPlatformManuFacturer = manufacturer;
                return DeviceFactory.Create().GetType().FullName;
            }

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

        private static T InFreshFactory<T>(Func<FactoryRun, T> use)
        {
            AppDomain domain = AppDomain.CreateDomain("factory", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                return use((FactoryRun)domain.CreateInstanceAndUnwrap(typeof(FactoryRun).Assembly.FullName, typeof(FactoryRun).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void FactoryGivesTheDesktopDeviceWhoseScannerDeliversReads()
        {
            Assert.Equal("Base.DeviceManager.Windows.DeviceWindows 4012345678901", InFreshFactory(run => run.ScanThroughDesktopDevice()));
        }

        [Fact]
        public void AnUnknownPlatformFallsBackToTheDefaultDevice()
        {
            Assert.Equal("Base.DeviceManager.DefaultDevice.Win32DefaultDevice", InFreshFactory(run => run.DeviceFor("Acme", "Terminal")));
        }
    }
}
