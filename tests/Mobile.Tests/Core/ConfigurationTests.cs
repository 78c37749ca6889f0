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
    }
}
