/*
 * Models an RSS item on top of ipw81f5, using the same pattern of key constants, be getters and bg
 * setters as the channel. It adds a guid permalink flag that is kept in step with its attribute.
 * An item is built from a title, description and link, or read from a parser node, in which case
 * its markup is captured as text together with its namespace declarations. e() returns that text,
 * or a fresh rendering when base.c is true, and ap parses a new item from text.
 */
namespace nsoftware.core {
using System;





internal class ipw81fi : ipw81f5 {
    public static string asa = "title";
    public static string asb = "description";
    public static string asc = "link";
    public static string asd = "author";
    public static string ase = "comments";
    public static string asf = "pubDate";
    public static string asg = "source";
    public static string ash = "source@url";
    public static string asi = "category";
    public static string asj = "category@domain";
    public static string ask = "guid";
    public static string asl = "guid@isPermaLink";
    public static string asm = "enclosure@length";
    public static string asn = "enclosure@type";
    public static string aso = "enclosure@url";
    /// <summary>
    /// Cached permalink flag, true by default. h() refreshes it from the stored attribute, and ay
    /// writes it out when a guid is set.
    /// </summary>
    private bool isPermaLink = true;

    // The Item Element

    // Construction
    public ipw81fi() : this("", "", "") {}

    public ipw81fi(string title, string description) : this(title, description, "") {}

    /// <summary>
    /// All public constructors end here. base.c is set to true, so e() takes its bp rendering
    /// branch.
    /// </summary>
    public ipw81fi(string title, string description, string link) : base("item", "") {
        // Member variable initializations
        base.c = true;

        // Set properties
        ax(title);
        a0(description);
        at(link);
    }

    /// <summary>
    /// The reading constructor fills this markup, and e() overwrites it on every call while base.c
    /// is true.
    /// </summary>
    private string fullText = "";

    // Internal constructor for reading
    internal ipw81fi(nsoftware.core.ipw81c parser, nsoftware.core.ipw81a1 node, bool deep) : base(parser, node, deep) {

        // To preserve original RSS markup, which may include things such as
        // escaped HTML, reserialize with original text entities.

        nsoftware.core.j2cs.ipw81d markup = new nsoftware.core.j2cs.ipw81d("<item");

        // Each entry in node.awb becomes a namespace attribute on the opening tag. An a() of "dc"
        // with b() "urn:x" adds xmlns:dc="urn:x", and an empty a() adds a plain xmlns="urn:x".
        nsoftware.core.j2cs.ipw81b namespaces = node.awb;
        for(int j=0;j<namespaces.ad();j++) {
            ipw81gq ns = (ipw81gq)(namespaces.am(j));
            if (ns.a().Length > 0) {
                markup.k(" xmlns:" + ns.a() + "=\"" + ns.b() + "\"");
            }
            else {
                markup.k(" xmlns=\"" + ns.b() + "\"");
            }
        }

        // The body comes from parser.kp over node.awg and node.awh and is wrapped in the rebuilt
        // <item ...> and </item>.
        markup.k(">" + parser.kp(node.awg, node.awh) + "</item>");


        fullText = markup.a();
    }
    
    /// <summary>
    /// When base.c is false, returns the text captured by the reading constructor, or an empty
    /// string. Otherwise it renders the item through bp into a new writer on each call and caches
    /// the result in fullText.
    /// </summary>
    public string e() {
        // getFullText getter
        
        // Generate the full text on-demand
        if(base.c) {
            nsoftware.core.j2cs.ipw81d writer = new nsoftware.core.j2cs.ipw81d();
            bp(writer);
            fullText = writer.a();
        }

        return fullText;
    }

