using System;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Xunit;

namespace Mobile.Tests.ViewModel
{
    [Collection("ViewModel")]
    public class JsonServiceClientTests
    {
        [Fact]
        public void CallSendsParametersAndReadsResultAndOutParameters()
        {
            // Result carries the return value; Out lists each out parameter by name and type.
            using (var server = new LoopbackServer((path, body) => Tuple.Create(200,
                "{\"Result\":{\"ID\":10,\"ShipmentNumber\":\"S-1\"},\"Out\":[{\"Name\":\"master\",\"Type\":\"System.Boolean\",\"Value\":true}]}")))
            {
                ConfigurationBase.JsonCoreUrl = server.Url + "/json";
                bool master;

                var collo = new JsonServiceClient().ColloConsolidateLookupCollo("session-1", "C-10", out master);

                Assert.Equal("/json/ColloConsolidateLookupCollo", server.LastPath);
                // Only the in parameters are sent, named as in the method; the out parameter
                // master is not.
                Assert.Equal("{\"sessionID\":\"session-1\",\"colloNumber\":\"C-10\"}", server.LastBody);
                Assert.Equal(10, collo.ID);
                // IDSpecified comes back true because the answer contained ID.
                Assert.True(collo.IDSpecified);
                Assert.Equal("S-1", collo.ShipmentNumber);
                Assert.True(master);
            }
        }

        [Fact]
        public void FaultIsThrownAsDataServiceException()
        {
            // A 500 status with a Fault text must surface as DataServiceException, not as an HTTP
            // error.
            using (var server = new LoopbackServer((path, body) => Tuple.Create(500, "{\"Fault\":\"Deadlock victim\"}")))
            {
                ConfigurationBase.JsonCoreUrl = server.Url + "/json";
                bool master;

                var ex = Assert.Throws<DataServiceException>(() => new JsonServiceClient().ColloConsolidateLookupCollo("session-1", "C-10", out master));

                // The exception message is exactly the Fault text.
                Assert.Equal("Deadlock victim", ex.Message);
            }
        }
    }
}
