using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;

namespace Core.Controls
{
    /// <summary>
    /// A message box that asks for one value: the message, a caption above the input box and the
    /// box pre-filled with a default value. OK (or Yes) closes it only while the input suits
    /// InputType; the entered text is then ReturnValue.
    /// </summary>
    public class InputMessageBoxExtended : MessageBoxExtended
    {
        public enum InputTypes
        {
            Decimal,
            Integer,
            AlphaNumeric
        }

        private readonly LabelExtended lblInput;
        private readonly TextBoxExtended txtInput;

        public InputTypes InputType { get; private set; }

        public string ReturnValue { get; private set; }

        public InputMessageBoxExtended(string title, string message, string inputCaption, string defaultValue, InputTypes inputType, MessageBoxButtons buttons)
            : base(title, message, buttons)
        {
            InputType = inputType;

            // The message keeps the top of the box; the input sits below it.
            lblMessage.Dock = DockStyle.None;
            lblMessage.Location = new Point(3, 3);
            lblMessage.Size = new Size(234, 150);

            lblInput = new LabelExtended();
            lblInput.Location = new Point(3, 160);
            lblInput.Size = new Size(234, 20);
            lblInput.Font = new Font("Verdana", 9F, FontStyle.Regular);
            lblInput.StyleName = "LabelDefault";
            lblInput.Text = inputCaption;

            txtInput = new TextBoxExtended();
            txtInput.Location = new Point(3, 182);
            txtInput.Size = new Size(234, 21);
            txtInput.Font = new Font("Verdana", 9F, FontStyle.Regular);
            txtInput.StyleName = "TextBoxDefault";
            txtInput.IsNumeric = inputType != InputTypes.AlphaNumeric;
            txtInput.StayInBoxAfterEnter = true;
            switch (inputType)
            {
                case InputTypes.Decimal:
                    txtInput.FieldValidator = new DecimalValidator(true);
                    break;
                case InputTypes.Integer:
                    txtInput.FieldValidator = new IntegerValidator(true, null, null);
                    break;
                default:
                    txtInput.FieldValidator = new StringValidator(true, 1, null);
                    break;
            }
            txtInput.Text = defaultValue;

            Controls.Add(lblInput);
            Controls.Add(txtInput);
        }

        protected override bool CanClose(DialogResult result)
        {
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // The value is taken only while the validator accepts it.
                txtInput.FieldValidator.Value = string.IsNullOrEmpty(txtInput.Text) ? null : txtInput.Text;
                if (!txtInput.FieldValidator.Validate())
                {
                    txtInput.Focus();
                    return false;
                }
                ReturnValue = txtInput.Text;
            }
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtInput.Focus();
            txtInput.SelectAll();
        }
    }
}
