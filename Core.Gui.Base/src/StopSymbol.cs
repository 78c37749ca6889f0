/*
 * Paints a stop marker as a Windows Forms control whose look is set entirely by its public
 * properties. Each setter stores its value and calls Invalidate, so the next OnPaint redraws the
 * marker. DrawControl picks a colour set from DispatchTypeID and turns StatusID into a pattern on
 * a 3x3 grid of cells through the lazily built code table. It then draws routing corners,
 * background, grid and optional badges in a fixed order, and later layers paint over earlier ones.
 * Some badge positions and shapes change with Core.Base.ConfigurationBase.ClientID, and all
 * instances share the static brushes.
 */
using D = System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Core.Resource;

namespace Core.Gui.Base
{
	public class StopSymbol : Control
	{
		/// <summary>
		/// Each dispatch type has a light brush for the background and routing corners and a dark
		/// brush for status cells. The Missing pair is used when DispatchTypeID is null or matches
		/// no case.
		/// </summary>
		private static SolidBrush _BrushDispatchTypePackage = new SolidBrush(Color.FromArgb(0, 157, 251));
		private static SolidBrush _BrushDispatchTypePackageDark = new SolidBrush(Color.FromArgb(0, 0, 64));
		private static SolidBrush _BrushDispatchTypePieceGood = new SolidBrush(Color.FromArgb(142, 183, 27));
		private static SolidBrush _BrushDispatchTypePieceGoodDark = new SolidBrush(Color.FromArgb(0, 86, 0));
		private static SolidBrush _BrushDispatchTypeFullLoad = new SolidBrush(Color.FromArgb(39, 18, 17));
		private static SolidBrush _BrushDispatchTypeFullLoadDark = new SolidBrush(Color.FromArgb(0, 0, 0));
		private static SolidBrush _BrushDispatchTypeMissing = new SolidBrush(Color.FromArgb(170, 170, 170));
		private static SolidBrush _BrushDispatchTypeMissingDark = new SolidBrush(Color.FromArgb(37, 37, 37));
		/// <summary>
		/// _BrushLoadedDark colours every cell when Loaded is set and also draws the Money glyph,
		/// while _BrushError fills the red badge shapes.
		/// </summary>
		private static SolidBrush _BrushLoadedDark = new SolidBrush(Color.DarkViolet);
		private static SolidBrush _BrushError = new SolidBrush(Color.FromArgb(255, 0, 0));
		private static SolidBrush _BrushWhite = new SolidBrush(Color.White);

		#region private static Dictionary<string, int> _Digit = ...
		/// <summary>
		/// Maps each three-letter StatusID to the case number switched on in DrawControl. It is
		/// built on the first read of Dictionary_StatusID_Digit and then reused by every instance.
		/// Lookup is exact and case-sensitive, so any other spelling misses.
		/// </summary>
		private static Dictionary<string, int> _Digit;
		private static Dictionary<string, int> Dictionary_StatusID_Digit
		{
			get
			{
				if (_Digit == null)
				{
					// Capacity 17 matches the seventeen codes added below.
					_Digit = new Dictionary<string, int>(17);
					_Digit.Add("ARR", 0);
					_Digit.Add("MAN", 1);
					_Digit.Add("IMP", 2);
					_Digit.Add("SDS", 3);
					_Digit.Add("EDS", 4);
					_Digit.Add("STO", 5);
					_Digit.Add("DVD", 6);
					_Digit.Add("DOS", 7);
					_Digit.Add("MIS", 8);
					_Digit.Add("DRD", 9);
					_Digit.Add("INF", 10);
					_Digit.Add("PUC", 11);
					_Digit.Add("POS", 12);
					_Digit.Add("PRD", 13);
					_Digit.Add("RCE", 14);
					_Digit.Add("DDM", 15);
					_Digit.Add("SPP", 16);
				}
				return _Digit;
			}
		} 
		#endregion

		#region private int? _INTDispatchTypeID;
		/// <summary>
		/// Each property below follows the same pattern: the setter stores the value and calls
		/// Invalidate, so changing any of them schedules a repaint.
		/// </summary>
		private int? _INTDispatchTypeID;
		public int? DispatchTypeID
		{
			get { return _INTDispatchTypeID; }
			set { _INTDispatchTypeID = value; Invalidate(); }
		} 
		#endregion
		
