using System.Collections.Generic;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Xunit;

namespace Mobile.Tests.ViewModel
{
    [Collection("ViewModel")]
    public class ClientConfigTests
    {
        [Fact]
        public void ClientConfigsAreReadByNameAndAlias()
        {
            // The cache is set directly, without a server. "NoSuchConfig" matches no
            // ClientConfigNames member.
            DataCacheManager.Current = new DataCache
            {
                ClientConfigNameValueList = new List<ClientConfigNameValue>
                {
                    new ClientConfigNameValue { Name = "MobileWarehousingGoodsReceiptShowColloDimensions", Value = "TRUE" },
                    new ClientConfigNameValue { Name = "DefaultCountry", Value = "AT" },
                    new ClientConfigNameValue { Name = "TransportTakePicture", Value = "false" },
                    new ClientConfigNameValue { Name = "NoSuchConfig", Value = "true" }
                }
            };
            try
            {
                // One stored name answers to both members, and "TRUE" counts as set regardless of
                // case.
                Assert.True(Configuration.IsClientConfigSet(ClientConfigNames.GoodsReceiptShowColloDimensions));
                Assert.True(Configuration.IsClientConfigSet(ClientConfigNames.ShowColloDimensions));
                Assert.Equal("AT", Configuration.GetClientConfig(ClientConfigNames.DefaultCountry));
                // The expected value is compared without regard to case.
                Assert.True(Configuration.IsClientConfigSet(ClientConfigNames.DefaultCountry, "at"));
                Assert.False(Configuration.IsClientConfigSet(ClientConfigNames.TransportTakePicture));
                // A config that is not in the list reads as null.
                Assert.Null(Configuration.GetClientConfig(ClientConfigNames.JalvaviaDetailsRequired));

                DataCacheManager.Current = null;
                // With no cache, nothing counts as set and no exception is thrown.
                Assert.False(Configuration.IsClientConfigSet(ClientConfigNames.DefaultCountry, "AT"));
            }
            finally
            {
                // This runs even when an assert fails, so no other test sees this list.
                DataCacheManager.Current = null;
            }
        }
    }
}
