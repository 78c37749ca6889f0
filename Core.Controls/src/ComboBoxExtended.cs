using System;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    public class ComboBoxExtended : ComboBox, IStyleable
    {
        private string _StyleName = "ComboBoxDefault";

        /// <summary>
        /// Lets a SelectedItem binding write the chosen item back to its source.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        public ComboBoxExtended()
        {
            // The handheld's combo box is a drop-down list unless a screen sets DropDown; this
            // framework's editable default clears the selection on Escape in its text part.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, e);
        }
    }
}
