using System;
using Core.Base;
using Xunit;

namespace Mobile.Tests.Core
{
    [Collection("ViewModel")]
    public class ScannerManagerTests
    {
        [Fact]
        public void AScanReachesTheSubscribersDecoded()
        {
            Barcode received = null;
            EventHandler<ScannerDataReceivedEventArgs> handler = (s, e) => { received = e.Barcode; e.Handled = true; };
            ScannerManager.SafetyControl = null; // handlers run at once, not later on a form's thread
            ScannerManager.DataReceived += handler;
            try
            {
                ScannerManager.TestScanner(BarcodeType.EAN13, "4006381333931\r\n");
            }
            finally
            {
                ScannerManager.DataReceived -= handler;
            }

            Assert.Equal("4006381333931", received.BarcodeData.ArticleNumber);
        }
    }
}
