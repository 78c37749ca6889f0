/*
 * A WinForms button control that draws an image, optional text and a border into an offscreen
 * bitmap, and on click asks the top-level form, if it implements IMainForm, to run a named
 * transition. Mouse down and up set a shared pushed flag and repaint, and OnPaint reads that flag
 * to shift the image and swap colors. Transition remembers its first non-empty value in
 * origTransition, and after each click or cancel the current value is set back to it. KeyPressed
 * matches a hotkey and goes through the same click path.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Base.Logging;

namespace Base.Windows.Forms
{
    public class ELRALIOImageButton: System.Windows.Forms.Control, IMultilanguage, ISOTButton
    {
        Image image;
        /// <summary>
        /// True only between mouse down and mouse up; OnPaint uses it for the pressed look.
        /// </summary>
        bool bPushed;
		private Bitmap m_bmpOffscreen;
		protected Keys _Hotkey;
		private int _TextId;

        public ELRALIOImageButton()
        {
            bPushed = false;
            this.Size = new Size(21, 21);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }
        public bool Border
        {
            get;
            set;
        }

        bool imagePosLeft = false;

        public bool ImagePosLeft
        {
            get { return imagePosLeft; }
            set { imagePosLeft = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
			    bool bText = (this.Text.Length > 0);
				int nHeight = this.Height;
			    int nWidth = this.Width;
			
                // The offscreen bitmap is made at the current client size and made again when that
                // size changes. All drawing goes to it, then it is copied to the screen in one step.
                if (m_bmpOffscreen == null || m_bmpOffscreen.Width != this.ClientSize.Width
                    || m_bmpOffscreen.Height != this.ClientSize.Height)
                {
                    if (m_bmpOffscreen != null) m_bmpOffscreen.Dispose();
                    m_bmpOffscreen = new Bitmap(this.ClientSize.Width,
 						this.ClientSize.Height);
                }
			
			    Graphics gp = Graphics.FromImage(m_bmpOffscreen);
			    gp.Clear(this.BackColor);
				Brush bkbrush, textbrush;
				// The black pressed look needs both the pushed state and Border; otherwise the
				// fill follows the parent's back color and the text turns gray when disabled.
				if (!bPushed || this.Border == false )
				{
					bkbrush = new SolidBrush(this.Parent.BackColor);
					if (Enabled)
					{
						textbrush = new SolidBrush(Color.Black);
					}
					else
					{
						textbrush = new SolidBrush(Color.Gray);
					}
				}
				else
				{
					bkbrush = new SolidBrush(Color.Black);
					textbrush = new SolidBrush(Color.White);
				}
				
				gp.FillRectangle(bkbrush, this.ClientRectangle);
				
                if (image != null)
                {
				    // The image starts centered; with text, one of these offsets is recomputed to
				    // leave room for the text.
				    int imgLeft = (this.Width - image.Width) / 2;
				    int imgTop = (this.Height - image.Height) / 2;	 
				    if (bText)
				    {
					    SizeF sizet = gp.MeasureString(Text, this.Font);
					    nHeight = (int)sizet.Height; nWidth = (int)sizet.Width;
					    if (ImagePosLeft)
					    {
						    // Text is too wide beside the image, so it is clipped to the space
						    // left and given two lines of height. Example: Width 100, image 32,
						    // text 80 gives nWidth 68 and imgLeft (100-32-68)/2 = 0.
						    if (nWidth > (this.Width - image.Width))
						    {
							    nWidth = this.Width - image.Width;
							    nHeight = nHeight * 2;
						    }
						
						    imgLeft = (this.Width - image.Width - nWidth) / 2 ;
						    if (imgLeft < 0) imgLeft = 0;
					    }
					    else
					    {
						    // Text under the image is capped to the height left below it; text
						    // wider than the control is capped to its width and gets a second
						    // line. imgTop then centers image and text together.
						    if (nHeight > (this.Height - image.Height))
						    {
							    nHeight = this.Height - image.Height;
						    }
						    if (nWidth > this.Width)
						    {
							    nWidth = this.Width;
							    nHeight = nHeight*2;
						    }						    						
						    imgTop = (this.Height - image.Height - nHeight) / 2;					    
					    }
				    }
				    Rectangle imageRect;
				    if (!bPushed)
				    {
					    imageRect = new Rectangle(imgLeft, imgTop, image.Width, image.Height);
				    }
				    else
				    {
					    // Pressed state moves the image one pixel down and right.
					    imageRect = new Rectangle(imgLeft+1, imgTop+1, image.Width, image.Height);
				    }
				
				    System.Drawing.Imaging.ImageAttributes imgAttr = new System.Drawing.Imaging.ImageAttributes();
				    // The image's top-left pixel color is made transparent when drawing.
				    Color keyColor = BackgroundImageColor(image);
				    imgAttr.SetColorKey(keyColor, keyColor);
				
				    if ( bText )
				    {
					    StringFormat format = new StringFormat();
					    Rectangle textRect;
					
					    if (ImagePosLeft)
					    {					    
						    // Text sits 10 pixels right of the image and is centered vertically.
						    textRect = new Rectangle(imgLeft + image.Width + 10, this.Height / 2 - nHeight / 2, nWidth, nHeight);
					    }
					    else
					    {
						    textRect = new Rectangle(0, this.Height - nHeight, this.Width, nHeight);
						    format.Alignment = StringAlignment.Center;
					    }
					    gp.DrawString(Text, Font, textbrush, textRect, format);
				    }
				    // Drawn after the text, so the image covers any overlap.
				    gp.DrawImage(image, imageRect, 0, 0,
						    image.Width, image.Height, GraphicsUnit.Pixel,
						    imgAttr);
                }
			
			    if ( Border )
			    {
				    if (bPushed)
				    {
					    // Shrinking by one keeps the right and bottom edges of the 1-pixel line
					    // inside the control.
					    Rectangle rectBorder = this.ClientRectangle;
					    rectBorder.Width -= 1;
					    rectBorder.Height -= 1;
					    gp.DrawRectangle(new Pen(Color.Black), rectBorder);
				    }
				    else
				    {					    
					    Rectangle rectBorder = new Rectangle(1, 1, this.ClientRectangle.Width - 3, this.ClientRectangle.Height - 3);
					    gp.DrawRectangle(new Pen(Color.Black, 2), rectBorder);
				    }
			    }
            }
            catch (Exception err)
            {
                ScanLog.err( "OnPaint: " + err.Message);
            }
			// The copy runs after the try, so whatever was drawn before an exception still reaches
			// the screen.
			e.Graphics.DrawImage(m_bmpOffscreen, 0, 0);
            base.OnPaint(e);
		}

        /// <summary>
        /// Left empty because OnPaint fills the whole client area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			bPushed = true;
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			bPushed = false;
			Invalidate();
		}
		
		private Color BackgroundImageColor(Image image)
		{
			// The image is copied into a Bitmap only to read pixel (0,0); the copy is disposed at
			// once.
			using (Bitmap bitMap = new Bitmap(image))
			{
				return bitMap.GetPixel(0, 0);
			}
		}
		public string origTransition
		{
			get { return _origTransition; }
			set { _origTransition = value; }
		}
		public bool Canceled
		{
			get { return _Canceled; }
			set { _Canceled = value; }
		}
		private string _origTransition = null;
		private bool _Canceled = false;
		private string _Transition = null;
		public string Transition
		{
			get { return _Transition; }
			set { 
				_Transition = value;
				// Only the first non-empty value is kept as the original.
				if (_origTransition == null || _origTransition.Length == 0) {
					_origTransition = _Transition;
				}	
			}
		}
		private  int _ButtonID = 0;
		public int ButtonID
		{
			get { return _ButtonID; }
			set { _ButtonID = value; }
		}	

		/// <summary>
		/// Click handlers may set Canceled to true; then the transition is restored and no form
		/// transition runs.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			_Canceled = false;
			base.OnClick(e);
			if (_Canceled) {
				_Canceled = false;
				if (origTransition != this.Transition) {
					this.Transition = origTransition;
				}
				return;
			}
			// Without an IMainForm top-level control or a Transition, the click does nothing more.
			IMainForm mainform = TopLevelControl as IMainForm;
			if (mainform == null)
			{
				return;
			}
			if (_Transition == null)
			{
				return;
			}
			
			mainform.Form_Transition(_Transition);
			// Restoring here makes a handler's change to Transition last for one click only.
			if (origTransition != this.Transition)
			{
				this.Transition = origTransition;
			}
		}
		
		public int TextId
		{
			get { return _TextId; }
			set { _TextId = value; }
		}
		
		public Keys Hotkey
		{
			get { return _Hotkey; }
			set { _Hotkey = value; }
		}

		/// <summary>
		/// Lets callers trigger the same path as a user click, including cancel handling.
		/// </summary>
		public void ButtonClick(EventArgs e)
		{
			OnClick(e);
		}
		public virtual void KeyPressed(Keys e, Keys modifier)
		{
			Keys hotkey = _Hotkey & Keys.KeyCode;
			Keys modhotkey = _Hotkey & Keys.Modifiers;
			// Matches the whole hotkey, or its key code and modifiers given separately. Example:
			// Hotkey Ctrl+S matches e = S with modifier = Control. The click runs only if the
			// control takes focus.
			if (e == _Hotkey || (e == hotkey && modifier == modhotkey) ) {
				if (this.Focus())
				{
					OnClick(new EventArgs());
				}
			}
		}
    }
}
