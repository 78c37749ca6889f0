/*
 * Shows a multi-select details list of two rows on a form and selects both in turn. Selecting a
 * row checks it, and the row selected first keeps its check when the second joins the selection.
 */
using System.Windows.Forms;
using Base.Windows.Forms;
using Xunit;

namespace Mobile.Tests.Forms
{
    public class CheckedListViewTests
    {
        [Fact]
        public void RowAddedToTheSelectionFlipsAloneTheOthersKeepTheirCheck()
        {
            using (var form = new Form())
            {
                var list = new ELRALIOCheckedListView { View = View.Details, MultiSelect = true };
                list.Items.Add("A");
                list.Items.Add("B");
                form.Controls.Add(list);
                // Shown before any row is selected, so the selections act on a displayed list.
                form.Show();

                list.Items[0].Selected = true;
                list.Items[1].Selected = true;

                Assert.True(list.Items[0].Checked);
                Assert.True(list.Items[1].Checked);
            }
        }
    }
}
