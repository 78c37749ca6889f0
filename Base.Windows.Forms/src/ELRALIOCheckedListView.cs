using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public class ELRALIOCheckedListView : ELRALIOListView 
    {
		public ELRALIOCheckedListView()
		{
            CheckBoxes = true; 
		}
        // the rows selected at the last change
        private List<ListViewItem> lastSelected = new List<ListViewItem>();
        protected override void OnSelectedIndexChanged(EventArgs e)
        {

            // Tapping a row toggles its check box. Only a row that joins the selection flips;
            // rows that stay selected keep their state.
            List<ListViewItem> selected = new List<ListViewItem>();
            foreach (ListViewItem item in this.Items)
            {
                if(item.Selected) 
                {
                    if (!lastSelected.Contains(item))
                        item.Checked = !item.Checked;
                    selected.Add(item);
                }

            }
            lastSelected = selected;
            // The base call comes after toggling, so handlers already see the new check states.
            base.OnSelectedIndexChanged(e);
        }
    }
}
