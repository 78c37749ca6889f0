using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls.Styling;
using Core.Resource;

namespace Core.Controls
{
    /// <summary>
    /// A message box that asks for one value: the message, a caption above the input box and the
    /// box pre-filled with a default value. OK (or Yes) closes it only while the input suits
    /// InputType; the entered text is then ReturnValue.
    /// </summary>
    public class InputMessageBoxExtended : FormExtended
    {
        public enum InputTypes
        {
            Decimal,
            Integer,
            AlphaNumeric
        }

        private readonly LabelExtended lblMessage;
        private readonly LabelExtended lblInput;
        private readonly TextBoxExtended txtInput;
        private readonly Panel pnlButtons;

        public InputTypes InputType { get; private set; }

        public string ReturnValue { get; private set; }

        public InputMessageBoxExtended(string title, string message, string inputCaption, string defaultValue, InputTypes inputType, MessageBoxButtons buttons)
        {
            Text = title;
            InputType = inputType;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 294);
            ControlBox = false;

            lblMessage = new LabelExtended();
            lblMessage.Location = new Point(3, 3);
            lblMessage.Size = new Size(234, 150);
            lblMessage.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblMessage.StyleName = "LabelDefault";
            lblMessage.HorizontalContentAlignment = HorizontalAlignment.Center;
            lblMessage.VerticalContentAlignment = VerticalAlignment.Middle;
            lblMessage.WordWrap = true;
            lblMessage.Text = message;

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

            pnlButtons = new Panel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 40;

            Controls.Add(lblMessage);
            Controls.Add(lblInput);
            Controls.Add(txtInput);
            Controls.Add(pnlButtons);
            AddButtons(buttons);
        }

        private void AddButtons(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AddButton(Caption.BTN_OK, DialogResult.OK);
                    AddButton(Caption.BTN_Cancel, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButton(Caption.BTN_Yes, DialogResult.Yes);
                    AddButton(Caption.BTN_No, DialogResult.No);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButton(Caption.BTN_Yes, DialogResult.Yes);
                    AddButton(Caption.BTN_No, DialogResult.No);
                    AddButton(Caption.BTN_Cancel, DialogResult.Cancel);
                    break;
                default:
                    AddButton(Caption.BTN_OK, DialogResult.OK);
                    break;
            }

            int count = pnlButtons.Controls.Count;
            int width = (ClientSize.Width - 4) / count;
            for (int i = 0; i < count; i++)
            {
                Control button = pnlButtons.Controls[i];
                button.Location = new Point(2 + i * width, 2);
                button.Size = new Size(width - 4, pnlButtons.Height - 4);
            }
        }

        private void AddButton(string text, DialogResult result)
        {
            var button = new ButtonExtended();
            button.Font = new Font("Verdana", 9F, FontStyle.Regular);
            button.StyleName = "ButtonDefault";
            button.Text = text;
            button.TabIndex = pnlButtons.Controls.Count + 1;
            button.Click += delegate
            {
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // The value is taken only while the validator accepts it.
                    txtInput.FieldValidator.Value = string.IsNullOrEmpty(txtInput.Text) ? null : txtInput.Text;
                    if (!txtInput.FieldValidator.Validate())
                    {
                        txtInput.Focus();
                        return;
                    }
                    ReturnValue = txtInput.Text;
                }
                DialogResult = result;
                Close();
            };
            pnlButtons.Controls.Add(button);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtInput.Focus();
            txtInput.SelectAll();
        }
    }
}
