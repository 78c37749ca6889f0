using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// Shows the DisplayMember of SelectedItem. A click or Enter opens a ListPickerForm over
    /// DataSource; the item picked there becomes SelectedItem and is reported through
    /// SelectedItemChanged.
    /// </summary>
    public class ListPickerExtended : Control, IStyleable
    {
        private object _DataSource;
        private object _SelectedItem;
        private string _StyleName = "ListPickerDefault";
        private string _FormStyleName = "DataGridListPickerForm";
        private ListPickerForm _Form;

        public event EventHandler SelectedItemChanged;

        public ListPickerExtended()
        {
            BackColor = SystemColors.Window;
        }

        /// <summary>
        /// The property of an item shown in the picker.
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// The property of an item shown in the list of the form; when unset, DisplayMember.
        /// </summary>
        public string FormDisplayMember { get; set; }

        public string FormStyleName
        {
            get { return _FormStyleName; }
            set { _FormStyleName = value; }
        }

        /// <summary>
        /// Builds a new form at each opening, so it shows the current DataSource; otherwise the
        /// first form is shown again.
        /// </summary>
        public bool ResetForm { get; set; }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                DisposeForm();
                Invalidate();
            }
        }

        /// <summary>
        /// Set from outside (as a binding sets it from its source), it reports no change: only the
        /// user's pick is reported, so a binding does not write back what it has just set.
        /// </summary>
        public object SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (Equals(_SelectedItem, value))
                    return;
                _SelectedItem = value;
                Invalidate();
            }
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

        /// <summary>
        /// Opens the form with the current item preselected; the item picked with OK or a tap
        /// becomes SelectedItem, Back keeps the old one.
        /// </summary>
        private void OpenForm()
        {
            if (_Form == null || ResetForm)
            {
                DisposeForm();
                _Form = new ListPickerForm(DataSource, SelectedItem,
                    string.IsNullOrEmpty(FormDisplayMember) ? DisplayMember : FormDisplayMember, FormStyleName);
            }

            if (_Form.ShowDialog(FindForm()) == DialogResult.OK && !Equals(SelectedItem, _Form.SelectedItem))
            {
                SelectedItem = _Form.SelectedItem;
                if (SelectedItemChanged != null)
                    SelectedItemChanged(this, EventArgs.Empty);
            }
            Focus();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            OpenForm();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
                OpenForm();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        private string DisplayText
        {
            get
            {
                if (_SelectedItem == null)
                    return "";
                if (string.IsNullOrEmpty(DisplayMember))
                    return _SelectedItem.ToString();
                var property = _SelectedItem.GetType().GetProperty(DisplayMember);
                object value = property != null ? property.GetValue(_SelectedItem, null) : null;
                return value != null ? value.ToString() : "";
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Enabled ? BackColor : SystemColors.Control);
            using (var pen = new Pen(Focused ? SystemColors.Highlight : SystemColors.ControlDark))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }

            // A small arrow on the right marks the box as a picker.
            int arrow = ClientSize.Height / 3;
            int x = ClientSize.Width - arrow * 2 - 2;
            int y = (ClientSize.Height - arrow / 2) / 2;
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(x, y), new Point(x + arrow, y), new Point(x + arrow / 2, y + arrow / 2) });
                var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                e.Graphics.DrawString(DisplayText, Font, brush, new RectangleF(2, 0, x - 4, ClientSize.Height), format);
            }
            base.OnPaint(e);
        }

        private void DisposeForm()
        {
            if (_Form != null)
            {
                _Form.Dispose();
                _Form = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DisposeForm();
            base.Dispose(disposing);
        }
    }
}