    /// <summary>
    /// cu() runs first, then the text is parsed by a parser bound to this item. bi handles the root
    /// node with deep false. Each node from node.a() through successive i() calls, up to null,
    /// becomes a new ipw81f5 built with deep true. base.c is set last, so later e() calls render
    /// from the parsed entries.
    /// </summary>
    public void ap(string text) {
        // setFullText setter
        cu();

        nsoftware.core.ipw81c parser = new nsoftware.core.ipw81c(this, new object());

        parser.lb(text, true);

        // Parse the XML.
        nsoftware.core.ipw81a1 node = parser.avc;
        bi(parser, node, false);

        // Parse the elements.
        node = node.a();
        while (node != null) {
            ipw81f5 child = new ipw81f5(parser, node, true);
            if (child != null) {
                this.Add(child);
            }
            node = node.i();
        }
        base.c = true;

    }
    
    // properties
    public string f() { return be(asd); } /* author */
    public string g() { return be(asi); } /* category */
    public string n() { return be(asj); } /* categoryDomain */
    public string j() { return be(ase); } /* comments */
    public string k() { return be(asb); } /* description */
    public string a() { return be(asm); } /* enclosureLength */
    public string l() { return be(asn); } /* enclosureType */
    public string b() { return be(aso); } /* enclosureURL */
    public string c() { return be(ask); } /* guid */
    /// <summary>
    /// A non-empty stored guid@isPermaLink value wins, and it must be exactly "true" to count, so
    /// "True" yields false. An empty value leaves the cached flag as it is.
    /// </summary>
    public bool h() {
        // guidIsPermaLink getter
        if (be(asl).Length > 0) {
            isPermaLink = be(asl).Equals("true");
        }

        return isPermaLink;
    }
            
    public string d() { return be(asc); } /* link */
    public string i() { return be(asf); } /* pubDate */
    public string p() { return be(asg); } /* sourceElement */
    public string m() { return be(ash); } /* sourceURL */
    public string o() { return be(asa); } /* title */

    // setter methods
    public void ar(string value) { bg(asd, value); } /* author */
    public void a2(string value) { bg(asi, value); } /* category */
    public void @as(string value) { bg(asj, value); } /* categoryDomain */
    public void ao(string value) { bg(ase, value); } /* comments */
    public void a0(string value) { bg(asb, value); } /* description */
    public void az(string value) { bg(asm, value); } /* enclosureLength */
    public void a1(string value) { bg(asn, value); } /* enclosureType */
    public void av(string value) { bg(aso, value); } /* enclosureURL */
    /// <summary>
    /// An empty guid clears guid@isPermaLink; any other guid writes the cached flag as "true" or
    /// "false".
    /// </summary>
    public void ay(string value) {
        // guid setter
        // Set isPermaLink accordingly.
        bg(ask, value);
        if (value.Length == 0) {
            bg(asl, "");
        }
        else {
            bg(asl, isPermaLink ? "true" : "false");
        }
    }
    /// <summary>
    /// The flag is cached even without a guid but written only when a guid exists. So bq(false)
    /// followed by ay("x") stores guid@isPermaLink as "false".
    /// </summary>
    public void bq(bool value) {
        // guidIsPermaLink setter
        isPermaLink = value;
        if ((c().Length > 0)) {
            bg(asl, value ? "true" : "false");
        }
    }
    public void at(string value) { bg(asc, value); } /* link */
    public void aw(string value) { bg(asf, value); } /* pubDate */
    public void au(string value) { bg(asg, value); } /* sourceElement */
    public void aq(string value) { bg(ash, value); } /* sourceURL */
    public void ax(string value) { bg(asa, value); } /* title */

    /// <summary>
    /// Copies the same way as the channel: a default item first, then each child in order, cloned
    /// when it is ICloneable and shared otherwise.
    /// </summary>
    public override object Clone() {
        // Clone the item.
        ipw81fi copy = new ipw81fi();
        for(int j=0;(j < ad());j++) {
            if (am(j) is System.ICloneable) {
                copy.Add(((ipw81f5)(am(j))).Clone());
            }
            else {
                copy.Add(am(j));
            }
        }

        return copy;
    }

}


}
