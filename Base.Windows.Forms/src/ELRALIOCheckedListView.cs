using System;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public class ELRALIOCheckedListView : ELRALIOListView 
    {
		public ELRALIOCheckedListView()
		{
            CheckBoxes = true; 
		}
        protected override void OnSelectedIndexChanged(EventArgs e)
        {

            // Tapping a row toggles its check box. Every selected item flips each time the
            // selection changes.
            foreach (ListViewItem item in this.Items)
            {
                if(item.Selected) 
                    item.Checked = !item.Checked;

            }
            // The base call comes after toggling, so handlers already see the new check states.
            base.OnSelectedIndexChanged(e);
        }
    }
}
