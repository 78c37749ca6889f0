/*
 * A user control that covers a parent's area with an on-screen keyboard for editing a given
 * TextBox. Show copies that text box's text into an inner text box, sizes the panel to the parent
 * and hides the original. Keys created by RenderControls, or typed on the hardware keyboard, then
 * edit the copy. OK or Enter writes the copy back, hides the panel and shows the original again.
 * Keys exist only after RenderControls has run, and Show must come before OK or Enter, because
 * both use the TextBox field that Show sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// RenderControls reads ButtonBackgroundColor and ButtonForeColor when it creates each key, so
    /// the colours have to be set before it runs.
    /// </summary>
    public class ExtendedInputPanel: UserControl, IStyleable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the color of the button background.
        /// </summary>
        /// <value>The color of the button background.</value>
        public Color ButtonBackgroundColor { get; set; }
        /// <summary>
        /// Gets or sets the color of the button fore.
        /// </summary>
        /// <value>The color of the button fore.</value>
        public Color ButtonForeColor { get; set; }
        #endregion
        #region Fields

        public bool Focused = true;
        private IContainer components;
        private TextBox txtValue;
        #endregion

        public ExtendedInputPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Renders the controls.
        /// </summary>
        /// <param name="buttons">The buttons.</param>
        /// <param name="numberOfCells">The number of cells.</param>
        public void RenderControls(string buttons, int numberOfCells)
        {
            // Appends a space key, BK (remove last character), ENT (new line), DEL (clear) and OK.
            // The leading comma makes the space a key of its own.
            buttons += ", ,BK,ENT,DEL,OK";
            int currentCell = 1;
            int currentLeftPosition = 5;
            // Keys are fixed 66 × 66 squares starting at left 5, top 100. With 5 cells, for
            // example, the sixth key starts a new row at top 166.
            int currentTopPosition = 100;

            string[] buttonValues = buttons.Split(',');
            foreach (string buttonValue in buttonValues)
            {
                Button btn = new Button();
                btn.Location = new System.Drawing.Point(currentLeftPosition, currentTopPosition);
                btn.Name = "button1";
                btn.Size = new System.Drawing.Size(66, 66);
                btn.TabIndex = 1;
                btn.Text = buttonValue;
                btn.Click += new System.EventHandler(ButtonDrawClick);
                btn.BackColor = ButtonBackgroundColor;
                btn.ForeColor = ButtonForeColor;
                this.Controls.Add(btn);
                if (currentCell == numberOfCells)
                {
                    currentTopPosition = currentTopPosition + 66;
                    currentLeftPosition = 5;
                    currentCell = 1;
                }
                else
                {
                    currentLeftPosition = currentLeftPosition + 66;
                    currentCell = currentCell + 1;
                }
            }
        }
        /// <summary>
        /// The text box being edited. It is set by Show and receives the edited text on OK or
        /// Enter.
        /// </summary>
        public TextBox TextBox;
        /// <summary>
        /// Shows the specified text box.
        /// </summary>
        /// <param name="textBox">The text box.</param>
        /// <param name="labelText">Text of the label.</param>
        public void Show(TextBox textBox, string labelText)
        {
            TextBox = textBox;
            txtValue.Text = textBox.Text;
            txtValue.Multiline = textBox.Multiline;
            // ClientRectangle always starts at (0,0), so the panel is placed at its own
            // container's origin and given the parent's client size.
            this.Location = textBox.Parent.ClientRectangle.Location;
            this.Size = textBox.Parent.ClientRectangle.Size;
            // The edit box takes the full width and a sixth of the panel height; a panel 300 px
            // high gives a 50 px box.
            txtValue.Size = new Size(this.Width, int.Parse((this.Height / 6).ToString()));
            this.BackColor = textBox.Parent.BackColor;
            this.ForeColor= textBox.Parent.ForeColor;
            this.BringToFront();
            this.Visible = true;
            // The original stays hidden until OK or Enter makes it visible again.
            textBox.Visible = false;
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 0);
        }


        private void ButtonDrawClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Text == "ENT")
            {
                // Appends a line break and moves the caret behind it.
                txtValue.Text = txtValue.Text + Environment.NewLine;
                txtValue.Focus();
                txtValue.Select(txtValue.Text.Length, 0);
            }
            else if (btn.Text == "OK")
            {
                // Commits the copy and swaps visibility back. TextBox is null until Show has run.
                TextBox.Text = txtValue.Text;
                this.Visible = false;
                TextBox.Visible = true;
                TextBox.Focus();
            }
            else if (btn.Text == "DEL")
            {
                txtValue.Text = "";
                txtValue.Focus();
            }
            else if (btn.Text == "BK")
            {
                if (txtValue.Text.Length > 0)
                {
                    // BK leaves an empty text unchanged; Substring(0, -1) would throw.
                    txtValue.Text = txtValue.Text.Substring(0, (txtValue.Text.Length - 1));
                }
                txtValue.Focus();
                txtValue.Select(txtValue.Text.Length, 0);
            }
            else
            {
                txtValue.Text = txtValue.Text + btn.Text.ToUpper();
                txtValue.Focus();
                txtValue.Select(txtValue.Text.Length, 0);
            }
        }
        #region Event Handling

        /// <summary>
        /// Keys typed on the hardware keyboard go through the same editing logic as the on-screen
        /// keys.
        /// </summary>
        private void TxtValueKeyPress(object sender, KeyPressEventArgs e)
        {
            ExtendedInputPanelKeyPress(e);
        }
        #endregion

        #region Private Functions
        private void ExtendedInputPanelKeyPress(KeyPressEventArgs e)
        {
            // Enter commits in the same way as the OK key.
            if (e.KeyChar == '\r')
            {
                TextBox.Text = txtValue.Text;
                this.Visible = false;
                TextBox.Visible = true;
                TextBox.Focus();
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                // Handled keeps the text box from inserting the key itself, since the text is
                // edited here. Without it each character would appear twice.
                e.Handled = true;
                if (txtValue.Text.Length > 0)
                {
                    txtValue.Text = txtValue.Text.Substring(0, (txtValue.Text.Length - 1));
                    txtValue.Select(txtValue.Text.Length, 0);
                }
            }
            else
            {
                e.Handled = true;
                // Typed characters are upper-cased, matching the on-screen keys.
                txtValue.Text = txtValue.Text + e.KeyChar.ToString().ToUpper();
                txtValue.Select(txtValue.Text.Length, 0);
            }
        }
        #endregion

        #region IStyleable Members
        private string _StyleName = "ExtendedInputPanelDefault";

        public string StyleName
        {
            get
            {
                return _StyleName;
            }
            set
            {
                _StyleName = value;
                // Each assignment applies the named style at once through StyleManager.
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }
        #endregion

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the edit box is created here. Show later replaces its size, and RenderControls adds
        /// the keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtValue = new TextBox();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(216, 46);
            this.txtValue.TabIndex = 1;
            this.txtValue.KeyPress += new KeyPressEventHandler(this.TxtValueKeyPress);
            // 
            // ExtendedInputPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.txtValue);
            this.Name = "ExtendedInputPanel";
            this.Size = new System.Drawing.Size(230, 150);
            this.ResumeLayout(false);
        }
    }
}
