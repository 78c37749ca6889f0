using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Core.Gui.Warehousing;
using Core.ViewModel.DataService;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    /// <summary>
    /// Each screen the transport assignment dispatches to opens on a transport the stand-in hands
    /// out, as the assignment opens it, and so does each screen of the stock movement menu. A screen that fails shows the error in a message box and
    /// does not come back.
    /// </summary>
    [Collection("ViewModel")]
    public class TransportScreenTests : TransportFixture
    {
        static string Show(Func<Form> create)
        {
            string error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = create())
                    {
                        form.Show();
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    error = ex.ToString();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread.Join(15000) ? error : "shows an error";
        }

        [Fact]
        public void EachTransportAndStockMovementScreenOpens()
        {
            var screens = new Dictionary<string, Func<Form>>
            {
                { "AddToStockArticle root", () => new FormWarehouseTransportAddToStockArticleTest(Assign(WarehouseTransportType.AddToStockArticle, ""), "", "") },
                { "AddToStockArticle", () => new FormWarehouseTransportAddToStockArticleTest(Assign(WarehouseTransportType.AddToStockArticle, "340123450000000115"), "", "") },
                { "AddToStockCollo", () => new FormWarehouseTransportAddToStockCollo(Assign(WarehouseTransportType.AddToStockCollo, ""), "") },
                { "RelocateArticle", () => new FormWarehouseTransportRelocateArticle(Assign(WarehouseTransportType.RelocateArticle, "")) },
                { "RelocateArticleTest", () => new FormWarehouseTransportRelocateArticleTest(Assign(WarehouseTransportType.RelocateArticle, ""), "", null) },
                { "BuildColloForRestocking", () => new FormWarehouseTransportBuildColloForRestocking(Assign(WarehouseTransportType.BuildColloForRestocking, ""), "", null) },
                { "RelocateCollo", () => new FormWarehouseTransportRelocateCollo(Assign(WarehouseTransportType.RelocateCollo, ""), "") },
                { "RelocateColloTest", () => new FormWarehouseTransportRelocateColloTest(Assign(WarehouseTransportType.RelocateCollo, ""), "", null) },
                { "RelocateQACollo", () => new FormWarehouseTransportRelocateQACollo(Assign(WarehouseTransportType.RelocateQACollo, ""), "") },
                { "RemoveFromStockArticle", () => new FormWarehouseTransportRemoveFromStockArticle(Assign(WarehouseTransportType.RemoveFromStockArticle, ""), "", null, null, null) },
                { "RemoveFromStockArticleTest", () => new FormWarehouseTransportRemoveFromStockArticleTest(Assign(WarehouseTransportType.RemoveFromStockArticle, ""), "", null) },
                { "RemoveFromStockCollo", () => new FormWarehouseTransportRemoveFromStockCollo(Assign(WarehouseTransportType.RemoveFromStockCollo, ""), "", null, null, null) },
                { "Sort", () => new FormWarehouseTransportSort(Assign(WarehouseTransportType.Sort, "")) },
                { "WorkInstruction", () => new FormWarehouseTransportWorkInstruction(Assign(WarehouseTransportType.WorkInstruction, "")) },
                { "ColloRelocate", () => new FormWarehouseColloRelocate() },
                { "ArticleStockMovement", () => new FormArticleStockMovement() },
                { "ArticleStockMovementNew", () => new FormArticleStockMovementNew() },
                { "ArticleStockMovementBatch", () => new FormArticleStockMovementBatch() },
                { "ColloSplit", () => new FormColloSplit() },
                { "ColloConsolidate", () => new FormWarehouseColloConsolidate(0, "") },
            };
            var failed = new List<string>();
            try
            {
                foreach (var screen in screens)
                {
                    var error = Show(screen.Value);
                    if (error != null)
                        failed.Add(screen.Key + ": " + error);
                }
            }
            finally
            {
                // The first screen became the scanner's safety control; it is gone now.
                global::Core.Base.ScannerManager.SafetyControl = null;
            }
            Assert.Empty(failed);
        }
    }
}
