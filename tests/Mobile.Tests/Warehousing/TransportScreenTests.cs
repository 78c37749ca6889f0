using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Controls;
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
        [Fact]
        public void EachTransportAndStockMovementScreenOpens()
        {
            // Factories rather than forms, so each screen is constructed only when
            // ScreenTests.Show gets to it.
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
                { "Inventory", () => new FormInventoryLocation(Assign(WarehouseTransportType.Inventory, ""), "", null) },
                { "ColloRelocate", () => new FormWarehouseColloRelocate() },
                { "ArticleStockMovement", () => new FormArticleStockMovement() },
                { "ArticleStockMovementNew", () => new FormArticleStockMovementNew() },
                { "ArticleStockMovementBatch", () => new FormArticleStockMovementBatch() },
                { "ColloSplit", () => new FormColloSplit() },
                { "ColloConsolidate", () => new FormWarehouseColloConsolidate(0, "") },
            };
            // Failures are gathered instead of asserted one by one, so a single run names every
            // failing screen with its error.
            var failed = new List<string>();
            // The finally runs even when Show throws, so no later test in the collection starts
            // with this test's safety control still set.
            try
            {
                foreach (var screen in screens)
                {
                    // A null result means the screen opened; anything else is the error text it
                    // gave.
                    var error = ScreenTests.Show(screen.Value);
                    if (error != null)
                        failed.Add(screen.Key + ": " + error);
                }
            }
            finally
            {
                // The first screen became the scanner's safety control; it is gone now.
                global::Core.Base.ScannerManager.SafetyControl = null;
            }
            // Asserted only after the finally, so the safety control is cleared whether or not a
            // screen failed.
            Assert.Empty(failed);
        }

        [Fact]
        public void RemoveFromStockColloListsThePickedColloAndOpensTheDestination()
        {
            using (var form = new FormWarehouseTransportRemoveFromStockCollo(Assign(WarehouseTransportType.RemoveFromStockCollo, ""), "L", null, null, null))
            {
                form.Show();
                Application.DoEvents();
                // Find searches nested controls too; [0] throws if the control is renamed, failing
                // the test before its asserts.
                var destination = form.Controls.Find("txtDestinationNumber", true)[0];
                // Until Init gets a collo, the destination field stays disabled.
                Assert.False(destination.Enabled);
                // Init with the picked collo's number enables the destination and shows that
                // number in the collo info label.
                form.Init("340123450000000106");
                Assert.True(destination.Enabled);
                Assert.Equal("340123450000000106", form.Controls.Find("lblColliInfo", true)[0].Text);
            }
        }

        /// <summary>
        /// Once its last transport is done the screen stays open without one; the location info
        /// still opens.
        /// </summary>
        [Fact]
        public void RemoveFromStockColloOpensLocationInfoAfterItsLastTransport()
        {
            using (var form = new FormWarehouseTransportRemoveFromStockCollo(Assign(WarehouseTransportType.RemoveFromStockCollo, ""), "L", null, null, null))
            {
                form.Show();
                Application.DoEvents();
                // Two colli, two transports: after the first there is a next transport, after the
                // second there is none and IsLastTransport is set.
                Assert.True(form.ViewModel.LookupCollo("340123450000000106"));
                Assert.True(form.ViewModel.WarehouseTransportGetNext(true));
                Assert.True(form.ViewModel.LookupCollo("340123450000000107"));
                Assert.False(form.ViewModel.WarehouseTransportGetNext(true));
                Assert.True(form.ViewModel.IsLastTransport);

                // The info form must open even with no transport left; Single fails if none or
                // more than one is open.
                form.ShowLocationInfoForm();
                var info = Application.OpenForms.OfType<global::Core.Gui.Base.Information.FormLocationInfo>().Single();
                // The using disposes only the transport screen, so the info form is closed and
                // disposed here and is not left in Application.OpenForms for later tests.
                info.Close();
                info.Dispose();
            }
        }

        [Fact]
        public void BatchPutDownButtonTurnsTheMovementToPuttingDown()
        {
            using (var form = new FormArticleStockMovementBatch())
            {
                form.Show();
                Application.DoEvents();
                // btnColloPutDown is a private field read through reflection; if it is renamed,
                // GetField returns null and the test fails with a NullReferenceException.
                var putDown = (ToggleButtonExtended)typeof(FormArticleStockMovementBatch).GetField("btnColloPutDown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Setting IsPressed without a click still has to reach the view model.
                putDown.IsPressed = true;
                Assert.True(form.ViewModel.IsPutDown);
            }
        }
    }
}
