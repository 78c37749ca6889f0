/*
 * A form for building a text by pressing on-screen letter keys, kept in the TextValue property.
 * The constructor creates the controls, sets captions, binds the text box and the OK button to
 * TextValue, TextEmpty and NotTextEmpty, lays out the key grid and then assigns the starting text.
 * Each key press changes TextValue, and its setter raises change notifications for all three bound
 * properties. OK, Enter and Cancel each close the form, and the Closing handler passes the current
 * TextValue to Finished. Cancel first restores the starting text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;

namespace Core.Controls
{
    /// <summary>
    /// Diese Klasse stellt ein Vollbilformular für die EIngabe von Texten dar.
    /// </summary>
    public class ExtendedInputForm: FormExtended
	{
        /// <summary>
        /// Occurs when[finished].
        /// </summary>
		public EventHandler<StringEventArgs> Finished;
        /// <summary>
        /// The text given to the constructor. BtnBackClick writes it back into _TextValue so that
        /// Finished reports the unchanged value on cancel.
        /// </summary>
        private string _OldText = "";
        private string _TextValue = "";

        private IContainer components;
        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        private ButtonExtended btnResetReceiver;
        private TextBoxExtended txtText;

        /// <summary>
        /// Gets or sets the texte.
        /// </summary>
        /// <value>The texte.</value>
        public string TextValue
        {
            get
            {
                return _TextValue;
            }
            set
            {
                _TextValue = value;
                // TextEmpty and NotTextEmpty are derived from this value and bound to btnOK, so
                // they are announced too. Without these calls the OK button would keep its old
                // Attention and Enabled state.
                RaisePropertyChanged("TextValue");
                RaisePropertyChanged("TextEmpty");
                RaisePropertyChanged("NotTextEmpty");
            }
        }
        /// <summary>
        /// _Numeric adds the digit keys and forces a row break after Z. _IsRequired decides whether
        /// an empty text blocks OK.
        /// </summary>
        private bool _Numeric;
        private bool _IsRequired;

        /// <summary>
        /// Gets a value indicating whether [text empty].
        /// </summary>
        /// <value><c>true</c> if [text empty]; otherwise, <c>false</c>.</value>
        public bool TextEmpty
        {
            get
            {
                // Only a required form counts as empty. With required false this returns false
                // even for a null or empty text, so OK stays enabled.
                if (_IsRequired)
                {
                    if (String.IsNullOrEmpty(TextValue))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [not text empty].
        /// </summary>
        /// <value><c>true</c> if [not text empty]; otherwise, <c>false</c>.</value>
        public bool NotTextEmpty
        {
            get
            {
                return !TextEmpty;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedInputForm"/> class.
        /// </summary>
        /// <param name="caption">Der Titel des Formulares.</param>
        /// <param name="txt">Der anzuzeigende Text</param>
        /// <param name="numeric">if set to <c>true</c> [numeric].</param>
        public ExtendedInputForm(string caption, string txt, bool numeric, bool required)
        {
            // ApplyResources and SetDataBindings use the controls created here. The bindings are
            // added before TextValue is assigned, so the starting value reaches the text box and
            // the OK state through the change notifications.
            InitializeComponent();
            ApplyResources(caption);
            _Numeric = numeric;
            _IsRequired = required;
            SetDataBindings();
            // Numeric mode lays out 36 keys in 7 columns, otherwise 26 letters go in 6 columns.
            // RenderControls appends two wide keys to either list.
            if (numeric)
            {
                RenderControls("A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z,1,2,3,4,5,6,7,8,9,0", 7);
            }
            else
            {
                RenderControls("A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z", 6);
            }
            _OldText = txt;
            TextValue = txt;
            txtText.Focus();
        }

        private void SetDataBindings()
        {
            // The update mode OnPropertyChanged writes text typed on a hardware keyboard back into
            // TextValue, so the OK state follows it as well.
            this.txtText.DataBindings.Add(new XBinding("Text", this, "TextValue", true, DataSourceUpdateMode.OnPropertyChanged));
            // Attention marks the OK button while a required text is empty. Enabled is bound to
            // the inverse, so OK cannot be pressed in that state.
            this.btnOK.DataBindings.Add(new XBinding("Attention", this, "TextEmpty", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnOK.DataBindings.Add(new XBinding("Enabled", this, "NotTextEmpty", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Applies the resources.
        /// </summary>
        /// <param name="caption">The caption.</param>
        private void ApplyResources(string caption)
        {
            // A null or empty caption falls back to the resource caption.
            this.Text = String.IsNullOrEmpty(caption) ? Core.Resource.Caption.FRM_Information : caption;
            btnBack.Caption = Core.Resource.Caption.BTN_Cancel;
            btnOK.Caption = Core.Resource.Caption.BTN_OK;
            btnResetReceiver.Caption = Core.Resource.Caption.BTN_Delete;
        }

        /// <summary>
        /// Renders the controls.
        /// </summary>
        /// <param name="buttons">The buttons.</param>
        /// <param name="numberOfCells">The number of cells.</param>
        public void RenderControls(string buttons, int numberOfCells)
        {
            // Leer and BackSp are always appended. ButtonDrawClick recognises them by their text:
            // Leer adds a space and BackSp removes the last character.
            buttons +=",Leer,BackSp";
            int currentCell = 1;
            int currentLeftPosition = 5;
            int currentTopPosition = 50;
            // The form width minus a 10 px margin is split evenly into columns. For example, a
            // width of 240 with 6 cells gives 230 / 6 = 38 px wide keys, 34 px high.
            int buttonWidth = ((this.Width - 10) / numberOfCells);
            int buttonHeight = buttonWidth - 4;

            string[] buttonValues = buttons.Split(',');
            foreach (string buttonValue in buttonValues)
            {
                Button btn = new Button();

                btn.Location = new System.Drawing.Point(currentLeftPosition, currentTopPosition);
                btn.Name = "button1";
                if ((buttonValue == "Leer")||(buttonValue=="BackSp"))
                {
                    // Leer and BackSp are twice as wide, so the left position of the next key
                    // moves on by the doubled width.
                    buttonWidth = ((this.Width - 10) / numberOfCells) * 2;
                }
                else
                {
                    buttonWidth = ((this.Width - 10) / numberOfCells);
                }

                btn.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
                btn.TabIndex = 1;
                btn.Text = buttonValue;
                btn.Click += new System.EventHandler(ButtonDrawClick);
                btn.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
                btn.ForeColor = System.Drawing.Color.White;
                this.Controls.Add(btn);
                // A row ends after numberOfCells keys, and in numeric mode also right after Z.
                // With 7 columns that gives the rows A–G, H–N, O–U, V–Z, 1–7, and then 8, 9, 0,
                // Leer, BackSp. With letters only and 6 columns, Y, Z, Leer and BackSp share the
                // fifth row.
                if ((currentCell == numberOfCells)||(_Numeric && buttonValue=="Z"))
                {
                    currentTopPosition = currentTopPosition + buttonHeight;
                    currentLeftPosition = 5;
                    currentCell = 1;
                }
                else
                {
                    currentLeftPosition = currentLeftPosition + buttonWidth;
                    currentCell = currentCell + 1;
                }
            }
        }
        /// <summary>
        /// Btns the back_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            // The field is set directly, bypassing the setter, so no change notifications fire
            // before Close raises Finished with the original text.
            _TextValue = _OldText;
            this.Close();
        }

        /// <summary>
        /// Buttons the draw click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonDrawClick(object sender, EventArgs e)
        {
            // Every generated key shares this handler, and the key's Text decides the action.
            Button btn = (Button)sender;
            if (btn.Text == "Leer")
            {
                TextValue += " ";
                txtText.Focus();
                // Puts the caret at the end of the text after the bound text box has been updated.
                txtText.Select(TextValue.Length, 0);
            }
                else if (btn.Text == "BackSp")            
                {              
                    // An empty text stays empty; Substring(0, -1) would throw.
                    if (TextValue.Length > 0)
                    {
                        TextValue = TextValue.Substring(0, (TextValue.Length - 1));
                    } 
                    txtText.Focus(); 
                    txtText.Select(TextValue.Length, 0);  
                }
            else
                {
                // Letters and digits are appended in upper case.
                TextValue += btn.Text.ToUpper();
                txtText.Focus(); 
                txtText.Select(TextValue.Length, 0);
            }
            // Repaints the form and the OK button after the bound properties have changed.
            this.Refresh();
            btnOK.Refresh();
        }

        /// <summary>
        /// Btns the reset receiver_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnResetReceiverClick(object sender, EventArgs e)
        {
            // Goes through the setter, so in a required form the OK button is disabled again.
            TextValue = "";
        }

        /// <summary>
        /// Btns the ok_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnOkClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the KeyPress event of the txtText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void txtText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the text box closes the form the way OK does, keeping the current text.
            if (e.KeyChar == '\r')
            {
                this.Close();
            }
        }

        /// <summary>
        /// Raises Finished when the form is closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void ExtendedInputFormClosing(object sender, CancelEventArgs e)
        {
            // Closing runs for OK, Enter and Cancel alike and reports TextValue as it is at that
            // moment. Nothing happens if Finished has no handler.
            if (Finished != null)
            {
                Finished(this, new StringEventArgs(TextValue));
            }
        }

        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three action buttons and the text box. The captions set here are replaced by
        /// ApplyResources, and RenderControls adds the key grid starting at top 50.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExtendedInputForm));
            this.btnOK = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.btnResetReceiver = new ButtonExtended();
            this.txtText = new TextBoxExtended();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "11";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "11";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 3;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnResetReceiver
            // 
            this.btnResetReceiver.Attention = false;
            this.btnResetReceiver.AttentionImage = null;
            this.btnResetReceiver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.BackgroundImage")));
            this.btnResetReceiver.Caption = "11";
            this.btnResetReceiver.CaptionMargin = 5;
            this.btnResetReceiver.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnResetReceiver.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.DisabledImage")));
            this.btnResetReceiver.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnResetReceiver.LabelWidth = 0;
            this.btnResetReceiver.Location = new System.Drawing.Point(141, 215);
            this.btnResetReceiver.Name = "btnResetReceiver";
            this.btnResetReceiver.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.PressedImage")));
            this.btnResetReceiver.Size = new System.Drawing.Size(40, 55);
            this.btnResetReceiver.StretchImage = true;
            this.btnResetReceiver.StyleName = "ButtonDefault";
            this.btnResetReceiver.TabIndex = 4;
            this.btnResetReceiver.Click += new System.EventHandler(this.BtnResetReceiverClick);
            // 
            // txtText
            // 
            this.txtText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtText.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtText.FieldValidator = null;
            this.txtText.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtText.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtText.IsNumeric = false;
            this.txtText.Location = new System.Drawing.Point(3, 3);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(233, 21);
            this.txtText.StyleName = "TextBoxDefault";
            this.txtText.TabIndex = 1;
            this.txtText.KeyPress += new KeyPressEventHandler(this.txtText_KeyPress);
            // 
            // ExtendedInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnResetReceiver);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Name = "ExtendedInputForm";
            this.Text = "InputForm";
            this.Closing += new CancelEventHandler(this.ExtendedInputFormClosing);
            this.ResumeLayout(false);
        }
    }
}
