using System;
using Base.DeviceManager;
using Xunit;

namespace Mobile.Tests
{
    public class DeviceFactoryTests
    {
        [Fact]
        public void HoneywellOfAnUnknownModelIsRefused()
        {
            DeviceFactory.gOemInfo = "Honeywell";
            DeviceFactory.gPlatformType = "PocketPC";
            DeviceFactory.gPlatformManuFacturer = "Honeywell";
            DeviceFactory.gPlatformName = "Dolphin 6100";

            Assert.Throws<NotImplementedException>(() => DeviceFactory.Create());
        }
    }
}
