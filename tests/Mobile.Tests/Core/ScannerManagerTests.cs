using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using Core.Base;
using Core.ViewModel;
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

        /// <summary>
        /// A pipe is an ordinary character of a barcode, not a control character: the scan
        /// reaches the screen and filters its list.
        /// </summary>
        [Fact]
        public void AScanWithAPipeReachesTheScreen()
        {
            var vm = new VMAvisoPosList(new Aviso()) { IsScannerEnabled = true };
            vm.AvisoPosList = new List<AvisoPos> { new AvisoPos { ArticleNumber = "A|1" }, new AvisoPos { ArticleNumber = "B-2" } };
            ScannerManager.SafetyControl = null;
            try
            {
                ScannerManager.TestScanner("A|1");
                Assert.Equal("A|1", vm.SearchString);
                Assert.Equal(1, vm.NumberOfRecords);
            }
            finally
            {
                vm.Dispose();
            }
        }

        /// <summary>
        /// A scanned temporary local printer ("PTempID") is undone after one print, also when the
        /// print went to the mobile printer: the mobile printer stays and the local one is back.
        /// </summary>
        [Fact]
        public void ATemporaryLocalPrinterIsUndoneAfterOnePrint()
        {
            using (var mobile = new LabelPrinter.LabelPrinter(0))
            {
                var mobilePrinter = new Printer { ID = 71, IsMobile = true, IPAddress = "127.0.0.1", Port = mobile.Port, MaxNumberOfLabels = 10 };
                var localPrinter = new Printer { ID = 72, IPAddress = "127.0.0.1", MaxNumberOfLabels = 10 };
                var tempPrinter = new Printer { ID = 73, IPAddress = "127.0.0.1", MaxNumberOfLabels = 10 };
                DataCacheManager.Current = new DataCache { PrinterList = new List<Printer> { mobilePrinter, localPrinter, tempPrinter } };
                ScannerManager.SafetyControl = null;
                SystemConfig.Init();
                try
                {
                    // First without a local printer, then with one.
                    foreach (var before in new[] { null, localPrinter })
                    {
                        PrinterManager.CurrentMobilePrinter = mobilePrinter;
                        PrinterManager.CurrentLocalPrinter = before;
                        ScannerManager.TestScanner("*cf*PTempID:73");
                        Assert.Same(tempPrinter, PrinterManager.CurrentLocalPrinter);

                        PrinterManager.PrintLabels(new List<string> { "^XA^FDL^FS^XZ" });

                        Assert.Same(mobilePrinter, PrinterManager.CurrentMobilePrinter);
                        Assert.Same(before, PrinterManager.CurrentLocalPrinter);
                    }
                    Assert.True(mobile.WaitForJobs(2, 5000));
                }
                finally
                {
                    SystemConfig.Stop();
                    PrinterManager.PrintsToSwitchBack = null;
                    DataCacheManager.Current = null;
                }
            }
        }
    }
}
