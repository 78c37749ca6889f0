using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Core.Base;
using Core.Controls.Styling;
using Core.Resource;

namespace Core.Controls
{
    /// <summary>
    /// Full-screen message with the buttons of a MessageBoxButtons value. The button pressed
    /// closes the box and is its DialogResult.
    /// </summary>
    public class MessageBoxExtended : FormExtended
    {
        protected readonly LabelExtended lblMessage;
        private readonly Panel pnlButtons;
        private readonly bool _CloseOnScan;

        public MessageBoxExtended(string title, string message, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            Text = title;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            // Laid out for 96 DPI; AutoScaleMode.Dpi scales it to the device.
            ClientSize = new Size(240, 294);
            ControlBox = false;

            lblMessage = new LabelExtended();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblMessage.StyleName = "LabelDefault";
            lblMessage.HorizontalContentAlignment = HorizontalAlignment.Center;
            lblMessage.VerticalContentAlignment = VerticalAlignment.Middle;
            lblMessage.WordWrap = true;
            lblMessage.Text = message;

            pnlButtons = new Panel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 40;

            Controls.Add(lblMessage);
            // The panel is added last, so it is docked first and keeps the bottom strip; the label
            // fills what is left.
            Controls.Add(pnlButtons);
            // Runs after ClientSize is set, since the button widths are taken from it.
            AddButtons(buttons);
        }

        /// <summary>
        /// With closeOnScan the box closes at the next scan, as if cancelled.
        /// </summary>
        public MessageBoxExtended(string title, string message, MessageBoxButtons buttons, bool closeOnScan)
            : this(title, message, buttons)
        {
            _CloseOnScan = closeOnScan;
        }

        /// <summary>
        /// The message in the given font size and colours; size 0 and empty colours keep the
        /// defaults. Colours are names or hex codes with or without '#', e.g. "FF0000".
        /// </summary>
        public MessageBoxExtended(string title, string message, int size, string color, string backColor, MessageBoxButtons buttons)
            : this(title, message, buttons)
        {
            if (size > 0)
                lblMessage.Font = new Font(lblMessage.Font.FontFamily, size, lblMessage.Font.Style);
            if (!string.IsNullOrEmpty(color))
                lblMessage.ForeColor = ToColor(color);
            if (!string.IsNullOrEmpty(backColor))
                lblMessage.BackColor = ToColor(backColor);
        }

        private static Color ToColor(string value)
        {
            int argb;
            // Six or fewer hex digits get full alpha: "FF0000" becomes 0xFFFF0000, opaque red.
            // Eight digits keep their own alpha, so "80FF0000" is half transparent. Anything that
            // is not hex is taken as a colour name.
            if (int.TryParse(value.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                return Color.FromArgb(value.TrimStart('#').Length <= 6 ? argb | unchecked((int)0xFF000000) : argb);
            return Color.FromName(value);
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

            // The buttons share the row evenly, first one on the left.
            int count = pnlButtons.Controls.Count;
            // There is always at least one button. At width 240 with three buttons each slot is
            // (240 - 4) / 3 = 78, buttons start at x 2, 80 and 158 and are 74 by 36.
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
            // Tab order follows the order the buttons are added, starting at 1.
            button.TabIndex = pnlButtons.Controls.Count + 1;
            button.Click += delegate
            {
                // When CanClose refuses, the box stays open and DialogResult is left unchanged.
                if (!CanClose(result))
                    return;
                DialogResult = result;
                Close();
            };
            pnlButtons.Controls.Add(button);
        }

        /// <summary>
        /// Whether the button of this result may close the box (InputMessageBoxExtended checks its
        /// input first).
        /// </summary>
        protected virtual bool CanClose(DialogResult result)
        {
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the first button: OK, or Yes.
            if (pnlButtons.Controls.Count > 0)
                pnlButtons.Controls[0].Focus();
            // Subscribed only while the box is shown; OnClosed removes the handler again so the
            // scanner no longer reaches a closed box.
            if (_CloseOnScan)
                ScannerManager.DataReceived += ScannerDataReceived;
        }

        protected override void OnClosed(EventArgs e)
        {
            if (_CloseOnScan)
                ScannerManager.DataReceived -= ScannerDataReceived;
            base.OnClosed(e);
        }

        private void ScannerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // DialogResult is not set here, so a modal box closed by a scan returns Cancel.
            Close();
        }
    }
}
