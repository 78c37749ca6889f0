/*
 * A scrollable touch list that shows AuswahlControl.ParaItem entries as owner-drawn labels stacked
 * top to bottom, where a tap selects an entry and a drag scrolls. Assigning DataSource rebuilds
 * every label through setItems. If any entry has Zusatz text, rows are padded into fixed-width
 * Courier columns, which each label paints in bold blue after its first '|'. The control and each
 * label share the mouse handlers, Position and _scrollSpeed: a drag of more than 10 pixels sets a
 * speed that a 50 ms timer steps down to zero while scrolling. SelectedItem returns the Tag of the
 * label held in _selected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using static BRINENOR.NET.Common;
using System.Text;
using System.Linq;

namespace BRINENOR.NET.UI
{
  public class TouchListView : System.Windows.Forms.UserControl
  {
    #region Construction
    public TouchListView()
      : base()
    {
      this.InitializeComponent();
      if (this.AutoScaleMode == System.Windows.Forms.AutoScaleMode.Dpi)
      {
        // InitializeComponent sets the dimensions to 96 by 96, so this ratio is 1 right after
        // construction.
        this._scale = this.AutoScaleDimensions.Height / 96F;
      }
    }
    private void WindowsStyle()
    {
      this.AutoScaleDimensions = new SizeF(480, 640);
      this.AutoScaleMode = AutoScaleMode.Dpi;
    }
    #endregion
    #region Class variables
    /// <summary>
    /// The highlighted label. It is null after each rebuild until a tap or DefaultValue selects
    /// one.
    /// </summary>
    private FormattedLabel _selected;
    /// <summary>
    /// The list last assigned through DataSource. It is null if the value was not a List of
    /// ParaItem.
    /// </summary>
    private List<AuswahlControl.ParaItem> _list = null;
    /// <summary>
    /// Created on first use by setTimer and reused by later drags.
    /// </summary>
    private Timer _timer = null;
    #endregion
    #region Class methods
    #region Event handlers
    /// <summary>
    /// A press stops any running scroll and stores the drag origin in the sender's coordinates. A
    /// press on a label selects that label, and a press on the background hit-tests the child
    /// labels.
    /// </summary>
    private void TouchListView_MouseDown(object sender, MouseEventArgs e)
    {
      this._scrollSpeed = 0;
      this.Position = new Point(e.X, e.Y);
      if (sender is FormattedLabel)
      {
        FormattedLabel c = (FormattedLabel)sender;
        this.selectLabel(c);
      }
      else
      {
        this.setLabel(new System.Drawing.Point(e.X, e.Y));
      }
    }
    private void TouchListView_MouseMove(object sender, MouseEventArgs e)
    {
      {
        // Position is null between presses, so a move without a press, or one within 10 pixels,
        // does not scroll.
        if (this.Position != null && Math.Abs(e.Y - this.Position.Value.Y) > 10)
        {
          // Integer division: s is the number of pixels in 1% of the height. Below a height of
          // 100, s is 0 and the previous speed is kept.
          double s = this.Height / 100;
          if (s > 0)
          {
            // Height 212 gives s = 2. A drag 40 px down gives -(40)/2 = -20, and the damping below
            // turns that into -5. A negative speed scrolls toward the top.
            this._scrollSpeed = (int)(-(e.Y - this.Position.Value.Y) / s);
          }
          this._scrollSpeed /= 4;		// Damping: Anzahl der Screen-Rollbewegungen
          // With speed 5 the timer moves 5+4+3+2+1 = 15 pixels in total.
          this.setTimer(this._scrollSpeed);
        }
      }
    }
    /// <summary>
    /// Only the drag ends here; the timer keeps gliding until the speed reaches 0.
    /// </summary>
    private void TouchListView_MouseUp(object sender, MouseEventArgs e)
    {
      this.Position = null;
    }
    /// <summary>
    /// Uses the nested EventHandler delegate declared in this class, not System.EventHandler.
    /// </summary>
    private event EventHandler _controlClick;
    public event EventHandler ControlClick
    {
      add
      {
        this._controlClick += value;
      }
      remove
      {
        this._controlClick -= value;
      }
    }
    /// <summary>
    /// Clicks on the control and on every label land here and are forwarded with the original
    /// sender.
    /// </summary>
    private void TouchListView_Click(object sender, System.EventArgs e)
    {
      if (this._controlClick != null)
      {
        this._controlClick(sender, e);
      }
    }
    #endregion
    #region Scrollen
    /// <summary>
    /// The interval is set only when the timer is created. Any exception is swallowed.
    /// </summary>
    private void setTimer(int speed)
    {
      try
      {
        this._scrollSpeed = speed;
        if (this._timer == null)
        {
          this._timer = new Timer();
          this._timer.Tick += new System.EventHandler(this._timer_Tick);
          this._timer.Interval = 50;
        }
        this._timer.Enabled = true;
      }
      catch (Exception)
      {
      }
    }
    /// <summary>
    /// The AutoScrollPosition getter returns negative offsets, so negating Y gives the current
    /// offset, which the setter takes as positive. Each tick moves by the speed and steps the speed
    /// one toward zero. At zero the timer disables itself.
    /// </summary>
    private void _timer_Tick(object sender, System.EventArgs e)
    {
      try
      {
        if (this._scrollSpeed > 0)
        {
          this.AutoScrollPosition = new Point(0, -this.AutoScrollPosition.Y + this._scrollSpeed);
          this._scrollSpeed--;
        }
        else if (this._scrollSpeed < 0)
        {
          this.AutoScrollPosition = new Point(0, -this.AutoScrollPosition.Y + this._scrollSpeed);
          this._scrollSpeed++;
        }
        else
        {
          this._timer.Enabled = false;
        }
      }
      catch (Exception)
      {
      }
    }
    /// <summary>
    /// Pixels per tick. A positive value scrolls toward the end, a negative value toward the top.
    /// </summary>
    private int _scrollSpeed = 0;
    #endregion
    #region Scaling
    private float _scale = 1;
    #endregion
    /// <summary>
    /// pos is in this control's coordinates. The comparisons are strict, so a point exactly on a
    /// label's edge matches no label.
    /// </summary>
    private void setLabel(Point pos)
    {
      foreach (Control c in Controls)
      {
        if ((c.Location.X < pos.X) && (c.Location.Y < pos.Y) && (c.Location.X + c.Size.Width > pos.X) && (c.Location.Y + c.Size.Height > pos.Y))
        {
          this.selectLabel(c as global::BRINENOR.NET.UI.TouchListView.FormattedLabel);
        }
      }
    }
    /// <summary>
    /// Disposing a child removes it from Controls, so the loop before the selection reset empties
    /// the list of children.
    /// </summary>
    private void setItems(object items)
    {
      // The first label starts at y = 1 and each later label starts at the previous bottom.
      int lastBottom = 1;
      while (this.Controls.Count > 0) this.Controls[0].Dispose();
      this._selected = null;
      this._list = items as List<AuswahlControl.ParaItem>;
      bool special = false;
      int len = 0;
      int z1 = 0;
      int z2 = 0;
      int z3 = 0;
      // Column mode only starts if some entry has Zusatz1 set; null Value and Zusatz fields count
      // as empty.
      if (this._list != null && this._list.Any(l => l.Zusatz1 != null))
      {
        len = this._list.Max(l => l.Value == null ? 0 : l.Value.Length);
        z1 = this._list.Max(l => l.Zusatz1 == null ? 0 : l.Zusatz1.Length);
        z2 = this._list.Max(l => l.Zusatz2 == null ? 0 : l.Zusatz2.Length);
        z3 = this._list.Max(l => l.Zusatz3 == null ? 0 : l.Zusatz3.Length);
        // Column mode needs non-empty Zusatz text. If Zusatz1 is "" in every entry and Zusatz2 and
        // Zusatz3 are unused, all widths are 0 and plain mode stays on.
        if (z1 + z2 + z3 > 0) special = true;
      }
      foreach (AuswahlControl.ParaItem p in this._list)
      {
        FormattedLabel l = new FormattedLabel();
        if (!special)
        {
          l.Font = new Font(Setting.Font, Setting.Fontsize, FontStyle.Regular);
        }
        else
        {
          // A fixed-width font lets the padded columns line up.
          l.Font = new Font("Courier New", Setting.Fontsize, FontStyle.Regular);
        }
        if (String.IsNullOrEmpty(p.Value))
        {
          // This writes into the caller's item, so GetItems later returns "." for it.
          p.Value = ".";
        }
        // The height is measured from Value alone, before padding and without Key.
        SizeF s = this.CreateGraphics().MeasureString(p.Value, l.Font);
        if (s.Width > this.Width - 5)
        {
          // Wrapped-height estimate: width 200 and text measuring 450 by 20 give 450/200 = 2, then
          // 3 lines, so 60 plus padding.
          l.Height = (int)(s.Height * ((int)(s.Width / this.Width) + 1)) + Setting.ListItemPadding;
        }
        else
        {
          l.Height = (int)s.Height + Setting.ListItemPadding;
        }
        // Padding is written back into the items. Value is filled with dots to the longest Value;
        // for example, with len 6, "Ab" becomes "Ab....". Each Zusatz is filled with spaces to its
        // column's longest, and a null Zusatz becomes all spaces.
        if (special)
        {
          while (p.Value.Length < len) p.Value += ".";
          while ((p.Zusatz1 ?? "").Length < z1) p.Zusatz1 += " ";
          while ((p.Zusatz2 ?? "").Length < z2) p.Zusatz2 += " ";
          while ((p.Zusatz3 ?? "").Length < z3) p.Zusatz3 += " ";

          // The first '|' separates the plain part from the columns that Redraw paints separately.
          System.Text.StringBuilder t = new System.Text.StringBuilder(String.Format("{0}  {1}", p.Key, p.Value));
          // A column is added only when some entry fills it, so every row gets the same column
          // count.
          if (z1 > 0) t.Append(string.Format(" | {0} ", p.Zusatz1));
          if (z2 > 0) t.Append(string.Format(" | {0} ", p.Zusatz2));
          if (z3 > 0) t.Append(string.Format(" | {0} ", p.Zusatz3));
          l.Text = t.ToString();

        }
        else
        {
          l.Text = String.Format("{0}  {1}", p.Key, p.Value);
        }
        l.Left = 5;
        l.Top = lastBottom;
        l.BackColor = Color.Transparent;
        l.Tag = p;
        // lastBottom advances before the visibility check, so an entry hidden below still leaves a
        // gap of its height.
        lastBottom = l.Top + l.Height;
        // Verstecken
        try
        {
          if (l.Text.IndexOf("/*HIDDEN*/") > -1)
          {
            string hidden = l.Text.Substring(l.Text.IndexOf("/*HIDDEN*/"));
            hidden = hidden.Remove(0, 10);
            if (hidden.Trim().ToUpper().Contains("PROPERTY"))
            {
              string properties = hidden.Substring(hidden.IndexOf("PROPERTY"), hidden.IndexOf(":"));
              properties = hidden.Remove(0, hidden.IndexOf(":") + 1);
              string[] propertyList = properties.Split("&".ToCharArray());
              foreach (string property in propertyList)
              {
                string[] propValue = property.Split("=".ToCharArray());
                switch (propValue[0])
                {
                  case "VISIBLE":
                    p.Visible = (propValue[1].ToUpper() == "TRUE");
                    break;
                  default:
                    break;
                }
              }
            }
          }
        }
        catch (Exception)
        {
        }
        if (p.Visible)
        {
          this.Controls.Add(l);
        }
      }
      // Pending messages run before the loop reads ClientSize.Width, which the AutoScroll
      // scrollbar narrows once labels overflow the height.
      Application.DoEvents();
      // Handlers are added here to the labels just built; earlier labels were removed at the start.
      foreach (FormattedLabel l in this.Controls)
      {
        l.Width = this.ClientSize.Width - 5;
        l.Click += new System.EventHandler(this.TouchListView_Click);
        l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TouchListView_MouseMove);
        l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TouchListView_MouseDown);
        l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TouchListView_MouseUp);
      }
    }
    /// <summary>
    /// Highlights l, resets the previous label to transparent, and makes l the label that
    /// SelectedItem reports.
    /// </summary>
    private void selectLabel(FormattedLabel l)
    {
      l.BackColor = Color.LightBlue;
      if (this._selected != null)
      {
        this._selected.BackColor = Color.Transparent;
      }
      this._selected = l;
    }
    /// <summary>
    /// SingleOrDefault returns null for an unknown key and throws if two entries share the key,
    /// whereas DefaultValue takes the last match. Hidden entries are found too.
    /// </summary>
    public AuswahlControl.ParaItem GetItem(string Key)
    {
      if (String.IsNullOrEmpty(Key))
      {
        throw new ArgumentNullException();
      }
      return this._list.SingleOrDefault(l => l.Key == Key);
    }
    /// <summary>
    /// Returns the list instance itself, including the changes setItems wrote into its items.
    /// </summary>
    public List<AuswahlControl.ParaItem> GetItems()
    {
      return this._list;
    }
    #endregion
    #region Properties
    public string DisplayMember
    {
      get
      {
        return this._displayMember;
      }
      set
      {
        this._displayMember = value;
      }
    }
    /// <summary>
    /// Write-only. Each assignment rebuilds every label.
    /// </summary>
    public object DataSource { set { setItems(value); } }
    public object SelectedItem
    {
      get
      {
        if (this._selected != null)
        {
          return this._selected.Tag;
        }
        else
        {
          return null;
        }
      }
    }
    /// <summary>
    /// If no entry matches, or the matching entry is hidden and has no label, the current selection
    /// stays unchanged.
    /// </summary>
    public string DefaultValue
    {
      set
      {
        // The last entry with a matching key wins; its label in Controls is marked selected.
        AuswahlControl.ParaItem p = (from p1 in this._list where p1.Key == value select p1).LastOrDefault();
        if (p != null)
        {
          foreach (Control c in this.Controls)
          {
            if (c.Tag == p)
            {
              this.selectLabel((FormattedLabel)c);
              break;
            }
          }
        }
      }
    }
    #endregion
    #region FormattedLabel
    /// <summary>
    /// Keeps Text in its own field and paints it entirely in Redraw.
    /// </summary>
    class FormattedLabel : UserControl
    {
      public FormattedLabel()
      {
      }
      private string text;
      public override string Text
      {
        get
        {
          return this.text;
        }

        set
        {
          this.text = value;
        }
      }
      protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
      {
        Redraw(e);
      }
      public void Redraw(System.Windows.Forms.PaintEventArgs e)
      {
        Point start = new Point(0, 0);
        Brush b = new SolidBrush(this.ForeColor);
        // The text before the first '|' is drawn, then the columns after it in bold blue Courier,
        // with the '|' between them.
        string[] texts = this.Text.Split(new char[] { '|' }, 2);
        // Splitting into at most 2 parts keeps all columns, including the later '|' characters, in
        // texts[1].
        if (texts.Length >= 2)
        {
          Font f1 = this.Font;
          // The column font is 10 pt, whatever Setting.Fontsize is.
          Font f2 = new Font("Courier New", 10, FontStyle.Bold);
          SizeF textSize1 = e.Graphics.MeasureString(texts[0], f1);
          SizeF textSize2 = e.Graphics.MeasureString(texts[1], f2);
          Rectangle r1 = new Rectangle(start.X, start.Y, (int)Math.Round(textSize1.Width, 0), (int)Math.Round(textSize1.Height, 0));
          // The columns start at the right edge of the measured first part, on the same top line.
          Rectangle r2 = new Rectangle(r1.Right, r1.Top, (int)Math.Round(textSize2.Width, 0), (int)Math.Round(textSize2.Height, 0));
          e.Graphics.DrawString(texts[0], f1, b, r1);
          b = new SolidBrush(Color.RoyalBlue);
          e.Graphics.DrawString(texts[1], f2, b, r2);
        }
        else
        {
          // Drawing into ClientRectangle lays the text out over the whole label.
          e.Graphics.DrawString(this.Text, this.Font, b, this.ClientRectangle);
        }
      }
    }
    #endregion
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// The handlers wired here on the control itself let background taps and drags work the same
    /// way as those on labels.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Name = "TouchListView";
      this.Size = new System.Drawing.Size(200, 212);
      this.Click += new System.EventHandler(this.TouchListView_Click);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TouchListView_MouseMove);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TouchListView_MouseDown);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TouchListView_MouseUp);
      this.ResumeLayout(false);
    }
    private System.ComponentModel.IContainer components = null;
    #region Delegates
    /// <summary>
    /// This nested delegate shadows System.EventHandler inside the class, which is why the Click
    /// and Tick wiring spell out System.EventHandler.
    /// </summary>
    public delegate void EventHandler(object sender, EventArgs e);
    #endregion
    #region Fields
    private string _displayMember;
    /// <summary>
    /// The drag origin from the last MouseDown, in the sender's coordinates. It is null when no
    /// press is active.
    /// </summary>
    private System.Nullable<System.Drawing.Point> Position = new System.Nullable<System.Drawing.Point>();
    #endregion
  }
}