		#region private string _StrStatusID;
		private string _StrStatusID;
		public string StatusID
		{
			get { return _StrStatusID; }
			set { _StrStatusID = value; Invalidate(); }
		} 
		#endregion
		
		#region private int? _INTRoutingTypeID;
		private int? _INTRoutingTypeID;
		public int? RoutingTypeID
		{
			get { return _INTRoutingTypeID; }
			set { _INTRoutingTypeID = value; Invalidate(); }
		} 
		#endregion

		#region private bool _Replicated;
		private bool _Replicated;
		public bool Replicated
		{
			get { return _Replicated; }
			set { _Replicated = value; Invalidate(); }
		} 
		#endregion

		#region private bool _Supernumerous;
		private bool _Supernumerous;
		public bool Supernumerous
		{
			get { return _Supernumerous; }
			set { _Supernumerous = value; Invalidate(); }
		} 
		#endregion

		#region private bool _TelAviso;
		private bool _TelAviso;
		public bool TelAviso
		{
			get { return _TelAviso; }
			set { _TelAviso = value; Invalidate(); }
		} 
		#endregion

		#region private bool _IsAppointment;
		private bool _IsAppointment;
		public bool IsAppointment
		{
			get { return _IsAppointment; }
			set { _IsAppointment = value; Invalidate(); }
		} 
		#endregion

		#region private bool _Damaged;
		private bool _Damaged;
		public bool Damaged
		{
			get { return _Damaged; }
			set { _Damaged = value; Invalidate(); }
		} 
		#endregion
		
		#region private bool _Loaded;
		private bool _Loaded;
		public bool Loaded
		{
			get { return _Loaded; }
			set { _Loaded = value; Invalidate(); }
		} 
		#endregion

		#region private bool _Photo;
		private bool _Photo;
		public bool Photo
		{
			get { return _Photo; }
			set { _Photo = value; Invalidate(); }
		}
		#endregion
		
		#region private bool _Comment;
		private bool _Comment;
		public bool Comment
		{
			get { return _Comment; }
			set { _Comment = value; Invalidate(); }
		}
		#endregion
		
		#region private bool _Money;
		private bool _Money;
		public bool Money
		{
			get { return _Money; }
			set { _Money = value; Invalidate(); }
		} 
		#endregion

