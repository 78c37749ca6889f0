using System;
using System.Collections.Generic;
using System.IO;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Xunit;

namespace Mobile.Tests.ViewModel
{
    [Collection("ViewModel")]
    public class ProtoBufServiceClientTests : IDisposable
    {
        const string Contract = "http://Core.Model/IMobileService";

        public ProtoBufServiceClientTests()
        {
            // Calls send Session.Current.ID as sessionID, so a session must exist first.
            VMBase.ProtoBufModel = new DataServiceSerializer();
            Session.Current = new Session { ID = "session-1" };
        }

        public void Dispose()
        {
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            PrinterManager.CurrentLocalPrinter = null;
        }

        /// <summary>
        /// SOAP 1.1 envelope, as the client expects in answers.
        /// </summary>
        static string Envelope(string body)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>";
        }

        /// <summary>
        /// Protobuf payloads travel as base64 text inside the XML result element.
        /// </summary>
        static string Proto(object value)
        {
            using (var stream = new MemoryStream())
            {
                new DataServiceSerializer().Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        [Fact]
        public void PrepareLoadsTheDataCacheOverProto()
        {
            var cache = new DataCache
            {
                ClientConfigNameValueList = new List<ClientConfigNameValue> { new ClientConfigNameValue { Name = "MobileWarehousingGoodsReceiptShowColloWeight", Value = "True" } },
                StatusListCollo = new List<Status> { new Status { ID = "DMG", SubStatusList = new List<SubStatus> { new SubStatus { ID = 3, Name = "Broken" } } } }
            };
            using (var server = new LoopbackServer((path, body) => Tuple.Create(200,
                Envelope("<LoadDataCacheResponse xmlns=\"http://Core.Model\"><LoadDataCacheResult>" + Proto(cache) + "</LoadDataCacheResult></LoadDataCacheResponse>"))))
            {
                VMBase.DataServiceClient = new ProtoBufServiceClient(server.Url + "/proto", Contract);
                // This value is sent as the typesToLoad parameter.
                ConfigurationBase.DataCacheLoadingTypes = "Tour";

                DataCacheManager.Prepare();

                // The SOAPAction header is the contract followed by "/" and the operation name.
                Assert.Equal(Contract + "/LoadDataCache", server.LastSoapAction);
                Assert.Contains("<sessionID>session-1</sessionID><typesToLoad>Tour</typesToLoad>", server.LastBody);
                Assert.True(DataCacheManager.IsPrepared);
                // The status with ID "DMG" in StatusListCollo is exposed as CllDMGStatus.
                Assert.Equal("Broken", DataCacheManager.Current.CllDMGStatus.SubStatusList[0].Name);
                // Client configs in the loaded cache are read through Configuration at once.
                Assert.True(Configuration.IsClientConfigSet(ClientConfigNames.ShowColloWeight));
            }
        }

        [Fact]
        public void FaultComesBackAsExceptionWithItsText()
        {
            // A SOAP fault sent with status 500.
            using (var server = new LoopbackServer((path, body) => Tuple.Create(500,
                Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>Session expired</faultstring></s:Fault>"))))
            {
                VMBase.DataServiceClient = new ProtoBufServiceClient(server.Url + "/proto", Contract);

                var ex = Assert.ThrowsAny<Exception>(() => DataCacheManager.Prepare());

                // The faultstring becomes the exception message, and a failed load leaves the
                // cache unprepared.
                Assert.Equal("Session expired", ex.Message);
                Assert.False(DataCacheManager.IsPrepared);
            }
        }

        [Fact]
        public void ColloLabelIsFetchedAndSentToThePrinter()
        {
            using (var printer = new LabelPrinter.LabelPrinter(0))
            using (var server = new LoopbackServer((path, body) => Tuple.Create(200,
                Envelope("<ColloGetWarehouseLabelDataResponse xmlns=\"http://Core.Model\"><ColloGetWarehouseLabelDataResult xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"><a:string>^XA^FDC-11^FS^XZ</a:string></ColloGetWarehouseLabelDataResult></ColloGetWarehouseLabelDataResponse>"))))
            {
                VMBase.DataServiceClient = new ProtoBufServiceClient(server.Url + "/proto", Contract);
                // The printer record points at the local label printer through the port it
                // reports.
                PrinterManager.CurrentLocalPrinter = new Printer { ID = 4, IPAddress = "127.0.0.1", Port = printer.Port, MaxNumberOfLabels = 10 };

                // With 2 as the last argument, the one label string comes back twice in a single
                // job.
                PrinterManager.PrintColloLabel(null, new List<int> { 11, 12 }, 2);

                Assert.Contains("<printerID>4</printerID>", server.LastBody);
                // Collo IDs go as a serialization-arrays list of int elements, in the order given.
                Assert.Contains("<colloIDList><int xmlns=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\">11</int><int", server.LastBody);
                // Waits up to 5000 ms for one job to arrive at the printer.
                Assert.True(printer.WaitForJobs(1, 5000));
                Assert.Equal("^XA^FDC-11^FS^XZ^XA^FDC-11^FS^XZ", printer.Jobs[0]);
            }
        }
    }
}
