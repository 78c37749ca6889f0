using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using Core.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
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

        /// <summary>
        /// A line typed on the program's standard input is a scan of the scanner the manager
        /// started: the collo part of the location check takes the article it names.
        /// </summary>
        [Fact]
        public void ALineOnTheStandardInputReachesTheLocationCheckCollo()
        {
            var position = new ColloArticle { Article = new Article { Number = "4001234567906" }, Quantity = 10 };
            var vm = new VMStellkoCollo(new Collo { ColloArticleList = new List<ColloArticle> { position } }) { IsScannerEnabled = true };
            var scanned = new ManualResetEvent(false);
            vm.ScanFinished += delegate { scanned.Set(); };
            TextReader stdin = Console.In;
            ScannerManager.SafetyControl = null;
            ScannerManager.End(); // a scanner another test left running
            using (var terminal = new AnonymousPipeServerStream(PipeDirection.Out))
            {
                Console.SetIn(new StreamReader(new AnonymousPipeClientStream(PipeDirection.In, terminal.ClientSafePipeHandle)));
                ScannerManager.Start();
                try
                {
                    var typed = new StreamWriter(terminal); // typed once the scanner is on
                    typed.WriteLine("0104001234567906");
                    typed.Flush();
                    Assert.True(scanned.WaitOne(10000));
                }
                finally
                {
                    ScannerManager.End();
                    Console.SetIn(stdin);
                    vm.Dispose();
                }
            }
            Assert.Same(position, vm.ColloArticleCurrent);
        }
    }
}
