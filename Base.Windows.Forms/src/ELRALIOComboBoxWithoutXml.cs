/*
 * Combo box variant that asks subscribers to fill it, through the InitcomboBox event, when its
 * list is still empty once loading finishes.
 */
using System;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public class ELRALIOComboBoxWithoutXml : ELRALIOComboBox
    {
        public event EventHandler InitcomboBox;

        public ELRALIOComboBoxWithoutXml()
        {
        }

        /// <summary>
        /// The sender passed is null, so handlers must reach the box by other means.
        /// </summary>
        public virtual void OnLoadFinish(EventArgs e)
        {
            if (Items == null || this.Items.Count == 0)
            {
                var handler = InitcomboBox;
                if (handler != null)
                {
                    handler(null, e);
                }
            }
        }
    }
}
