using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Core.Base;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// Text box that hands its text to FieldValidator and shows an invalid value in
    /// InvalidValueBackColor, takes only numbers when IsNumeric, and moves on to the next field on
    /// Enter unless StayInBoxAfterEnter.
    /// </summary>
    public class TextBoxExtended : TextBox, IStyleable
    {
        private Color _BackColor = SystemColors.Window;
        private Color _DisabledBackColor = Color.Gray;
        private Color _InvalidValueBackColor = Color.Yellow;
        private Validator _FieldValidator;
        private bool _EnterDisabled;
        private string _StyleName = "TextBoxDefault";

        public TextBoxExtended()
        {
            AutoCompleteList = new List<string>();
        }

        public Color DisabledBackColor
        {
            get { return _DisabledBackColor; }
            set
            {
                _DisabledBackColor = value;
                UpdateBackColor();
            }
        }

        public Color InvalidValueBackColor
        {
            get { return _InvalidValueBackColor; }
            set
            {
                _InvalidValueBackColor = value;
                UpdateBackColor();
            }
        }

        /// <summary>
        /// The colour of an enabled box with a valid value; the box shows the disabled or invalid
        /// colour in its place when those apply.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                _BackColor = value;
                UpdateBackColor();
            }
        }

        /// <summary>
        /// Only digits, the decimal separator and the minus sign can be typed.
        /// </summary>
        public bool IsNumeric { get; set; }

        public bool StayInBoxAfterEnter { get; set; }

        public List<string> AutoCompleteList { get; set; }

        public bool IsAutoCompleteEnabled { get; set; }

        /// <summary>
        /// The validator gets the box's text (null when empty) on every change and reports back
        /// through ValidationCompleted, also when its owner validates it.
        /// </summary>
        public Validator FieldValidator
        {
            get { return _FieldValidator; }
            set
            {
                if (_FieldValidator != null)
                    _FieldValidator.ValidationCompleted -= FieldValidatorValidationCompleted;
                _FieldValidator = value;
                if (_FieldValidator != null)
                {
                    _FieldValidator.ValidationCompleted += FieldValidatorValidationCompleted;
                    ValidateText();
                }
                UpdateBackColor();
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
        /// The Enter being handled stays in the box, however StayInBoxAfterEnter is set.
        /// </summary>
        public void DisableNextEnter()
        {
            _EnterDisabled = true;
        }

        /// <summary>
        /// Puts the string in place of the selection, or at the caret. "BackSp" deletes the
        /// selection or the character before the caret.
        /// </summary>
        public void InsertString(string value)
        {
            int start = SelectionStart;
            int length = SelectionLength;
            string text = Text;

            if (value == "BackSp")
            {
                if (length == 0 && start > 0)
                {
                    start--;
                    length = 1;
                }
                Text = text.Remove(start, length);
                Select(start, 0);
                return;
            }

            text = text.Remove(start, length).Insert(start, value);
            start += value.Length;
            Text = text;
            Select(start, 0);

            if (IsAutoCompleteEnabled && AutoCompleteList != null)
            {
                // The rest of the first entry that starts with the typed text is offered selected,
                // so the next key replaces it.
                string typed = text.Substring(0, start);
                foreach (string entry in AutoCompleteList)
                {
                    if (entry != null && typed.Length > 0 && entry.Length > typed.Length
                        && entry.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                    {
                        Text = typed + entry.Substring(typed.Length);
                        Select(typed.Length, Text.Length - typed.Length);
                        break;
                    }
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsNumeric && !char.IsControl(e.KeyChar) && !IsNumericChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            // Enter ends an entry: a box bound OnValidation writes its value before the screen's
            // Enter handlers act on it (it moves on after them, below).
            Binding text = DataBindings["Text"];
            if (e.KeyChar == '\r' && text != null && text.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                text.WriteValue();

            base.OnKeyPress(e);

            if (e.KeyChar == '\r')
            {
                bool stay = StayInBoxAfterEnter || _EnterDisabled;
                _EnterDisabled = false;
                if (!Multiline)
                    e.Handled = true;
                // A handler that moved the focus itself keeps it where it put it.
                if (!stay && Focused && Parent != null)
                    Parent.SelectNextControl(this, true, true, true, true);
            }
            else if (!e.Handled && IsAutoCompleteEnabled && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                InsertString(e.KeyChar.ToString());
            }
        }

        private static bool IsNumericChar(char c)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            return char.IsDigit(c) || format.NumberDecimalSeparator.IndexOf(c) >= 0 || format.NegativeSign.IndexOf(c) >= 0;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ValidateText();
            base.OnTextChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateBackColor();
        }

        private void ValidateText()
        {
            if (_FieldValidator == null)
                return;
            _FieldValidator.Value = string.IsNullOrEmpty(Text) ? null : Text;
            _FieldValidator.Validate();
        }

        private void FieldValidatorValidationCompleted(object sender, EventArgs e)
        {
            UpdateBackColor();
        }

        private void UpdateBackColor()
        {
            if (!Enabled)
                base.BackColor = _DisabledBackColor;
            else if (_FieldValidator != null && !_FieldValidator.IsValid)
                base.BackColor = _InvalidValueBackColor;
            else
                base.BackColor = _BackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _FieldValidator != null)
                _FieldValidator.ValidationCompleted -= FieldValidatorValidationCompleted;
            base.Dispose(disposing);
        }
    }
}
