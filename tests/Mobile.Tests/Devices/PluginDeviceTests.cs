using System;
using Base.DeviceManager;
using Base.DeviceManager.Motorola.MC91;
using Lorvalix.GSM;
using Xunit;

namespace Mobile.Tests.Devices
{
    public class PluginDeviceTests
    {
        /// <summary>
        /// Runs in its own AppDomain, because DeviceFactory keeps the first device it creates.
        /// </summary>
        public class FactoryRun : MarshalByRefObject
        {
            private static IDevice Create(string oem, string type, string name, string manufacturer)
            {
                // The factory chooses the device from these static fields, so all four must be set
                // before Create.
                DeviceFactory.gOemInfo = oem;
                DeviceFactory.gPlatformType = type;
                DeviceFactory.gPlatformName = name;
                DeviceFactory.gPlatformManuFacturer = manufacturer;
                return DeviceFactory.Create();
            }

            public string HoneywellDolphin()
            {
                IDevice device = Create("Honeywell", "PocketPC", "Dolphin 99EX", "Honeywell");
                device.Scanner.OnReadDelegate = (scanner, bcd) => { };
                device.Scanner.Enabled = true;
                device.Scanner.StartRead();
                device.Sound.Play(SoundType.Confirm);
                device.Sound.Vibrate(1);
                device.Gps.Power = true;
                // This is read while power is on. The expected False rests on gpsapi having no
                // fix.
                bool valid = device.Gps.IsDataValid;
                device.Gps.Power = false;
                // The test compares this joined string exactly, so changing the order or a
                // separator changes the expected value.
                return string.Join(" ", device.GetType().Name, device.Scanner.GetType().Name, device.Scanner.Enabled, valid, device.Gps.GPSType);
            }

            public void HoneywellOfAnUnknownModel()
            {
                // Create must throw NotImplementedException for this model. The exception travels
                // back to the caller across the AppDomain boundary.
                Create("Honeywell", "PocketPC", "Dolphin 6100", "Honeywell");
            }

            public string MotorolaMC91()
            {
                IDevice device = Create("SYMBOL MC9090G", "SYMBOL WinCE", "SYMBOL MC9090G", "Symbol");
                device.Scanner.Enabled = true;
                device.Scanner.StartRead();
                device.Sound.PlayBeep(false);

                string error = null;
                ((MC91Gsm)device.Gsm).GSMInstance.GSMErrorEvent += (sender, e) => error = e.Exception.GetType().Name + ": " + e.Exception.Message;
                bool dialled = device.Gsm.ConnectAPN("GPRS");
                return string.Join(" ", device.GetType().Name, device.Scanner.GetType().Name, device.Scanner.Enabled,
                    ((MC91Gsm)device.Gsm).PhoneState(), "[" + device.Gsm.PhoneNumber + "]", dialled, error);
            }
        }

        private static string InFreshFactory(Func<FactoryRun, string> use)
        {
            // Copying the current setup lets the new domain find the test assemblies and config in
            // the same base directory.
            AppDomain domain = AppDomain.CreateDomain("factory", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                return use((FactoryRun)domain.CreateInstanceAndUnwrap(typeof(FactoryRun).Assembly.FullName, typeof(FactoryRun).FullName));
            }
            finally
            {
                // Unloading in finally throws away the device the factory keeps, so each test
                // creates its own.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void FactoryLoadsTheHoneywellPluginWhosePartsAnswerThroughTheStandIns()
        {
            // No navigation app runs, so the GPS asks gpsapi, which has no fix.
            Assert.Equal("DeviceHoneywell HoneywellScanner True False GPS3800", InFreshFactory(run => run.HoneywellDolphin()));
        }

        [Fact]
        public void HoneywellOfAnUnknownModelIsRefused()
        {
            // The lambda returns null only because InFreshFactory expects a string result.
            Assert.Throws<NotImplementedException>(() => InFreshFactory(run => { run.HoneywellOfAnUnknownModel(); return null; }));
        }

        [Fact]
        public void FactoryLoadsTheMC91PluginWhoseGprsDialMeetsTheLicenceRefusal()
        {
            Assert.Equal("DeviceMotorolaMC91 MotorolaScanner True NotReady [] False BribeNexNetdialException: The runtime license for Netdial is not valid.",
                InFreshFactory(run => run.MotorolaMC91()));
        }
    }
}
