/*
 * Keeps an Atom entry as a tree of element nodes under an "entry" root, and reads and writes its
 * fields through path strings such as "author/name" or "link@href". Getters resolve a path with
 * bb. Setters go through c5, which creates missing elements in namespace zk; for an empty value it
 * hands off to removeValue, which deletes the value and prunes elements left empty. The content,
 * rights, summary and title setters also keep a matching "type" attribute in step through
 * setTypeAttribute, and the type getters fall back to a stored int when that attribute is absent.
 * Setters set the flag an after changing the tree, and j re-serializes through ak and
 * writeChildren only while the flag is set; otherwise it returns the cached XML that a6 or the
 * constructor supplied.
 */
using System;
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81ch : ipw81fd {
    /// <summary>
    /// Namespace handed to the parser in a6 and given to every element that c5 creates.
    /// </summary>
    public static string zk = "http://www.w3.org/2005/Atom/";
    public static string zl = "author/email";
    public static string zm = "author/name";
    public static string zn = "author/uri";
    public static string zo = "category@label";
    public static string zp = "category@scheme";
    public static string zq = "category@term";
    public static string zr = "content";
    public static string zs = "content@type";
    public static string zt = "contributor/email";
    public static string zu = "contributor/name";
    public static string zv = "contributor/uri";
    public static string zw = "copyright";
    public static string zx = "created";
    public static string zy = "id";
    public static string zz = "issued";
    public static string aaa = "link@href";
    public static string aab = "link@hreflang";
    public static string aac = "link@length";
    public static string aad = "link@rel";
    public static string aae = "link@title";
    public static string aaf = "link@type";
    public static string aag = "modified";
    public static string aah = "published";
    public static string aai = "rights";
    public static string aaj = "rights@type";
    public static string aak = "source";
    public static string aal = "summary";
    public static string aam = "summary@type";
    public static string aan = "title";
    public static string aao = "title@type";
    public static string aap = "updated";
    /// <summary>
    /// Fallback type codes (0 text, 1 html, 2 xhtml) that t, m, f and af return when the element
    /// carries no type attribute; bu, bs, bv and bt set them.
    /// </summary>
    private int contentType = (0);
    private int rightsType = (0);
    private int summaryType = (0);
    private int titleType = (0);
    /// <summary>
    /// Index of this entry within parentNode, or -1 when it stands alone; a6 passes its parsed node
    /// to parentNode only when this is above -1.
    /// </summary>
    public int aar = (-1);
    private ipw81a1 root = null;
    private ipw81a1 parentNode = null;
    /// <summary>
    /// Dirty flag: true means cachedXml no longer matches the tree and j must serialize again.
    /// </summary>
    public bool an = (true);
    private string cachedXml = (ipw81cs.sx);
    /// <summary>
    /// Namespace declarations that ak writes as xmlns attributes on the entry element.
    /// </summary>
    private ipw81b namespaces = new ipw81b();

    public ipw81ch(string title) : this(title, ipw81cs.sx, ipw81cs.sx) {
    }
    
    public ipw81ch(string title, string content) : this(title, content, ipw81cs.sx) {
    }
    
    /// <summary>
    /// Starts from an empty entry and fills it through the setters; an empty content or link string
    /// adds nothing, because c5 treats an empty value as a removal.
    /// </summary>
    public ipw81ch(string title, string content, string link) : this(null, null, -1, "") {
    a8(title);
    at(content);
    be(link);
    }
    
    public ipw81ch() : this(null, null, -1, "") {
    }
    
    /// <summary>
    /// With a null entry, a fresh "entry" node is made under parent. A non-empty xml is taken as
    /// already matching the tree, so the flag is cleared and j returns xml unchanged until a setter
    /// runs. xml must not be null, because its Length is read.
    /// </summary>
    public ipw81ch(ipw81a1 entry, ipw81a1 parent, int index, string xml) {
    if ((entry == null)) {
      entry = new ipw81a1(parent, "", "entry", "", "entry", new ipw81b(), new ipw81b(), (-1), (-1));
    }
    root = entry;
    parentNode = parent;
    aar = index;
    if ((xml.Length > 0)) an = (false);
    cachedXml = xml;
    }
    
    public ipw81a1 ae() {
      return this.root;
    }
    
    public void da(ipw81b value) {
      namespaces = value;
    }
    
    /// <summary>
    /// Linear scan that returns the first attribute whose name from c() equals name exactly and
    /// case-sensitively, or null when none does.
    /// </summary>
    private ipw81ah findAttribute(ipw81b attributes, string name) {
    int i = 0;
    for ( ; (i < attributes.ad()); i++) {
      if (((ipw81ah)attributes.am(i)).c().Equals(name)) return (ipw81ah)attributes.am(i);
    }
    return null;
    }
    
    /// <summary>
    /// Reads a type attribute by cutting the path at "@" into an element part and an attribute
    /// part; for example, "title@type" gives element "title" and attribute "type". The element part
    /// goes to au whole rather than split on "/", which suits the single-segment type paths here.
    /// Returns -1 when the element or the attribute is missing, else the code from parseType.
    /// </summary>
    public int a0(string path) {
    ipw81a1 node = this.root;
    string attrName = "";
    attrName = ipw81gf.bp(path, ((path.IndexOf("@")) + (1)));
    path = ipw81gf.c4(path, 0, path.IndexOf("@"));
    node = node.au(path);
    if (((node == null) || (findAttribute(node.awc, attrName) == null))) {
      return -1;
    }
    else {
      return parseType(findAttribute(node.awc, attrName).a());
    }
    }
    
    /// <summary>
    /// Walks the path one segment at a time from root and returns "" as soon as a segment has no
    /// matching child. For "author/name" it goes root, author, name and returns that node's text.
    /// For "link@href" it stops at link and returns the href attribute value, or "" if that
    /// attribute is absent.
    /// </summary>
    public string bb(string path) {
    string[] parts = ipw81gf.c8(path, "/");
    ipw81a1 node = this.root;
    string attrName = "";
    for (int i = (0); (i < parts.Length); i++) {
      string part = parts[i];
      // Only an "@" after the first character splits a segment, so a segment that starts with "@"
      // is looked up as an element name.
      if (((part.IndexOf("@")) > (0))) {
        attrName = ipw81gf.bp(part, ((part.IndexOf("@")) + (1)));
        part = ipw81gf.c4(part, 0, part.IndexOf("@"));
      }
      node = node.au(part);
      if ((node == null)) return "";
    }
    if ((attrName.Length > 0)) {
      if ((findAttribute(node.awc, attrName) == null)) return ""; else return findAttribute(node.awc, attrName).a();
    }
    else return node.c();
    }
    
    /// <summary>
    /// Each getter below returns "" when its element or attribute is absent, since it goes through
    /// bb.
    /// </summary>
    public string o() {
      return bb(ipw81ch.zl);
    }
    
    public string aa() {
      return bb(ipw81ch.zm);
    }
    
    public string u() {
      return bb(ipw81ch.zn);
    }
    
    public string y() {
      return bb(ipw81ch.zo);
    }
    
    public string k() {
      return bb(ipw81ch.zp);
    }
    
    public string z() {
      return bb(ipw81ch.zq);
    }
    
    public string ab() {
      return bb(ipw81ch.zr);
    }
    
    /// <summary>
    /// An existing type attribute wins over contentType; for example, type="html" gives 1 even when
    /// contentType is 0.
    /// </summary>
    public int t() {
    int type = a0(ipw81ch.zs);
    return (type == -1 ? this.contentType : type);
    }
    
    public string v() {
      return bb(ipw81ch.zt);
    }
    
    public string n() {
      return bb(ipw81ch.zu);
    }
    
    public string d() {
      return bb(ipw81ch.zv);
    }
    
    public string ac() {
      return bb(ipw81ch.zw);
    }
    
    public string a() {
      return bb(ipw81ch.zx);
    }
    
    public string x() {
      return bb(ipw81ch.zy);
    }
    
    public string h() {
      return bb(ipw81ch.zz);
    }
    
    public string r() {
      return bb(ipw81ch.aaa);
    }
    
    public string l() {
      return bb(ipw81ch.aab);
    }
    
    public string w() {
      return bb(ipw81ch.aac);
    }
    
    public string g() {
      return bb(ipw81ch.aad);
    }
    
    public string c() {
      return bb(ipw81ch.aae);
    }
    
    public string b() {
      return bb(ipw81ch.aaf);
    }
    
    public string s() {
      return bb(ipw81ch.aag);
    }
    
    public string e() {
      return bb(ipw81ch.aah);
    }
    
    public string q() {
      return bb(ipw81ch.aai);
    }
    
    public int m() {
    int type = a0(ipw81ch.aaj);
    return (type == -1 ? this.rightsType : type);
    }
    
    public string ag() {
      return bb(ipw81ch.aak);
    }
    
    public string i() {
      return bb(ipw81ch.aal);
    }
    
    public int f() {
    int type = a0(ipw81ch.aam);
    return (type == -1 ? this.summaryType : type);
    }
    
    public string ad() {
      return bb(ipw81ch.aan);
    }
    
    public int af() {
    int type = a0(ipw81ch.aao);
    return (type == -1 ? this.titleType : type);
    }
    
    public string p() {
      return bb(ipw81ch.aap);
    }
    
    /// <summary>
    /// Each setter below forwards to c5, so an empty string deletes the value and prunes elements
    /// that become empty.
    /// </summary>
    public void ax(string value) {
      c5(ipw81ch.zl, value);
    }
    
    public void ba(string value) {
      c5(ipw81ch.zm, value);
    }
    
    public void a2(string value) {
      c5(ipw81ch.zn, value);
    }
    
    public void a5(string value) {
      c5(ipw81ch.zo, value);
    }
    
    public void bi(string value) {
      c5(ipw81ch.zp, value);
    }
    
    public void a3(string value) {
      c5(ipw81ch.zq, value);
    }
    
    /// <summary>
    /// After the text is written, the type attribute is refreshed from t(); a new content element
    /// has no attribute yet, so t() falls back to contentType. An empty value passes remove as
    /// true.
    /// </summary>
    public void at(string value) {
      c5(ipw81ch.zr, value);
    setTypeAttribute(ipw81ch.zs, t(), (value.Length == 0));
    }
    
    /// <summary>
    /// The code is always kept in contentType, but setTypeAttribute writes it only if a content
    /// element already exists; otherwise at writes it later through t().
    /// </summary>
    public void bu(int value) {
      contentType = (value);
    setTypeAttribute(ipw81ch.zs, value, false);
    }
    
    public void a7(string value) {
      c5(ipw81ch.zt, value);
    }
    
    public void @as(string value) {
      c5(ipw81ch.zu, value);
    }
    
    public void bj(string value) {
      c5(ipw81ch.zv, value);
    }
    
    public void az(string value) {
      c5(ipw81ch.zw, value);
    }
    
    public void ay(string value) {
      c5(ipw81ch.zx, value);
    }
    
    public void bh(string value) {
      c5(ipw81ch.zy, value);
    }
    
    public void au(string value) {
      c5(ipw81ch.zz, value);
    }
    
    public void be(string value) {
      c5(ipw81ch.aaa, value);
    }
    
    public void bk(string value) {
      c5(ipw81ch.aab, value);
    }
    
    public void bg(string value) {
      c5(ipw81ch.aac, value);
    }
    
    public void av(string value) {
      c5(ipw81ch.aad, value);
    }
    
    public void a1(string value) {
      c5(ipw81ch.aae, value);
    }
    
    public void a9(string value) {
      c5(ipw81ch.aaf, value);
    }
    
    public void bc(string value) {
      c5(ipw81ch.aag, value);
    }
    
    public void aw(string value) {
      c5(ipw81ch.aah, value);
    }
    
    public void a4(string value) {
      c5(ipw81ch.aai, value);
    setTypeAttribute(ipw81ch.aaj, m(), (value.Length == 0));
    }
    
    public void bs(int value) {
      rightsType = (value);
    setTypeAttribute(ipw81ch.aaj, value, false);
    }
    
    public void bf(string value) {
      c5(ipw81ch.aak, value);
    }
    
    public void ar(string value) {
      c5(ipw81ch.aal, value);
    setTypeAttribute(ipw81ch.aam, f(), (value.Length == 0));
    }
    
    public void bv(int value) {
      summaryType = (value);
    setTypeAttribute(ipw81ch.aam, value, false);
    }
    
    /// <summary>
    /// Same pattern as at, applied to title and titleType; the constructors call this first.
    /// </summary>
    public void a8(string value) {
      c5(ipw81ch.aan, value);
    setTypeAttribute(ipw81ch.aao, af(), (value.Length == 0));
    }
    
    public void bt(int value) {
      titleType = (value);
    setTypeAttribute(ipw81ch.aao, value, false);
    }
    
    public void bd(string value) {
      c5(ipw81ch.aap, value);
    }
    
    /// <summary>
    /// Splits the path at "@" as a0 does, then looks for the element directly under root; if it is
    /// missing, the method returns and leaves the flag as it was. An existing attribute takes the
    /// new name from typeName, otherwise one is added, so a code outside 0 to 2 writes an empty
    /// value.
    /// </summary>
    private void setTypeAttribute(string path, int type, bool remove) {
    ipw81a1 node = this.root;
    string attrName = "";
    attrName = ipw81gf.bp(path, ((path.IndexOf("@")) + (1)));
    path = ipw81gf.c4(path, 0, path.IndexOf("@"));
    ipw81ah attr;
    if (remove) root.@as(path);
    if ((node.au(path) != null)) {
      node = node.au(path);
    } else return;
    attr = null;
    attr = findAttribute(node.awc, attrName);
    if ((attr == null)) {
      attr = new ipw81ah(attrName, "", "", typeName(type));
      node.awc.Add(attr);
    }
    else attr.avt = (typeName(type));
    this.an = (true);
    }
    
    /// <summary>
    /// Walks the path like bb, but creates each missing segment as a new child in namespace zk and
    /// reuses any element au finds, so setting link@href twice updates that one link rather than
    /// adding another. The value then goes into the named attribute (added if absent) or into the
    /// element's text. For example, on an empty entry c5("author/email", v) creates author, then
    /// email under it, and sets the text of email to v.
    /// </summary>
    public void c5(string path, string value) {
    if ((value.Length == 0)) {
      removeValue(path);
    } else {
    string[] parts = ipw81gf.c8(path, "/");
    ipw81a1 node = this.root;
    string attrName = "";
    for (int i = (0); (i < parts.Length); i++) {
      string part = parts[i];
      if (((part.IndexOf("@")) > (0))) {
        attrName = ipw81gf.bp(part, ((part.IndexOf("@")) + (1)));
        part = ipw81gf.c4(part, 0, part.IndexOf("@"));
      }
      if ((node.au(part) != null)) {
        node = node.au(part);
      } else {
        // The new child is named and given namespace zk with dq, appended with dl, then looked up
        // again so the walk continues from it.
        ipw81a1 child = new ipw81a1();
        child.dq("", part, ipw81ch.zk);
        node.dl(child);
        node = node.au(part);
      }
    }
    if ((attrName.Length > 0)) {
      ipw81ah attr = null;
      attr = findAttribute(node.awc, attrName);
      if ((attr == null)) {
        attr = new ipw81ah(attrName, "", "", value);
        node.awc.Add(attr);
      }
      else attr.avt = (value);
      this.an = (true);
    }
    else {
      node.ax(value);
      this.an = (true);
    }
    }
    }
    
    /// <summary>
    /// Walks the path without creating anything, and returns with the flag untouched when a segment
    /// or the named attribute is missing. For an attribute path, only that attribute is dropped
    /// before pruning.
    /// </summary>
    private void removeValue(string path) {
    string[] parts = ipw81gf.c8(path, "/");
    ipw81a1 node = this.root;
    string attrName = "";
    for (int i = (0); (i < parts.Length); i++) {
      string part = parts[i];
      if (((part.IndexOf("@")) > (0))) {
        attrName = ipw81gf.bp(part, ((part.IndexOf("@")) + (1)));
        part = ipw81gf.c4(part, 0, part.IndexOf("@"));
      }
      if ((node.au(part) != null)) {
        node = node.au(part);
      } else return;
    }
    if ((attrName.Length > 0)) {
      ipw81ah attr = null;
      attr = findAttribute(node.awc, attrName);
      if ((attr == null)) return;
      node.awc.Remove(attr);
    }
    // Prunes upward: while the current node has no children and no attributes other than "type",
    // it is detached from its parent (m) and the walk moves there. The loop runs at most once per
    // segment, so it never reaches root. For example, removing "author/name" drops name, then
    // drops author too unless author still has another child such as email.
    for (int i = (parts.Length - 1); (i >= 0); i--) {
      if ((((node.b() == 0)) && (((node.awc.ad() == 0) || (hasOnlyTypeAttributes(node.awc)))))) {
        ipw81a1 emptyNode = node;
        node = node.m();
        node.dm(emptyNode);
      }
      else break;
    }
    this.an = (true);
    }
    
    /// <summary>
    /// True when every attribute is named "type", which includes an empty list.
    /// </summary>
    private bool hasOnlyTypeAttributes(ipw81b attributes) {
    bool onlyType = true;
    for (int i = (0); (i < attributes.ad()); i++) {
      if ((!((ipw81ah)attributes.an(i)).c().Equals("type"))) {
        onlyType = (false);
      }
    }
    return onlyType;
    }
    
    /// <summary>
    /// An entry with no children yields ipw81cs.sx without serializing. Otherwise the XML is
    /// rebuilt only while the flag is set and the result is cached, so repeated calls after one
    /// change serialize once.
    /// </summary>
    public string j() {
    if (((root == null) || ((root.b() == 0)))) {
      return ipw81cs.sx;
    }
    else {
      if ((this.an)) {
        ipw81bh output = new ipw81bh();
        ak(output);
        this.cachedXml = (output.b());
      }
    this.an = (false);
    return this.cachedXml;
    }
    }
    
    /// <summary>
    /// Parses xml into a new node tree with zk registered on the parser and makes it root; when
    /// this entry has an index, the parsed node and the index go to parentNode.@do first. The input
    /// text becomes cachedXml and the flag is cleared, so j returns xml verbatim until a setter
    /// runs.
    /// </summary>
    public void a6(string xml) {
      ipw81c parser = new ipw81c(this, new object());
      parser.ag(ipw81ch.zk);
      parser.mk(xml, true, false);
      if (this.aar > (-1)) {
        parentNode.@do(parser.avc, this.aar);
      }
    root = parser.avc;
    this.cachedXml = (xml);
    this.an = (false);
    }
    
    /// <summary>
    /// A standalone entry (no parentNode) starts with an XML declaration and no indent, while an
    /// entry inside a parent is indented by one tab. A namespace whose prefix a() is "xmlns" is
    /// written as the default xmlns attribute, and others as xmlns:prefix. Children go one tab
    /// deeper than the entry tag.
    /// </summary>
    public void ak(ipw81bh output) {
    string indent = "";
    if ((parentNode == null)) output.ag("<?xml version=\"1.0\" encoding=\"utf-8\"?>"); else indent = ("\t");
    output.ag((("\r\n" + indent) + "<entry"));
    int i = 0;
    for ( ; (i < namespaces.ad()); i++) {
      ipw81gq ns = (ipw81gq)namespaces.an(i);
      output.ag(" xmlns");
      if ((!ns.a().Equals("xmlns"))) {
        output.ag(":");
        output.ag(ns.a());
      }
      output.ag("=\"");
      output.ag(ns.b());
      output.ag("\"");
    }
    output.ag(">");
    writeChildren(root, output, (indent + '\t'));
    output.ag((("\r\n" + indent) + "</entry>"));
    }
    
    /// <summary>
    /// Recursive writer: each child starts on a new line at the current indent with its tag name
    /// from k(). Its attributes are written as prefix:name when a prefix is present, with values
    /// escaped including quotes.
    /// </summary>
    private void writeChildren(ipw81a1 parent, ipw81bh output, string indent) {
    for (int i = (0); (i < parent.b()); i++) {
      ipw81a1 child = parent.br(i);
      output.ag("\r\n" + indent + "<" + child.k());
      for (int attrIndex = (0); (attrIndex < child.awc.ad()); attrIndex++) {
        ipw81ah attr = (ipw81ah)child.awc.am(attrIndex);
        string attrName = (attr.b().Length > 0 ? (attr.b() + ":" + attr.c()) : attr.c());
        ipw81bh target = output;
        string[] parts = new string[5];
        parts[0] = " ";
        parts[1] = attrName;
        parts[2] =
        "=\"";
        parts[3] = escapeText(attr.a(), true);
        parts[4] =
        "\"";
        target.ag(string.Concat(parts));
      }
      // No children and no text gives a self-closing tag, for example <link href="x"/>.
      if (((child.b() == 0) && ((child.c().Length == 0)))) {
        output.ag("/>");
      }
      else {
        output.ag(">");
        // An element with children puts its closing tag on its own line at the same indent, while
        // a text-only element is closed right after its content on the same line.
        if ((child.b() > 0)) {
          writeChildren(child, output, (indent + '\t'));
          ipw81bh target = output;
          string[] closing = new string[5];
          closing[0] = "\r\n";
          closing[1] = indent;
          closing[2] = "</";
          closing[3] = child.k();
          closing[4] = ">";
          target.ag(string.Concat(closing));
        }
        else {
          if ((child.c().Length > 0)) {
            writeContent(child, output);
            output.ag((('<'
                    + ('/'
                       + (child.k() + ">")))));
          }
        }
      }
    }
    }
    
    /// <summary>
    /// Without a type attribute, or with text or html, the text is escaped, so html markup is
    /// written escaped. For xhtml the text is written raw and wrapped in an XHTML div unless "div"
    /// appears before the first "&gt;": "&lt;p&gt;a&lt;/p&gt;" is wrapped,
    /// "&lt;div&gt;a&lt;/div&gt;" is not.
    /// </summary>
    private void writeContent(ipw81a1 node, ipw81bh output) {
    if (((findAttribute(node.awc, "type") == null))) {
      output.ag(escapeText(node.c(), false));
    }
    else {
    string type = findAttribute(node.awc, "type").a();
    switch (parseType(type)) {
        case 0:
          output.ag(escapeText(node.c(), false));
          break;
        case 1:
          output.ag(escapeText(node.c(), false));
          break;
        case 2:
          string content = node.c();
          if ((content.IndexOf("div") < 0) || (content.IndexOf(">") < content.IndexOf("div"))) content = ("<div xmlns=\"http://www.w3.org/1999/xhtml\">" + content + "</div>");
          output.ag(content);
          break;
        default:
          output.ag(node.c());
          break;
      }
    }
    }
    
    /// <summary>
    /// Escapes &lt;, &gt; and &amp; always, and the double quote only when escapeQuotes is set, as
    /// for attribute values; every other character, "=" included, is copied. For example, a&lt;b
    /// "c" becomes a&amp;lt;b "c" in text and a&amp;lt;b &amp;quot;c&amp;quot; in an attribute.
    /// </summary>
    private static string escapeText(string text, bool escapeQuotes) {
      ipw81d builder = new ipw81d();
      for (int i = (0); (i < text.Length); i++) {
        char ch = text[i];
        switch (ch) {
          case '<':
            builder.k("&lt;");
            break;
          case '>':
            builder.k("&gt;");
            break;
          case '&':
            builder.k("&amp;");
            break;
          case '"':
            if ((escapeQuotes)) builder.k("&quot;"); else builder.j(ch);
            break;
          case '=':
            builder.j(ch);
            break;
          default:
            builder.j(ch);
            break;
        }
      }
    return builder.a();
    }
    
    /// <summary>
    /// Inverse of parseType: 0 text, 1 html, 2 xhtml; any other code gives "".
    /// </summary>
    private string typeName(int type) {
      switch (type) {
      case 0:
      return "text";
      case 1:
      return "html";
      case 2:
      return "xhtml";
      default:
      return "";
      }
    }
    
    /// <summary>
    /// The "html" check runs before the "xhtml" check; a value that matches neither maps to 0, the
    /// same as text.
    /// </summary>
    private int parseType(string type) {
      if ((ipw81gf.c7(type, "html"))) return 1;
      if ((ipw81gf.c7(type, "xhtml"))) return 2;
    return 0;
    }
    /// <summary>
    /// MemberwiseClone is shallow: the copy shares root, parentNode and namespaces with the
    /// original, so tree edits made through either show in both.
    /// </summary>
    public override object Clone(){ return MemberwiseClone();}
}
}
