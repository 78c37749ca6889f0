using System.Collections.Generic;
using Core.Base;
using Xunit;

namespace Mobile.Tests.Core
{
    /// <summary>
    /// This collection shares the static ConfigurationBase with the other tests in it, and xUnit
    /// runs one collection's tests one at a time. That matters because this test sets ClientID.
    /// </summary>
    [Collection("ConfigurationBase")]
    public class BarcodeDecodeTests
    {
        [Fact]
        public void QrCodeOfTheZaldevoClientGivesTheArticleCode()
        {
            // ClientID is static. The old value is kept here and written back in finally, so a
            // failed assert cannot leave 40320 behind for later tests.
            int clientId = ConfigurationBase.ClientID;
            try
            {
                ConfigurationBase.ClientID = 40320;
                var barcode = new Barcode();
                barcode.Decode(BarcodeType.QRCode, "H%H$ABCDEFGHIJ12345N$X1Z$7", null);
                Assert.Equal("ABCDEFGHIJ12345", barcode.BarcodeData.ArticleNumber);
            }
            finally
            {
                ConfigurationBase.ClientID = clientId;
            }
        }

        [Fact]
        public void NumberTypesOfTheScannedTypeComeFirstAndTheFirstMatchDecides()
        {
            // The Depot pattern also matches "PL42", but that entry belongs to EAN8, not the
            // scanned type. So the Picklist entry decides, PicklistID becomes 42, and no Depot or
            // collo number is set.
            var numberTypes = new List<NumberTypeRegExp>
            {
                new NumberTypeRegExp { NumberTypeID = 1, NumberTypeCategory = NumberTypeCategory.Depot, BarcodeType = BarcodeType.EAN8, RegExp = "^PL" },
                new NumberTypeRegExp { NumberTypeID = 100002, NumberTypeCategory = NumberTypeCategory.Picklist, BarcodeType = BarcodeType.UNKNOWN, RegExp = @"^PL\d+$" },
                new NumberTypeRegExp { NumberTypeID = 5, NumberTypeCategory = NumberTypeCategory.ColliNumber, BarcodeType = BarcodeType.UNKNOWN, RegExp = @"^\d+$" },
            };

            var barcode = new Barcode();
            barcode.Decode(BarcodeType.UNKNOWN, "PL42", numberTypes);

            Assert.Equal(42, barcode.BarcodeData.PicklistID);
            Assert.Null(barcode.BarcodeData.DepotNumber);
            Assert.Null(barcode.BarcodeData.ColloNumber);
        }
    }
}
