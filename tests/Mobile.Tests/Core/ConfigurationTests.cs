using Core.Base;
using Xunit;

namespace Mobile.Tests.Core
{
    [Collection("ConfigurationBase")]
    public class ConfigurationTests
    {
        [Fact]
        public void AppConfigBesideTheProgramSelectsTheDestinationSystemsUrlsAndKeepsWhatIsWritten()
        {
            ConfigurationBase.LoadFromFile();

            Assert.Equal("http://127.0.0.1:8081/test", ConfigurationBase.CoreUrl);
            Assert.Equal("http://127.0.0.1:8081/test/json", ConfigurationBase.JsonCoreUrl);
            Assert.Equal("http://127.0.0.1:8081/live", ConfigurationBase.LiveCoreUrl);
            Assert.True(ConfigurationBase.IsDebugMode);
            Assert.Equal("ArticleInfo", ConfigurationBase.KeyCommandBindingList[0].Command);

            ConfigurationBase.DataCacheLoadingTypes = "Tour";
            ConfigurationBase.WriteToFile();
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
                ConfigurationBase.TestClientID = 0;
                ConfigurationBase.WriteToFile();
                ConfigurationBase.LoadFromFile();
            }
        }
    }
}