		#region protected override void OnPaint(PaintEventArgs e)
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawControl(e.Graphics, ClientRectangle);
		}
		#endregion
		#region public void DrawControl(Graphics g, Rectangle bounds)
		/// <summary>
		/// Can draw to any Graphics. The symbol keeps this control's client size and is centred in
		/// bounds, so OnPaint's call with ClientRectangle places it at the origin, while a smaller
		/// bounds makes it extend past both edges.
		/// </summary>
		public void DrawControl(Graphics g, Rectangle bounds)
		{
			SolidBrush dispatchtypecolor_fg, dispatchtypecolor_bg, dispatchtypecolor_dark;
			// A null DispatchTypeID becomes 0 and falls to the grey Missing set, as does any value
			// other than 10, 100 or 200. fg and bg are always the same brush here.
			switch (DispatchTypeID ?? 0)
			{
				case 10:
					dispatchtypecolor_fg = _BrushDispatchTypePackage;
					dispatchtypecolor_bg = _BrushDispatchTypePackage;
					dispatchtypecolor_dark = _BrushDispatchTypePackageDark;
					break;

				case 100:
					dispatchtypecolor_fg = _BrushDispatchTypePieceGood;
					dispatchtypecolor_bg = _BrushDispatchTypePieceGood;
					dispatchtypecolor_dark = _BrushDispatchTypePieceGoodDark;
					break;

				case 200:
					dispatchtypecolor_fg = _BrushDispatchTypeFullLoad;
					dispatchtypecolor_bg = _BrushDispatchTypeFullLoad;
					dispatchtypecolor_dark = _BrushDispatchTypeFullLoadDark;
					break;

				default:
					dispatchtypecolor_fg = _BrushDispatchTypeMissing;
					dispatchtypecolor_bg = _BrushDispatchTypeMissing;
					dispatchtypecolor_dark = _BrushDispatchTypeMissingDark;
					break;
			}

			bool cross = false;
			bool exclamationMark = false;
			bool question = false;
			// Nine cells in row-major order with index = row * 3 + column, so 0-2 is the top row
			// and 6-8 the bottom row, and all cells start white. A null entry skips the cell and
			// lets the background show through.
			Brush[] digit = new Brush[9];
			for (int x = 0; x < digit.Length; x++)
				digit[x] = _BrushWhite;

			int digitID;
			// StatusID is checked for null first because Dictionary.TryGetValue throws
			// ArgumentNullException on a null key. INF and SPP have no case here, so they leave
			// all cells white and raise no flag, as do unknown codes and null.
			if ((StatusID != null) && Dictionary_StatusID_Digit.TryGetValue(StatusID, out digitID)) switch (digitID)
				{
					case 0://ARR
						// Dark cells 0, 3, 4 and 6 form this pattern; SDS below paints the same
						// cells.
						digit[0] = digit[3] = digit[4] = digit[6] = dispatchtypecolor_dark;
						break;

					case 1://MAN
						// Setting cell 2 to null lets the background colour show in the top-right
						// cell.
						digit[2] = null;
						break;

					case 2://IMP
						digit[2] = null;
						break;

					case 3://SDS
						digit[0] = digit[3] = digit[4] = digit[6] = dispatchtypecolor_dark;
						break;

					case 4://EDS
						digit[1] = digit[4] = digit[7] = digit[5] = dispatchtypecolor_dark;
						break;

					case 5://STO
						digit[0] = digit[2] = digit[4] = digit[6] = digit[8] = dispatchtypecolor_dark;
						break;

					case 6://DVD
						for (int x = 0; x < digit.Length; x++)
							digit[x] = dispatchtypecolor_dark;
						break;

					// DOS is the all-dark grid of DVD plus the cross badge.
					case 7://DOS
						for (int x = 0; x < digit.Length; x++)
							digit[x] = dispatchtypecolor_dark;
						cross = true;
						break;

					case 8://MIS
						// MIS fills the grid and sets cross only when not Loaded. When Loaded, the
						// grid turns violet below and no cross is drawn.
						if (!Loaded)
						{
							for (int x = 0; x < digit.Length; x++)
								digit[x] = dispatchtypecolor_dark;
							cross = true;
						}
						break;

					// All dark with exclamationMark, which draws the red badge directly, without
					// the ClientID check that cross passes through.
					case 9://DRD
						for (int x = 0; x < digit.Length; x++)
							digit[x] = dispatchtypecolor_dark;
						exclamationMark = true;
						break;
					case 11://PUC
						digit[1] = digit[3] = digit[4] = digit[7] = dispatchtypecolor_dark;
						break;

					case 12://POS
						// POS and PRD darken the same cells 1, 2, 4 and 7 and differ only in the
						// badge flag they raise.
						digit[1] = digit[2] = digit[4] = digit[7] = dispatchtypecolor_dark;
						cross = true;
						break;

					case 13://PRD
						digit[1] = digit[2] = digit[4] = digit[7] = dispatchtypecolor_dark;
						exclamationMark = true;
						break;

					case 14://RCE
						// RCE and DDM leave the grid white and only raise the question triangle.
						question = true;
						break;

					case 15://DDM

						question = true;
						break;
				}

			// Runs after the status switch, so Loaded overrides every cell, null ones included.
			// Any cross, exclamation or question flag set by the status is kept.
			if (Loaded)
				for (int x = 0; x < digit.Length; x++)
					digit[x] = _BrushLoadedDark;

			// Half the height is reserved at each end for the routing corners, and the remaining
			// width splits into three columns. For example, a 60x24 control gives roundingCorner
			// 12, cell_width (60 - 24) / 3 = 12 and cell_height 8.
			int roundingCorner = ClientRectangle.Height / 2;
			int cell_width = (ClientSize.Width - (roundingCorner * 2)) / 3; ;
			int cell_height = ClientSize.Height / 3;
			// rr is the control's full client size centred inside bounds.
			Rectangle rr = new Rectangle(bounds.Left + (bounds.Width - ClientRectangle.Width) / 2, bounds.Top + (bounds.Height - ClientRectangle.Height) / 2, ClientRectangle.Width, ClientRectangle.Height);

			// RoutingTypeID 1 or 3 fills a right triangle with legs roundingCorner long in the
			// bottom-left margin, ending at the edge of the background band. 2 or 3 mirrors it on
			// the right, so 3 draws both triangles.
			if (_INTRoutingTypeID.HasValue && (_INTRoutingTypeID.Value == 1 || _INTRoutingTypeID == 3))
			{
				Point[] trapezoid = new Point[3];
				trapezoid[0] = new Point(rr.Left, rr.Bottom);
				trapezoid[1] = new Point((rr.Left + roundingCorner), rr.Bottom);
				trapezoid[2] = new Point((rr.Left + roundingCorner), rr.Bottom - roundingCorner);

				g.FillPolygon(dispatchtypecolor_bg, trapezoid);
			}

			if (_INTRoutingTypeID.HasValue && (_INTRoutingTypeID.Value == 2 || _INTRoutingTypeID == 3))
			{
				Point[] trapezoid = new Point[3];
				trapezoid[0] = new Point(rr.Right, rr.Bottom);
				trapezoid[1] = new Point(rr.Right - roundingCorner, rr.Bottom);
				trapezoid[2] = new Point(rr.Right - roundingCorner, rr.Bottom - roundingCorner);

				g.FillPolygon(dispatchtypecolor_bg, trapezoid);
			}

			//background
			g.FillRectangle(dispatchtypecolor_fg, rr.Left + roundingCorner, rr.Top, rr.Width - (2 * roundingCorner), rr.Height);

			//digits
			for (int r = 0; r < 3; r++)
			{
				for (int c = 0; c < 3; c++)
				{
					// Each cell is inset 2 pixels at its top-left and shrunk by 2, leaving a
					// 2-pixel background gap between cells. In the 60x24 example, cell 5 (row 1,
					// column 2) fills a 10x6 rectangle at rr.Left + 38, rr.Top + 10.
					if (digit[(r * 3) + c] != null)
						g.FillRectangle(digit[(r * 3) + c], rr.Left + roundingCorner + 2 + (c * cell_width), rr.Top + 2 + (r * cell_height), cell_width - 2, cell_height - 2);
				}
			}

			// Sizes come from the inner band less 2 pixels, and integer division happens before
			// the multiply. In the 60x24 example, w = 34 gives photoWidth 34 / 4 * 3 = 24 and
			// photoHeight 11, with the frame starting at rr.Left + 6, rr.Top + 23.
			if (Photo)
			{
				int w = rr.Width - (2 * roundingCorner) - 2;
				int h = rr.Height - 2;

				Pen photoPen = new Pen(Color.Black, 2);

				int photoWidth = w / 4 * 3;
				int photoHeight = h / 2;
				int x = rr.Left + roundingCorner / 2;
				int y = rr.Top + roundingCorner + photoHeight;
				Rectangle photoRectangle = new Rectangle(x, y, photoWidth, photoHeight);

				// For ClientID 30 or 99020 the frame widens to the full w and gets a small centred
				// circle and a tab above its top edge. Otherwise a larger circle and two small
				// squares are drawn, and the outer frame is drawn after either branch.
				if (Core.Base.ConfigurationBase.ClientID == 30 || Core.Base.ConfigurationBase.ClientID == 99020)
				{
					photoWidth = w;
					photoHeight = h / 2;
					photoRectangle = new Rectangle(x, y, photoWidth, photoHeight);
					g.DrawEllipse(photoPen, new Rectangle((x + photoWidth / 2) - 3, (y + photoHeight / 2) - 3, 5, 5));
					g.DrawRectangle(photoPen, new Rectangle((x + photoWidth / 2) - 3, y - 6, 6, 4));
				}
				else
				{
					g.DrawEllipse(photoPen, new Rectangle((x + photoWidth / 2) - 2, (y + photoHeight / 2) - 5, 10, 10));
					g.DrawRectangle(photoPen, new Rectangle(x + 2, y + 3, 4, 4));
					g.DrawRectangle(photoPen, new Rectangle(x + photoWidth - 8, y - 4, 6, 4));
				}

				g.DrawRectangle(photoPen, photoRectangle);

			}

			if (Comment)
			{
				int h = rr.Height - 2;

				// With a height of 24, h = 22 and (h / 2) * 1.5 is 16.5 truncated to 16, so the
				// circle is 16x16 at rr.Left + 30, rr.Top + 23.
				Rectangle commentRectangle = new Rectangle(rr.Left + (int)(roundingCorner * 2.5), rr.Top + (roundingCorner) - (h / 4) + (int)((h / 2) * 1.5), (int)((h / 2) * 1.5), (int)((h / 2) * 1.5));

				// The ClientID 30 branch rebuilds the same rectangle and draws a bold 8-point "i"
				// at a fixed offset. The other branch shifts the rectangle toward its centre and
				// draws an italic 10-point "i" inside it.
				if (Core.Base.ConfigurationBase.ClientID == 30)
				{
					commentRectangle = new Rectangle(rr.Left + (int)(roundingCorner * 2.5), rr.Top + (roundingCorner) - (h / 4) + (int)((h / 2) * 1.5), (int)((h / 2) * 1.5), (int)((h / 2) * 1.5));
					g.FillEllipse(new SolidBrush(Color.Blue), commentRectangle);
					int x, y;
					x = commentRectangle.X + 5;
					y = commentRectangle.Y - 3;
					g.DrawString("i", new Font(FontFamily.GenericSerif, 8, FontStyle.Bold), new SolidBrush(Color.White), x, y);
				}
				else
				{
					g.FillEllipse(new SolidBrush(Color.Blue), commentRectangle);
					commentRectangle.X += commentRectangle.Width / 2 - 5;
					commentRectangle.Y -= 4;
					g.DrawString("i", new Font(FontFamily.GenericSerif, 10, FontStyle.Italic), new SolidBrush(Color.White), commentRectangle);
				}
			}

			// Three red segments, each bar_height thick, zigzag from the band's left edge. The
			// last end point is a fixed 32 pixels past rr.Left + roundingCorner, independent of
			// the control's size.
			if (Damaged)
			{
				int width, height, bar_width, bar_height;

				int x = rr.Left + roundingCorner * 2;
				int y = rr.Top;
				width = rr.Width - (2 * roundingCorner) - 2;
				height = rr.Height - 2;
				bar_width = width / 4;
				bar_height = height / 3;

				g.DrawLine(new Pen(Color.Red, bar_height), rr.Left + roundingCorner, y + (height / 2), x, y + (height / 3));
				g.DrawLine(new Pen(Color.Red, bar_height), x - 2, y + (height / 3) - 2, x + bar_width / 3, y + height - bar_width);
				g.DrawLine(new Pen(Color.Red, bar_height), x + bar_width / 3 - 2, y + height - bar_width, rr.Left + roundingCorner + 32, y + (height / 2));
			}

			// For ClientID 30 or 99020 the cross badge is replaced by the exclamation badge, which
			// is why this block has to run before the exclamationMark check. Otherwise a red
			// ellipse over the inner band gets a 2-pixel white horizontal bar through its middle.
			if (cross)
			{
				if (Core.Base.ConfigurationBase.ClientID == 30 || Core.Base.ConfigurationBase.ClientID == 99020)
				{
					exclamationMark = true;
				}
				else
				{
					int x, y, width, height;

					x = rr.Left + roundingCorner * 2;
					y = rr.Top;
					width = rr.Width - (2 * roundingCorner) - 2;
					height = rr.Height - 2;

					g.FillEllipse(_BrushError, x, y, width, height);
					g.FillRectangle(_BrushWhite, x + 2, y + height / 2, width - 4, 2);
				}
			}

			// Uses the same ellipse as the cross, overlaid with two white diagonals drawn
			// bar_width in from each corner with a pen width of height / 5.
			if (exclamationMark)
			{
				int x, y, width, height, bar_width, bar_height;

				x = rr.Left + roundingCorner * 2;
				y = rr.Top;
				width = rr.Width - (2 * roundingCorner) - 2;
				height = rr.Height - 2;
				bar_width = width / 4;
				bar_height = height / 5;

				g.FillEllipse(_BrushError, x, y, width, height);
				g.DrawLine(new Pen(Color.White, bar_height), x + bar_width, y + bar_width, x + width - bar_width, y + height - bar_width);
				g.DrawLine(new Pen(Color.White, bar_height), x + width - bar_width, y + bar_width, x + bar_width, y + height - bar_width);
			}

			// Draws a red triangle whose base runs along rr.Bottom across the inner band and whose
			// apex sits at rr.Top midway along it. A "!" in the control's Font is centred
			// horizontally on the apex near mid-height.
			if (question)
			{
				Point[] left = new Point[3];
				left[0] = new Point(rr.Left + roundingCorner * 2 - 2, rr.Bottom);
				left[1] = new Point(rr.Left + roundingCorner * 2 + rr.Width - (2 * roundingCorner) - 2, rr.Bottom);
				left[2] = new Point(rr.Left + roundingCorner * 2 + (rr.Width - (2 * roundingCorner) - 2) / 2, rr.Top);
				g.FillPolygon(_BrushError, left);
				SizeF size_interr = g.MeasureString("!", this.Font);
				g.DrawString("!", this.Font, _BrushWhite, left[2].X - size_interr.Width / 2, rr.Top + rr.Height / 2 - size_interr.Height / 3);
			}

			// Draws the same two diagonals as the exclamation badge, in dark green and without the
			// ellipse, over whatever is already drawn.
			if (Supernumerous)
			{
				int x, y, width, height, bar_width, bar_height;

				x = rr.Left + roundingCorner * 2; ;
				y = rr.Top;
				width = rr.Width - (2 * roundingCorner) - 2;
				height = rr.Height - 2;
				bar_width = width / 4;
				bar_height = height / 5;

				g.DrawLine(new Pen(Color.DarkGreen, bar_height), x + bar_width, y + bar_width, x + width - bar_width, y + height - bar_width);
				g.DrawLine(new Pen(Color.DarkGreen, bar_height), x + width - bar_width, y + bar_width, x + bar_width, y + height - bar_width);
			}

			if (Replicated)
			{
				Color replicatedColor = Color.White;
				SolidBrush replicatedBrush = new SolidBrush(replicatedColor);

				Point p1 = new Point(rr.Left + roundingCorner + 1, rr.Bottom - 5);
				Point p2 = new Point(rr.Right - roundingCorner - 1, rr.Bottom - 5);
				g.DrawLine(new Pen(replicatedColor, 2), p1.X, p1.Y, p2.X, p2.Y);

				Point[] arrow = new Point[3];

				arrow[0] = p1;
				arrow[1] = new Point(p1.X + 4, p1.Y - 4);
				arrow[2] = new Point(p1.X + 4, p1.Y + 4);

				g.FillPolygon(replicatedBrush, arrow);

				arrow[0] = p2;
				arrow[1] = new Point(p2.X - 4, p2.Y - 4);
				arrow[2] = new Point(p2.X - 4, p2.Y + 4);

				g.FillPolygon(replicatedBrush, arrow);
			}

			if (TelAviso) //Aviso Telefonico
			{
				SolidBrush brushNew = new SolidBrush(Color.Green);
				// The polygon uses fixed offsets scaled by multiplicador and does not follow the
				// control's size. For ClientID 30 or 99020 it is drawn at half scale and shifted 4
				// pixels right, so the first point moves from (rr.Left + 24, rr.Top + 20) to
				// (rr.Left + 16, rr.Top + 10).
				int multiplicador = 2;
				int plus = 0;
				if (Core.Base.ConfigurationBase.ClientID == 30 || Core.Base.ConfigurationBase.ClientID == 99020)
				{
					multiplicador = 1;
					plus = 4;
				}

				g.FillPolygon(brushNew, new Point[]{
															   new Point(rr.Left+(12*multiplicador)+plus, rr.Top+(10*multiplicador)),
															   new Point(rr.Left+(14*multiplicador)+plus, rr.Top+(11*multiplicador)),
															   new Point(rr.Left+(16*multiplicador)+plus, rr.Top+(15*multiplicador)),
															   new Point(rr.Left+(14*multiplicador)+plus, rr.Top+(16*multiplicador)),
															   new Point(rr.Left+(13*multiplicador)+plus, rr.Top+(19*multiplicador)),
															   new Point(rr.Left+(14*multiplicador)+plus, rr.Top+(22*multiplicador)),
															   new Point(rr.Left+(16*multiplicador)+plus, rr.Top+(25*multiplicador)),
															   new Point(rr.Left+(18*multiplicador)+plus, rr.Top+(28*multiplicador)),
															   new Point(rr.Left+(21*multiplicador)+plus, rr.Top+(29*multiplicador)),
															   new Point(rr.Left+(23*multiplicador)+plus, rr.Top+(27*multiplicador)),
															   new Point(rr.Left+(26*multiplicador)+plus, rr.Top+(31*multiplicador)),
															   new Point(rr.Left+(23*multiplicador)+plus, rr.Top+(33*multiplicador)),
															   new Point(rr.Left+(20*multiplicador)+plus, rr.Top+(34*multiplicador)),
															   new Point(rr.Left+(18*multiplicador)+plus, rr.Top+(33*multiplicador)),
															   new Point(rr.Left+(16*multiplicador)+plus, rr.Top+(31*multiplicador)),
															   new Point(rr.Left+(14*multiplicador)+plus, rr.Top+(29*multiplicador)),
															   new Point(rr.Left+(12*multiplicador)+plus, rr.Top+(26*multiplicador)),
															   new Point(rr.Left+(11*multiplicador)+plus, rr.Top+(23*multiplicador)),
															   new Point(rr.Left+(10*multiplicador)+plus, rr.Top+(20*multiplicador)),
															   new Point(rr.Left+(9*multiplicador)+plus, rr.Top+(17*multiplicador)),
															   new Point(rr.Left+(8*multiplicador)+plus, rr.Top+(14*multiplicador)),
															   new Point(rr.Left+(9*multiplicador)+plus, rr.Top+(13*multiplicador)),
															   new Point(rr.Left+(10*multiplicador)+plus, rr.Top+(12*multiplicador)),
															   new Point(rr.Left+(11*multiplicador)+plus, rr.Top+(11*multiplicador)),
															   new Point(rr.Left+(12*multiplicador)+plus, rr.Top+(10*multiplicador)),
														   });
			}

			//Appointment (Cita)
			if (IsAppointment)
			{
				// The face is 16 wide with its left at x - 8 and its top at the bottom edge of rr,
				// so the hands drawn at x lie on its vertical centre line. For ClientID 30, 5 is
				// added to both so they stay aligned.
				Pen clockPen = new Pen(Color.Black, 3);
				int x = rr.Left + roundingCorner - 2;
				int y = rr.Top + rr.Height;
				int plus = 0;
				if (Core.Base.ConfigurationBase.ClientID == 30)
				{
					x += 5;
					plus = 5;
				}

				g.DrawEllipse(clockPen, rr.Left + roundingCorner - 10 + plus, rr.Top + rr.Height, 16, 16);

				clockPen = new Pen(Color.Black, 2);
				g.DrawLine(clockPen, x, y, x, y + 9);
				g.DrawLine(clockPen, x, y + 8, x + 6, y + 8 + 6);
			}

			if (Money)
			{
				// The currency glyph sits at the top-left of the background band in the Loaded
				// violet, and ClientID 30 moves it 8 pixels down.
				int x = rr.Left + roundingCorner - 2;
				int y = rr.Top - 2;

				if (Core.Base.ConfigurationBase.ClientID == 30)
				{
					y += 8;
				}

				g.DrawString("€", new Font(FontFamily.GenericSansSerif, 15, FontStyle.Bold), _BrushLoadedDark, x, y);
			}

			// Adds a blue circle with a white "P" above rr, only for routing types 1 or 3 and only
			// when ClientID equals the enum member compared below. With an rr height of 24, the
			// circle starts (int)(24 / 1.7) = 14 pixels above rr.Top and is (24 / 2) * 1.7 = 20
			// pixels across, with the halving done in integer arithmetic first.
			if (_INTRoutingTypeID.HasValue && (_INTRoutingTypeID.Value == 1 || _INTRoutingTypeID == 3))
			{
				if (Core.Base.ConfigurationBase.ClientID == (int)ClientID.RENVITEC)
				{
					Rectangle pRectangle = new Rectangle(rr.Left, rr.Top - (int)(rr.Height / 1.7), (int)(rr.Height / 2 * 1.7), (int)(rr.Height / 2 * 1.7));
					g.FillEllipse(new SolidBrush(Color.Blue), pRectangle);
					pRectangle.X += pRectangle.Width / 2 - 5;
					g.DrawString("P", new Font(FontFamily.GenericSerif, 8, FontStyle.Regular), new SolidBrush(Color.White), pRectangle);
				}
			}
		}
		#endregion
	}
}
