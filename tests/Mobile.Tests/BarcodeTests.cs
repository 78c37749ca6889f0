using System.Collections.Generic;
using Core.Base;
using Xunit;

namespace Mobile.Tests
{
    public class BarcodeTests
    {
        [Fact]
        public void Gs1128SplitsEachApplicationIdentifierIntoItsField()
        {
            var barcode = new Barcode();
            barcode.Decode(BarcodeType.EAN128, "]C100340123450000000018" + "10LOT42\u001D" + "3712", null);

            Assert.Equal("00340123450000000018", barcode.BarcodeData.ColloNumber);
            Assert.Equal("LOT42", barcode.BarcodeData.Charge);
            Assert.Equal(12m, barcode.BarcodeData.Quantity);
        }

        [Fact]
        public void OdetteFillsTheFieldItsPrefixNames()
        {
            var barcode = new Barcode();
            barcode.Decode(BarcodeType.Code39, "30SART-7", null);
            Assert.Equal("ART-7", barcode.BarcodeData.ArticleNumber);

            barcode = new Barcode();
            barcode.Decode(BarcodeType.Code39, "S123", null);
            Assert.Equal("123", barcode.BarcodeData.SerialNumber);
        }

        [Fact]
        public void ConfigBarcodeCarriesItsParametersAndDecodesThePayload()
        {
            var barcode = new Barcode();
            barcode.Decode(BarcodeType.EAN128, "*AppConf*Printer:P1,Sound:off", null);

            Assert.True(barcode.BarcodeData.IsAppConfig);
            Assert.Equal(2, barcode.BarcodeData.AppConfigParamList.Count);
            Assert.Equal("off", barcode.BarcodeData.AppConfigParamList[1].Value);
        }
    }
}
