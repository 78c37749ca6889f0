/*
 * Captures a handwritten signature from mouse strokes and keeps each stroke in three forms. Lines
 * holds Point arrays in control coordinates. _LinesAsString holds text with points as "x,y" joined
 * by ';' and strokes by '/'. A backing bitmap holds the pixels, and OnPaint copies it to the
 * screen. Mouse down starts a stroke, mouse moves add points that are far enough apart and fit
 * under MaxStringLength, and mouse up commits the stroke and raises SignatureUpdate. ClearGraphic
 * rebuilds the bitmap with its background decorations, and OnResize redraws the stored strokes
 * onto it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
  public class SignatureControl : Control
  {
    private Pen _pen = new Pen(Color.Black, 2f);
    private Bitmap _SignatureBitmap;
    private Bitmap _SignatureBitmapresize;
    /// <summary>
    /// Returns the scaled copy made by resizeImage if one exists, otherwise the drawn bitmap;
    /// ClearGraphic resets the scaled copy to null.
    /// </summary>
    public System.Drawing.Bitmap SignatureBitmap
    {
      get
      {
        if (_SignatureBitmapresize != null)
        {
          return _SignatureBitmapresize;
        }
        return _SignatureBitmap;
      }
    }
    /// <summary>
    /// One array per stroke in control coordinates; a one-point stroke is stored but never drawn,
    /// since drawing needs at least two points.
    /// </summary>
    public readonly List<Point[]> Lines = new List<Point[]>();
    public StringBuilder _LinesAsString = new StringBuilder();
    /// <summary>
    /// The default of uint.MaxValue means no practical cap; mouse handlers drop any text piece that
    /// would push the length past it.
    /// </summary>
    public uint _MaxStringLength = uint.MaxValue;
    private System.Drawing.Graphics _graphics;

    /// <summary>
    /// Note: Must be larger than 0
    /// </summary>
    public uint MaxStringLength
    {
      get { return _MaxStringLength; }
      set { _MaxStringLength = value; }
    }
    /// <summary>
    /// A move whose truncated distance from the last point is below this value is ignored; with 0,
    /// every move passes.
    /// </summary>
    public uint MinPointDistance { get; set; }
    /// <summary>
    /// When true, text and hex output store each point as (Height - y, x) instead of (x, y); Lines
    /// stay in control coordinates either way.
    /// </summary>
    public bool VerticalLayout { get; set; }
    public Rectangle ClearButtonRectangle { get; set; }
    public bool DisableGreySigLineInLayout { get; set; }
    public bool DisableClearButtonRectangle { get; set; }
    /// <summary>
    /// True from the mouse down that started a stroke until the matching mouse up.
    /// </summary>
    private bool _collectPoints;
    private List<Point> _points = new List<Point>();
    private Point _lastPoint = new Point(0, 0);

    /// <summary>
    /// Scales by the smaller of the width and height ratios so the aspect ratio is kept, and
    /// redraws the strokes from Lines rather than copying pixels. For example, a 200x100 bitmap
    /// asked for 100x100 gives ratios 0.5 and 1, so the factor is 0.5 and the result is 100x50. The
    /// clear-button cross and guide line are not redrawn.
    /// </summary>
    public void resizeImage(Size size)
    {
      int width = this.SignatureBitmap.Width;
      int height = this.SignatureBitmap.Height;
      float factor = 0;
      float factorx = 0;
      float factory = 0;

      factorx = (float)size.Width / width;
      factory = (float)size.Height / height;

      // A zero requested side takes the other ratio. For example, (0, 50) on a 200x100 bitmap
      // makes both ratios 0.5.
      if (factorx == 0 && factory > 0) factorx = factory;
      else if (factory == 0 && factorx > 0) factory = factorx;

      if (factory < factorx) factor = factory;
      else factor = factorx;

      int new_width = (int)(width * factor);
      int new_height = (int)(height * factor);
      _SignatureBitmapresize = new Bitmap(new_width, new_height);
      Graphics new_Graphics = Graphics.FromImage(_SignatureBitmapresize);
      Rectangle erec = new Rectangle(0, 0, new_width, new_height);
      new_Graphics.FillRectangle(new SolidBrush(this.BackColor), erec);
      List<Point[]> resizedLines = new List<Point[]>();

      foreach (Point[] linePoints in Lines)
      {
        List<Point> newPoint = new List<Point>();
        foreach (Point point in linePoints)
        {
          int y = (int)(point.Y * factor);
          int x = (int)(point.X * factor);
          Point p = new Point(x, y);
          newPoint.Add(p);
        }
        resizedLines.Add(newPoint.ToArray());
        if (newPoint.Count > 1)
          new_Graphics.DrawLines(_pen, newPoint.ToArray());
      }
      new_Graphics.Dispose();
    }
    /// <summary>
    /// Concatenates every coordinate as uppercase hex with no separators, so field widths vary;
    /// point (10, 255) in the horizontal layout gives "A" + "FF" = "AFF".
    /// </summary>
    public string LinesAsHexstream
    {
      get
      {
        string output = "";
        foreach (Point[] pl in Lines)
        {
          foreach (Point point in pl)
          {
            if (VerticalLayout)
            {
              output += ((this.Height - point.Y)).ToString("X") + (point.X).ToString("X");
            }
            else
            {
              output += (point.X).ToString("X") + (point.Y).ToString("X");
            }
          }
        }
        return output;
      }

    }
    public string LinesAsString
    {
      get
      {
        return _LinesAsString.ToString();
      }
      set
      {
        // Clear runs first, so the old strokes, text and bitmap are gone and SignatureUpdate fires
        // before the new value is parsed.
        this.Clear();
        try
        {
          List<Point[]> lines = new List<Point[]>();
          // Example: "1,2;3,4/5,6" gives two strokes, [(1,2),(3,4)] and [(5,6)]; in the vertical
          // layout with Height 100, "10,5" becomes Point(5, 90).
          foreach (string line in value.Split('/'))
          {
            List<Point> points = new List<Point>();
            foreach (string pointS in line.Split(';'))
            {
              string[] xy = pointS.Split(',');
              Point p;
              if (VerticalLayout)
                p = new Point(int.Parse(xy[1]), this.Height - int.Parse(xy[0]));
              else
                p = new Point(int.Parse(xy[0]), int.Parse(xy[1]));
              points.Add(p);
            }
            lines.Add(points.ToArray());
          }
          // Lines is replaced only after the whole input parsed; a parse failure jumps to the
          // catch, which clears everything again.
          Lines.Clear();
          Lines.AddRange(lines.ToArray());
          foreach (Point[] ps in Lines)
          {
            if (ps.Length > 1)
              _graphics.DrawLines(_pen, ps);
          }

          //generate the string representation from the actuall data in order to prevent propagation
          //of invalid inputs into the application
          string regenerated = "";
          foreach (Point[] ps in Lines)
          {
            foreach (Point p in ps)
            {
              if (VerticalLayout)
                regenerated += (this.Height - p.Y) + "," + p.X + ";";
              else
                regenerated += p.X + "," + p.Y + ";";
            }
            // Each stroke's trailing ';' is removed before '/' is added, and the final '/' is
            // trimmed, so the two strokes above regenerate as "1,2;3,4/5,6".
            regenerated = regenerated.TrimEnd(';');
            regenerated += "/";
          }
          regenerated = regenerated.TrimEnd('/');
          _LinesAsString.Append(regenerated);
        }
        catch
        {
          this.Clear();
        }
      }

    }
    /// <summary>
    /// Setting ForeColor replaces the initial black pen of width 2 with a pen of the new colour at
    /// the default width.
    /// </summary>
    public override Color ForeColor
    {
      get
      {
        return base.ForeColor;
      }
      set
      {
        base.ForeColor = value;
        _pen = new Pen(base.ForeColor);
      }
    }

    /// <summary>
    /// Raised after each committed stroke and on every Clear, including the one the LinesAsString
    /// setter performs.
    /// </summary>
    public event EventHandler SignatureUpdate;

    #region Events
    /// <summary>
    /// SignatureBitmap is null only before the first ClearGraphic; this draws the full-size bitmap,
    /// not the resized copy.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (SignatureBitmap != null)//do only after all initialized
        e.Graphics.DrawImage(_SignatureBitmap, 0, 0);
    }
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      //A signature-control does not have a background, use the Widght of the Background
      //for showing the lines of the signature
    }
    /// <summary>
    /// A press inside the clear rectangle clears the signature and starts no stroke unless
    /// DisableClearButtonRectangle is set. Otherwise the first point is appended, with a '/' prefix
    /// if text already exists: text "1,2;3,4" plus a press at (5,6) becomes "1,2;3,4/5,6". If that
    /// would exceed MaxStringLength, no stroke starts, so later moves and the mouse up add nothing.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      this.Focus();
      base.OnMouseDown(e);


      if(this.CoordsInClearButton(e.X, e.Y) && !this.DisableClearButtonRectangle)
      {
          this.Clear();
          return;
      }

      if (!_collectPoints)
      {
        string theLineAtPoint;
        if (VerticalLayout)
          theLineAtPoint = String.Format("{0},{1}", (this.Height - e.Y), e.X);
        else
          theLineAtPoint = String.Format("{0},{1}", e.X, e.Y);
        //Add a line delimiter in order to separate a new line
        if (_LinesAsString.Length > 0)
          theLineAtPoint = "/" + theLineAtPoint;
        //do not allow inserts that are larger than the max storage capacity
        if (_LinesAsString.Length + theLineAtPoint.Length > MaxStringLength) return;
        _LinesAsString.Append(theLineAtPoint);
        _collectPoints = true;
        _lastPoint.X = e.X;
        _lastPoint.Y = e.Y;
        _points.Clear();
        _points.Add(_lastPoint);
      }

    }

    /// <summary>
    /// Bounds are inclusive on all four sides, so the default empty rectangle at 0,0 matches only
    /// the point (0, 0).
    /// </summary>
    private bool CoordsInClearButton(int x, int y)
    {
        if (this.ClearButtonRectangle == null)
            return false;
        if((x>=this.ClearButtonRectangle.Left && 
            y>=this.ClearButtonRectangle.Top &&
            x<=this.ClearButtonRectangle.Right &&
            y<=this.ClearButtonRectangle.Bottom))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The stroke's text was already appended during mouse down and moves; this commits the
    /// matching points to Lines, so both stay in step.
    /// </summary>
    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      if (_collectPoints)
      {
        _collectPoints = false;
        Point[] newLine = new Point[_points.Count];
        for (int i = 0; i < _points.Count; i++)
        {
          Point p = _points[i];
          newLine[i].X = p.X;
          newLine[i].Y = p.Y;
        }
        this.Lines.Add(newLine);
        _points.Clear();

        this.RaiseSignatureUpdateEvent();
      }
    }

    /// <summary>
    /// The result is truncated toward zero: (0,0) to (3,4) gives 5, and (0,0) to (1,1) gives 1.
    /// </summary>
    public int Distance2D(int x1, int y1, int x2, int y2)
    {
      int distance = 0;
      double distanceX = Math.Pow((x2 - x1), 2);
      double distanceY = Math.Pow((y2 - y1), 2);
      double distanceXY = distanceX + distanceY;
      distance = (int)Math.Sqrt(distanceXY);
      return distance;
    }

    /// <summary>
    /// Moves with both coordinates at or below 0 are ignored. Other moves are clamped to the
    /// control bounds; for example, with Width 200, e.X 250 becomes 200 and e.Y -5 becomes 0.
    /// Nothing is drawn until ClearGraphic has created _graphics.
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
      if(e.X<=0 && e.Y <= 0)
          return;


      base.OnMouseMove(e);
      if (_graphics == null)
        return;

      int normalizedX = Math.Max(e.X, 0);//normalize to values > 0
      int normalizedY = Math.Max(e.Y, 0);
      normalizedX = Math.Min(normalizedX, this.Width);
      normalizedY = Math.Min(normalizedY, this.Height);
      if (Distance2D(_lastPoint.X, _lastPoint.Y, normalizedX, normalizedY) < MinPointDistance)
        return;

      if (_collectPoints)
      {
        string theLineAtPoint = "";
        if (VerticalLayout)
          theLineAtPoint = String.Format(";{0},{1}", (this.Height - normalizedY), normalizedX);
        else
          theLineAtPoint = String.Format(";{0},{1}", normalizedX, normalizedY);
        //do not allow inserts that are larger than the max storage capacity
        if (_LinesAsString.Length + theLineAtPoint.Length > MaxStringLength) return;
        _LinesAsString.Append(theLineAtPoint);
        _points.Add(new Point(normalizedX, normalizedY));
        // The segment goes into the backing bitmap at once; Invalidate makes OnPaint copy it to
        // the screen.
        _graphics.DrawLine(_pen, _lastPoint.X, _lastPoint.Y, normalizedX, normalizedY);
        _lastPoint.X = normalizedX;
        _lastPoint.Y = normalizedY;
        this.Invalidate();//refresh
      }
    }
    #endregion

    /// <summary>
    /// Empties both the stroke list and the text, rebuilds the bitmap (dropping any resized copy),
    /// repaints and raises SignatureUpdate.
    /// </summary>
    public void Clear()
    {
      this.Lines.Clear();
      this._LinesAsString.Length = 0;
      ClearGraphic();
      this.Invalidate();//refresh Signatery-Bitmap
      this.RaiseSignatureUpdateEvent();
    }
    /// <summary>
    /// The new bitmap matches the new size, but stored strokes are redrawn at their old coordinates
    /// without scaling.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      ClearGraphic();
      if (_graphics != null)
      {
        foreach (Point[] linePoints in Lines)
        {
          if (linePoints.Length > 1)
            _graphics.DrawLines(_pen, linePoints);
        }
      }
      base.OnResize(e);
    }

    /// <summary>
    /// Disposes the previous Graphics before creating a control-sized bitmap filled with BackColor.
    /// The clear-button box and red cross, inset 3 pixels, are drawn only when
    /// DisableGreySigLineInLayout is false.
    /// </summary>
    private void ClearGraphic()
    {
      if (_graphics != null)
        _graphics.Dispose();
      _SignatureBitmap = new Bitmap(this.Width, this.Height);
      _SignatureBitmapresize = null;
      _graphics = Graphics.FromImage(_SignatureBitmap);
      _graphics.FillRectangle(
          new SolidBrush(this.BackColor),
          0, 0, this.Width, this.Height);
      if (this.ClearButtonRectangle != null)
      {
          if (!this.DisableGreySigLineInLayout)
          {
              _graphics.DrawRectangle(new Pen(Color.DarkGray), this.ClearButtonRectangle);

              Pen p = new Pen(Color.Red, 5);
              int left = this.ClearButtonRectangle.Left + 3, 
                  top = this.ClearButtonRectangle.Top + 3, 
                  right = this.ClearButtonRectangle.Right - 3, 
                  bottom = this.ClearButtonRectangle.Bottom - 3;
              _graphics.DrawLine(p,left,top, right, bottom);
              _graphics.DrawLine(p, right, top, left, bottom);
          }
      }

      // The guide line sits at 80% of the height, running from 10% to 90% of the width, or the
      // same along the width in the vertical layout; for example, 300x100 gives y = 80 from x = 30
      // to 270.
      if (!this.DisableGreySigLineInLayout)
      {
          //Line - Draw grey-line
          Pen linePen = new Pen(Color.LightGray);
          if (VerticalLayout)
          {
              int lineX = (int)((float)this.Width * 0.8f);
              int lineMinY = (int)((float)this.Height * 0.1f);
              _graphics.DrawLine(linePen, lineX, lineMinY, lineX, this.Height - lineMinY);
          }
          else
          {
              int lineY = (int)((float)this.Height * 0.8f);
              int lineMinX = (int)((float)this.Width * 0.1f);
              _graphics.DrawLine(linePen, lineMinX, lineY, this.Width - lineMinX, lineY);
          }
      }
    }

    private void RaiseSignatureUpdateEvent()
    {
      if (SignatureUpdate != null)
      {
        SignatureUpdate(this, EventArgs.Empty);
      }
    }
  }
}
