/*
 * Builds HTML markup as strings from an object tree whose nodes each expose render(). HtmlSite
 * owns a HeadTag and a BodyTag; the body holds a list of child tags, and each render call writes
 * its own opening markup, then its children's render output in list order, then its closing
 * markup. Tables nest the same way: HtmlTable renders its HtmlRow list, and each HtmlRow renders
 * its HtmlColumn list. Text and property values are copied into the markup as given, and most
 * attribute values are written without quotes.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Base.Common
{
    /// <summary>
    /// The constructor creates both parts, so header and body are set unless a caller replaces the
    /// public fields; render wraps head then body in one HTML element.
    /// </summary>
    public class HtmlSite
    {
        public HeadTag header;
        public BodyTag body;

        public HtmlSite()
        {
            header = new HeadTag();
            body = new BodyTag();
        }

        public string render()
        {
            StringBuilder myTag = new StringBuilder("<HTML>");
            myTag.Append(header.render());
            myTag.Append(body.render());
            myTag.Append("</HTML>");
            return myTag.ToString();
        }
    }
    public class HeadTag : IHtmlTag
    {
        private string _Title;
        public string Title
        {
            set { _Title = value; }
            get { return _Title; }
        }

        /// <summary>
        /// A null Title gives an empty HEAD element; any other value, an empty string included, is
        /// centred in an h3 inside HEAD.
        /// </summary>
        public string render()
        {
            if (_Title == null)
            {
                return "<HEAD></HEAD>";
            }

            else
                return "<HEAD><h3 align=center>" + _Title + "</h3></HEAD>";
        }
    }
    /// <summary>
    /// Renders the same centred h3 as HeadTag but with no HEAD wrapper, so it can be placed in a
    /// BodyTag; a null title gives "&lt;h3 align=center&gt;&lt;/h3&gt;".
    /// </summary>
    public class TitelTag : IHtmlTag
    {
        private string _Titel;
        public string Titel
        {
            set { _Titel = value; }
            get { return _Titel; }
        }
        public TitelTag(string Titel)
        {
            _Titel = Titel;
        }
        public TitelTag()
        {
        }

        public string render()
        {
            return "<h3 align=center>" + _Titel + "</h3>";
        }
    }

    /// <summary>
    /// Children render in list order; AddTag appends, and InsertTag throws
    /// ArgumentOutOfRangeException when the index is negative or greater than the current count.
    /// </summary>
    public class BodyTag : IHtmlTag
    {
        private List<IHtmlTag> tags = new List<IHtmlTag>();
        private string _bgcolor;

        public void AddTag(IHtmlTag tag)
        {
            tags.Add(tag);
        }

        public void InsertTag(int index, IHtmlTag tag)
        {
            tags.Insert(index, tag);
        }

        public void clear()
        {
            tags.Clear();
        }

        public string bgcolor
        {
            get { return _bgcolor; }
            set { _bgcolor = value; }
        }

        /// <summary>
        /// bgcolor is written unquoted, so "#FFFFFF" gives "&lt;BODY bgcolor=#FFFFFF&gt;", and
        /// without it the opener is "&lt;BODY &gt;". All children share one Arial font wrapper.
        /// </summary>
        public string render()
        {
            StringBuilder myTag = new StringBuilder("<BODY ");
            if (bgcolor != null)
            {
                myTag.Append("bgcolor=" + bgcolor);
            }
            myTag.Append(">");
            myTag.Append("<font face=\"Arial\" color=\"#000000\" size=\"2\">");
            foreach (IHtmlTag tag in tags)
            {
                myTag.Append(tag.render());

            }
            myTag.Append("</font>");
            myTag.Append("</BODY>");
            return myTag.ToString();
        }
    }

    public class HtmlTrenner : IHtmlTag
    {
        public string render()
        {
            return "<HR>";
        }
    }
    public class HtmlZeilenumbruch : IHtmlTag
    {
        public string render()
        {
            return "<BR>";
        }
    }

    /// <summary>
    /// Wraps its text in a paragraph with a solid red medium border and 5px padding.
    /// </summary>
    public class HtmlRahmentext : IHtmlTag
    {
        private const string RAHMENTXTBEGIN = "<p";
        private const string RAHMENTXTEND = "</p>";

        private string Rahmentext;
        public string text
        {
            get { return Rahmentext; }
            set { Rahmentext = value; }
        }
        private StringBuilder style = new StringBuilder();

        public HtmlRahmentext(string text)
        {
            setStyle();
            Rahmentext = text;
        }
        public HtmlRahmentext()
        {
            setStyle();
            Rahmentext = "";
        }

        /// <summary>
        /// Each constructor calls this once on a fresh builder, so the style attribute appears
        /// once; a second call would append another copy to the same builder.
        /// </summary>
        private void setStyle()
        {
            style.Append(" style=\"");
            style.Append("border-width:medium;");
            style.Append(" border-color:red;");
            style.Append(" border-style:solid;");
            style.Append(" padding:5px;\">");
        }

        /// <summary>
        /// For text "Hi" the result is &lt;p style="border-width:medium; border-color:red;
        /// border-style:solid; padding:5px;"&gt;Hi&lt;/p&gt;; the closing quote and "&gt;" of the
        /// opening tag come from the style string.
        /// </summary>
        public string render()
        {
            StringBuilder myTag = new StringBuilder(RAHMENTXTBEGIN);
            myTag.Append(style);
            myTag.Append(Rahmentext);
            myTag.Append(RAHMENTXTEND);
            return myTag.ToString();
        }
    }
    public class HtmlTable : IHtmlTag
    {
        private const string TABLEEND = "</table>";
        private const string TABLEBEGIN = "<table";

        /// <summary>
        /// height is never assigned in this class, so it stays 0 and BeginTable leaves out the
        /// height attribute.
        /// </summary>
        private int cellSpacing, cellPadding, height, _border;
        private string alignment, fontsize;

        private int hspace, vspace;
        private string name;

        private List<HtmlRow> rows = new List<HtmlRow>();
        private List<TableColumn> tableColumn = new List<TableColumn>();
        /// <summary>
        /// Defaults give a borderless, centred table with 5-pixel spacing around it and extra-small
        /// text.
        /// </summary>
        public HtmlTable()
        {
            cellSpacing = 0;
            cellPadding = 0;
            border = 0;
            hspace = 5;
            vspace = 5;
            fontsize = "font-size:xx-small";
            alignment = "center";
        }
        public string Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }
        public int border
        {
            get { return _border; }
            set { _border = value; }
        }
        public string FontSize
        {
            get { return fontsize; }
            set { fontsize = value; }
        }
        public string TableName
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Replaces the row list with the caller's list itself, dropping rows added before; later
        /// changes to that list show up in render.
        /// </summary>
        public List<HtmlRow> tblrows
        {
            set { rows = value; }
        }
        public void AddRow(HtmlRow row)
        {
            rows.Add(row);
        }
        public void AddTableColumn(TableColumn col)
        {
            tableColumn.Add(col);
        }
        /// <summary>
        /// With the defaults and TableName "T" this yields "&lt;table cellSpacing=0 cellPadding=0
        /// align=center border=0 hspace=5 vspace=5 name=T face=Arial style=font-size:xx-small&gt;".
        /// A colgroup is added only when AddTableColumn was called, with one col element for each
        /// column, in order.
        /// </summary>
        private string BeginTable()
        {
            StringBuilder myTag = new StringBuilder(TABLEBEGIN);
            myTag.Append(" cellSpacing=");
            myTag.Append(cellSpacing);
            myTag.Append(" cellPadding=");
            myTag.Append(cellPadding);
            if (height > 0)
            {
                myTag.Append(" height=");
                myTag.Append(height);
            }
            myTag.Append(" align=");
            myTag.Append(alignment);
            myTag.Append(" border=");
            myTag.Append(border);
            myTag.Append(" hspace=");
            myTag.Append(hspace);
            myTag.Append(" vspace=");
            myTag.Append(vspace);
            myTag.Append(" name=");
            myTag.Append(name);
            myTag.Append(" face=Arial");
            myTag.Append(" style=");
            myTag.Append(fontsize);
            myTag.Append(">");
            if (tableColumn.Count > 0)
            {
                myTag.Append("<colgroup>");
                foreach (TableColumn t in tableColumn)
                {
                    myTag.Append("<col width=" + t.Width + ">");
                }
                myTag.Append("</colgroup>");
            }
            return myTag.ToString();
        }
        /// <summary>
        /// Rows are rendered in the order they were added or supplied through tblrows.
        /// </summary>
        public string render()
        {
            StringBuilder myTag = new StringBuilder();
            myTag.Append(BeginTable());
            foreach (HtmlRow row in rows)
            {
                myTag.Append(row.render());
            }
            myTag.Append(TABLEEND);
            return myTag.ToString();
        }
    }

    /// <summary>
    /// Width is a string written unquoted into the col tag, so "50%" gives &lt;col width=50%&gt;.
    /// </summary>
    public class TableColumn
    {
        public TableColumn(string width)
        {
            Width = width;
        }
        public string Width
        {
            set;
            get;
        }
    }

    /// <summary>
    /// Declares no interface, so it cannot be passed to BodyTag.AddTag; it is rendered through
    /// HtmlTable.
    /// </summary>
    public class HtmlRow
    {
        private const string ROWEND = "</TR>";
        private string backgroundcolor;
        private string style;
        private List<HtmlColumn> cols = new List<HtmlColumn>();
        /// <summary>
        /// Starts as a bare "&lt;TR&gt;" and is rebuilt whenever Style or Backgroundcolor is set.
        /// </summary>
        private string ROWBEGIN = "<TR>";

        public string Backgroundcolor
        {
            set
            {
                backgroundcolor = value;
                setBeginRow();
            }
        }
        public string Style
        {
            set
            {
                style = value;
                setBeginRow();
            }
        }

        /// <summary>
        /// Style "x" with Backgroundcolor "red" gives "&lt;TR style = x BGCOLOR=red &gt;". An empty
        /// style is skipped, but an empty background colour still writes "BGCOLOR= ".
        /// </summary>
        private void setBeginRow()
        {
            string rowbegin = "<TR ";
            if (!String.IsNullOrEmpty(style))
            {
                rowbegin += "style = " + style + " ";
            }
            if (backgroundcolor != null)
            {
                rowbegin += "BGCOLOR=" + backgroundcolor + " ";
            }
            rowbegin += ">";
            ROWBEGIN = rowbegin;
        }

        /// <summary>
        /// Stores the caller's list itself; setting null makes render throw NullReferenceException
        /// at the foreach.
        /// </summary>
        public List<HtmlColumn> columns
        {
            set { cols = value; }
        }
        public HtmlRow(List<HtmlColumn> spalten)
        {
            columns = spalten;
        }
        public HtmlRow()
        {
        }

        public string render()
        {
            StringBuilder myTag = new StringBuilder();
            myTag.Append(ROWBEGIN);
            foreach (HtmlColumn t in cols)
            {
                myTag.Append(t.render());
            }
            myTag.Append(ROWEND);
            return myTag.ToString();
        }
    }
    /// <summary>
    /// Attributes are written only when set: width and colSpan when above 0, align and valign when
    /// not null.
    /// </summary>
    public class HtmlColumn
    {
        private const string COLUMNBEGIN = "<TD";
        private const string COLUMNEND = "</TD>";
        private string valign;
        private string align;
        private int width;
        private int span;
        private string ColumnText;
        public string colValign
        {
            get { return valign; }
            set { valign = value; }
        }
        public string colAlign
        {
            get { return align; }
            set { align = value; }
        }
        public int colWidth
        {
            get { return width; }
            set { width = value; }
        }
        public int colSpan
        {
            get { return span; }
            set { span = value; }
        }
        public string Text
        {
            get { return ColumnText; }
            set { ColumnText = value; }
        }

        /// <summary>
        /// Sets width 200 and colSpan 30, whereas the text-only constructors leave both at 0, so
        /// neither attribute is written for them.
        /// </summary>
        public HtmlColumn()
        {
            width = 200;
            colSpan = 30;
        }
        public HtmlColumn(int w, int span, string ColText)
        {
            width = w;
            colSpan = span;
            Text = ColText;
        }

        public HtmlColumn(string ColText)
        {
            Text = ColText;
        }

        public HtmlColumn(string ColText, string align)
        {
            Text = ColText;
            colAlign = align;
        }

        public HtmlColumn(int w, int span, string ColText, string align)
        {
            width = w;
            colSpan = span;
            Text = ColText;
            colAlign = align;
        }
        public HtmlColumn(int w, int span, string ColText, string align, string valign)
        {
            width = w;
            colSpan = span;
            Text = ColText;
            colAlign = align;
            colValign = valign;
        }

        /// <summary>
        /// new HtmlColumn(100, 2, "x", "left") opens with "&lt;TD width=100 colSpan=2
        /// align=left&gt;".
        /// </summary>
        public string BeginColumn()
        {
            StringBuilder myTag = new StringBuilder(COLUMNBEGIN);
            if (width > 0)
            {
                myTag.Append(" width=");
                myTag.Append(width);
            }
            if (span > 0)
            {
                myTag.Append(" colSpan=");
                myTag.Append(span);
            }
            if (align != null)
            {
                myTag.Append(" align=");
                myTag.Append(align);
            }
            if (valign != null)
            {
                myTag.Append(" valign=");
                myTag.Append(valign);
            }
            myTag.Append(">");
            return myTag.ToString();
        }

        public string render()
        {
            StringBuilder myTag = new StringBuilder(BeginColumn());
            myTag.Append(ColumnText);
            myTag.Append(COLUMNEND);
            return myTag.ToString();
        }
    }
    public class HtmlPlainTextTag : IHtmlTag
    {
        private string Text;
        private string fontsize;

        public string Plaintext
        {
            get { return Text; }
            set { Text = value; }
        }
        public string FontSize
        {
            get { return fontsize; }
            set { fontsize = value; }
        }
        public HtmlPlainTextTag(string PText)
        {
            Text = PText;
        }
        public HtmlPlainTextTag()
        {
        }

        /// <summary>
        /// A null or empty FontSize drops the style attribute; "font-size:small" gives a font
        /// opener ending in style=font-size:small&gt; and then the text.
        /// </summary>
        public string render()
        {
            if (fontsize != null && fontsize != "")
                return "<font face=\"Arial\" color=\"#000000\" size=\"2\" style=" + fontsize + ">" + Text;
            else
                return "<font face=\"Arial\" color=\"#000000\" size=\"2\">" + Text;
        }
    }
    /// <summary>
    /// The style string is appended right after "&lt;div", so it needs a leading space: "
    /// style=\"display:none\"" gives &lt;div style="display:none"&gt;, while an empty or null value
    /// gives &lt;div&gt;.
    /// </summary>
    public class HtmlDivTag : IHtmlTag
    {
        private IHtmlTag DivInnerTag;
        private string style = "";

        public HtmlDivTag(IHtmlTag tag, string DisplayStyle)
        {
            DivInnerTag = tag;
            style = DisplayStyle;
        }
        public string BeginDiv()
        {
            return "<div" + style + ">";
        }
        public string EndDiv()
        {
            return "</div>";
        }
        /// <summary>
        /// The inner tag is rendered on each call; a null inner tag makes this throw
        /// NullReferenceException.
        /// </summary>
        public string render()
        {
            StringBuilder myTag = new StringBuilder(BeginDiv());
            myTag.Append(DivInnerTag.render());
            myTag.Append(EndDiv());
            return myTag.ToString();
        }
    }
}
