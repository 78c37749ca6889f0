using System.Reflection;
using Core.Base;
using Core.Gui.Base;
using Xunit;

namespace Mobile.Tests.Core
{
    /// <summary>
    /// This collection is shared with the other tests that change ConfigurationBase statics and the
    /// config file, so they never run at the same time.
    /// </summary>
    [Collection("ConfigurationBase")]
    public class ConfigurationTests
    {
        [Fact]
        public void AppConfigBesideTheProgramSelectsTheDestinationSystemsUrlsAndKeepsWhatIsWritten()
        {
            ConfigurationBase.LoadFromFile();

            // CoreUrl and JsonCoreUrl follow the chosen destination system. LiveCoreUrl keeps the
            // live address.
            Assert.Equal("http://127.0.0.1:8081/test", ConfigurationBase.CoreUrl);
            Assert.Equal("http://127.0.0.1:8081/test/json", ConfigurationBase.JsonCoreUrl);
            Assert.Equal("http://127.0.0.1:8081/live", ConfigurationBase.LiveCoreUrl);
            Assert.True(ConfigurationBase.IsDebugMode);
            Assert.Equal("ArticleInfo", ConfigurationBase.KeyCommandBindingList[0].Command);

            ConfigurationBase.DataCacheLoadingTypes = "Tour";
            ConfigurationBase.WriteToFile();
            // The value is cleared before reloading, so the assert can only pass if "Tour" really
            // came back from the file.
            ConfigurationBase.DataCacheLoadingTypes = null;
            ConfigurationBase.LoadFromFile();
            Assert.Equal("Tour", ConfigurationBase.DataCacheLoadingTypes);
        }

        /// <summary>
        /// The chosen destination system's own client ID is the one the program logs in with; the
        /// live ClientID stands in only where the destination has none.
        /// </summary>
        [Fact]
        public void TheDestinationSystemsOwnClientIDIsKept()
        {
            ConfigurationBase.LoadFromFile();
            // This is the state of the file before the test writes anything.
            Assert.Equal(7, ConfigurationBase.ClientID);
            try
            {
                ConfigurationBase.TestClientID = 8;
                ConfigurationBase.WriteToFile();
                ConfigurationBase.LoadFromFile();
                Assert.Equal(8, ConfigurationBase.ClientID);
            }
            finally
            {
                // The file is written back with 0 and reloaded, so later tests start from the same
                // file, even after a failed assert.
                ConfigurationBase.TestClientID = 0;
                ConfigurationBase.WriteToFile();
                ConfigurationBase.LoadFromFile();
            }
        }

        /// <summary>
        /// The defaults screen stores a printer ID box left holding only spaces as no printer, as
        /// it does for its other boxes, and closes on OK.
        /// </summary>
        [Fact]
        public void TheDefaultsScreenSavesAPrinterIDOfSpacesAsNoPrinter()
        {
            ConfigurationBase.LoadFromFile();
            // OK saves the screen's other boxes as well, so the user name and password are kept
            // here and restored in finally.
            string userName = UserSettingsBase.DefaultUserName, password = UserSettingsBase.DefaultPassword;
            UserSettingsBase.DefaultPrinterID = 5;
            try
            {
                using (var form = new FormAppConfigDefault())
                {
                    form.Show();
                    var printerID = form.Controls.Find("txtPrinterID", true)[0];
                    Assert.Equal("5", printerID.Text);
                    printerID.Text = "  ";
                    // btnOK_Click is private and is reached by name through reflection. Renaming
                    // the handler breaks this test only at run time.
                    typeof(FormAppConfigDefault).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, System.EventArgs.Empty });
                    Assert.Null(UserSettingsBase.DefaultPrinterID);
                    Assert.False(form.Visible);
                }
            }
            finally
            {
                UserSettingsBase.DefaultPrinterID = null;
                UserSettingsBase.DefaultUserName = userName;
                UserSettingsBase.DefaultPassword = password;
                // This reload brings the static settings back in line with the file.
                ConfigurationBase.LoadFromFile();
            }
        }
    }
}
