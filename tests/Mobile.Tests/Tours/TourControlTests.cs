using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Xunit;

namespace Mobile.Tests.Tours
{
    /// <summary>
    /// What the tour screens ask of the controls and files under this framework.
    /// </summary>
    [Collection("WinForms")]
    public class TourControlTests
    {
        [Fact]
        public void DeliveryStartMakesItsTempFolder()
        {
            var saved = ConfigurationBase.SaveTempDirectory;
            ConfigurationBase.SaveTempDirectory = Path.Combine(Path.GetTempPath(), "tour-temp-" + Guid.NewGuid().ToString("N"));
            try
            {
                MultimediaFileManager.DeleteTempFolderContent();
                Assert.True(Directory.Exists(ConfigurationBase.SaveTempDirectory));
            }
            finally
            {
                if (Directory.Exists(ConfigurationBase.SaveTempDirectory))
                    Directory.Delete(ConfigurationBase.SaveTempDirectory, true);
                ConfigurationBase.SaveTempDirectory = saved;
            }
        }
    }
}
