using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Gui.Warehousing;
using Core.ViewModel.DataService;
using Xunit;

namespace Mobile.Tests.Warehousing
{
    /// <summary>
    /// The warehouse screens of goods receipt, goods issue, stock correction, location check, the collo editor and offline inventory
    /// build and show with their resources and bindings. A screen that fails shows the error in a
    /// message box, which is read back here.
    /// </summary>
    [Collection("ViewModel")]
    public class ScreenTests
    {
        /// <summary>
        /// Builds and shows one form and returns the error text, or null if it showed without one.
        /// </summary>
        internal static string Show(Func<Form> create)
        {
            string error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // Disposed at once: building, binding and one round of messages are all that
                    // is checked.
                    using (var form = create())
                    {
                        form.Show();
                        // Pending messages, such as Load, are handled before the form closes.
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text, stack included, so a failing screen's report says
                    // where it broke.
                    error = ex.ToString();
                }
            });
            // Background, so a form that never returns cannot keep the test process alive.
            thread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // After 20 s the form is taken as blocked, for example by a modal message box.
            if (thread.Join(20000))
                return error;
            var texts = new List<string>();
            // A blocked form's text cannot be read from its controls, so the private string fields
            // of every open form are collected instead.
            foreach (Form open in Application.OpenForms)
                foreach (var field in open.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                    if (field.FieldType == typeof(string))
                        texts.Add(field.GetValue(open) as string);
            return "hangs: " + string.Join(" ", texts);
        }

        [Fact]
        public void ScreensBuild()
        {
            // Set here and reset in finally, since it is static and shared with the other tests.
            global::Core.Base.ConfigurationBase.IsTestMode = true;
            // Holds the lists the screens bind to; empty lists, so bindings find a list rather
            // than null.
            global::Core.ViewModel.DataCacheManager.Current = new DataCache
            {
                PackageTypeList = new List<PackageType> { new PackageType { ID = "CRT", Name = "Carton" } },
                AccountingRecordSubTypeList = new List<AccountingRecordSubType> { new AccountingRecordSubType { ID = 1, Name = "Damaged" } },
                UnitList = new List<Unit>(),
                ClientConfigNameValueList = new List<ClientConfigNameValue>(),
            };
            var article = new ColloArticle { Article = new Article { Number = "1" }, Quantity = 1 };
            var screens = new Dictionary<string, Func<Form>>
            {
                { "AndSort", () => new FormGoodsReceiptAndSort(new Aviso { ID = 1 }) },
                { "AndSortByCollo", () => new FormGoodsReceiptAndSortByCollo(new Aviso { ID = 1 }, new Collo()) },
                { "ColloAnnouncedArticleDetail", () => new FormGoodsReceiptColloAnnouncedArticleDetail(new AvisoPosColloAnnounced()) },
                { "GoodsIssuePacking", () => new FormGoodsIssuePacking() },
                { "PickOnSight", () => new FormPickOnSight() },
                { "StockCorrection", () => new FormStockCorrection(article, "1") },
                { "StockCorrectionAddArticle", () => new FormStockCorrectionAddArticle(new Collo()) },
                { "OfflineInventoryAssignment", () => new FormOfflineInventoryAssignment() },
                { "ColloEditor", () => new FormColloEditor(true, true) },
                { "DifferencesByCollo", () => new FormGoodsReceiptDifferencesByCollo(new Aviso { ID = 1 }, new Collo()) },
                { "LocationCheck", () => new FormStellko() },
                { "LocationCheckCollo", () => new FormStellkoCollo(new Collo()) },
                { "PossibleSources", () => new FormPossibleSources("1") },
                { "GoodsReceiptSelect", () => new FormGoodsReceiptSelect(new global::Core.ViewModel.VMStartMenu()) },
                { "PackingArticleInfo", () => new FormGoodsIssueOrderPackingArticleInfo(article, new global::Core.Base.DecimalValidator(true, 1, 9)) },
                { "PackingColloInfo", () => new FormGoodsIssueOrderPackingColloInfo(new List<ColloArticle> { article }, 1, "A") },
            };
            // Every screen is tried and all failures are reported together, not only the first.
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
                global::Core.Base.ConfigurationBase.IsTestMode = false;
                global::Core.ViewModel.DataCacheManager.Current = null;
                // The first screen became the scanner's safety control; it is gone now.
                global::Core.Base.ScannerManager.SafetyControl = null;
            }
            Assert.Empty(failed);
        }
    }
}
