/*
 * Keeps a tree of elements under root and maps fixed slash-separated paths such as author/name,
 * link@href and title@type to string getters and setters for the feed-level fields, then writes
 * the tree out as indented XML markup. Reads go through bb, which walks a path and returns an
 * element's text or one of its attributes, or an empty string as soon as a step is missing. Writes
 * go through c5, which creates missing elements along the path and stores the value. An empty
 * value goes instead to RemoveValue, which drops it and prunes nodes back up the path. The rights,
 * subtitle and title setters also keep a type attribute in step through SetTextType, with the last
 * int code remembered in a field as a fallback.
 */
using System;
using nsoftware.core.j2cs;
namespace nsoftware.core
{
    internal class ipw81gy : ipw81fd
    {

        /// <summary>
        /// Fallback codes returned by h, z and n when GetTextType finds no type attribute in the
        /// tree; only bt, bu and bs assign them.
        /// </summary>
        private int rightsType = 0;
        private int subtitleType = 0;
        private int titleType = 0;

        /// <summary>
        /// WriteChildren uses this name to split the children of root into a non-entry pass and an
        /// entry pass.
        /// </summary>
        private static string entryElementName = "entry";

        /// <summary>
        /// Path syntax for bb, c5 and RemoveValue: the path is split on '/', and an '@' inside a
        /// segment (not at its start) splits off the name of an attribute on that element.
        /// </summary>
        public static string yk = "author/email";
        public static string yl = "author/name";
        public static string ym = "author/uri";
        public static string yn = "category@label";
        public static string yo = "category@scheme";
        public static string yp = "category@term";
        public static string yq = "content@type";
        public static string yr = "contributor/email";
        public static string ys = "contributor/name";
        public static string yt = "contributor/uri";
        public static string yu = "generator";
        public static string yv = "icon";
        public static string yw = "id";
        public static string yx = "link@href";
        public static string yy = "link@hreflang";
        public static string yz = "link@length";
        public static string za = "link@rel";
        public static string zb = "link@title";
        public static string zc = "link@type";
        public static string zd = "logo";
        public static string ze = "rights";
        public static string zf = "rights@type";
        public static string zg = "subtitle";
        public static string zh = "subtitle@type";
        public static string zi = "title";
        public static string zj = "title@type";
        public static string ab = "updated";

        /// <summary>
        /// All paths are resolved from here, and WriteChildren compares against it by reference to
        /// know when it is at the top level.
        /// </summary>
        private ipw81a1 root = null;

        public bool ah = false;

        public ipw81gy()
            : base()
        {
            root = new ipw81a1();
            root.at("feed");
        }


        /// <summary>
        /// Replaces the tree by reference; y hands out the same reference, so this object and its
        /// caller then share one tree and see each other's edits.
        /// </summary>
        public void dk(ipw81a1 element)
        {
            root = element;
        }

        public ipw81a1 y()
        {
            return root;
        }

        /// <summary>
        /// Linear scan that returns the first item whose c() equals name, or null; every item is
        /// cast to ipw81ah, so a list holding anything else throws InvalidCastException.
        /// </summary>
        protected internal ipw81ah dv(ipw81b attributes, string name)
        {
            for (int i = 0; i < attributes.ad(); i++)
            {
                if (((ipw81ah)attributes.am(i)).c().Equals(name))
                {
                    return (ipw81ah)attributes.am(i);
                }
            }
            return null;
        }

        /// <summary>
        /// Handles only paths with one element before '@', as zf, zh and zj are: 'title@type'
        /// becomes attribute 'type' on the element found by a single au("title"). The -1 result
        /// lets h, z and n fall back to their stored fields.
        /// </summary>
        private int GetTextType(string path)
        {
            ipw81a1 node = root;
            string attributeName = "";
            attributeName = ipw81gf.bp(path, path.IndexOf("@") + 1);
            path = ipw81gf.c4(path, 0, path.IndexOf("@"));
            node = node.au(path);
            if (!(node != null && dv(node.awc, attributeName) != null))
            {
                return -1;
            }
            return ParseTextType(dv(node.awc, attributeName).a());
        }

        protected internal string bb(string path)
        {
            string[] segments = ipw81gf.c8(path, "/");
            ipw81a1 node = root;
            string attributeName = "";
            for (int i = 0; i < segments.Length; i++)
            {
                string segment = segments[i];
                int atIndex = segment.IndexOf("@");
                // An '@' at index 0 fails this test, so the whole segment, '@' included, is passed
                // to au as an element name.
                if (atIndex > 0)
                {
                    // When the '@' follows a '[', it belongs to a bracketed selector; only a later
                    // '@' splits off the attribute name, and the part before it is handed to
                    // ipw81a and di instead of au. With no later '@', node is left as it was for
                    // this segment.
                    if (ipw81gf.c4(segment, atIndex - 1, atIndex) == "[")
                    {
                        if (segment.IndexOf("@", atIndex + 1) > atIndex)
                        {
                            atIndex = segment.IndexOf("@", atIndex + 1);
                            attributeName = ipw81gf.bp(segment, atIndex + 1);
                            segment = ipw81gf.c4(segment, 0, atIndex);
                            ipw81a selector = new nsoftware.core.j2cs.ipw81a(segment, "/");
                            if (selector.c() && node != null)
                            {
                                node = node.di(selector, false);
                            }
                        }
                    }
                    else
                    {
                        attributeName = ipw81gf.bp(segment, atIndex + 1);
                        segment = ipw81gf.c4(segment, 0, atIndex);
                        node = node.au(segment);
                    }
                }
                else
                {
                    node = node.au(segment);
                }
                // Any step that yields null ends the lookup with an empty string, so callers
                // cannot tell a missing element from an empty one.
                if (node == null)
                    return "";
            }
            if (attributeName.Length > 0)
            {
                if (dv(node.awc, attributeName) == null)
                    return "";
                return dv(node.awc, attributeName).a();
            }
            else
            {
                return node.c();
            }
        }

        /// <summary>
        /// Each getter below reads one fixed path through bb and gets an empty string when the
        /// element or attribute is absent.
        /// </summary>
        public string j()
        {
            return bb(yk);
        }

        public string f()
        {
            return bb(yl);
        }

        public string o()
        {
            return bb(ym);
        }

        public string t()
        {
            return bb(yn);
        }

        public string g()
        {
            return bb(yo);
        }

        public string u()
        {
            return bb(yp);
        }

        public string p()
        {
            return bb(yr);
        }

        public string i()
        {
            return bb(ys);
        }

        public string d()
        {
            return bb(yt);
        }

        public string aa()
        {
            return bb(yu);
        }

        public string q()
        {
            return bb(yv);
        }

        public string s()
        {
            return bb(yw);
        }

        public string m()
        {
            return bb(yx);
        }

        public string v()
        {
            return bb(yy);
        }

        public string r()
        {
            return bb(yz);
        }

        public string e()
        {
            return bb(za);
        }

        public string c()
        {
            return bb(zb);
        }

        public string a()
        {
            return bb(zc);
        }

        public string w()
        {
            return bb(zd);
        }

        public string l()
        {
            return bb(ze);
        }

        /// <summary>
        /// An attribute stored in the tree wins; rightsType answers only when GetTextType returns
        /// -1.
        /// </summary>
        public int h()
        {
            int type = GetTextType(zf);
            return type == -1 ? rightsType : type;
        }

        public string b()
        {
            return bb(zg);
        }

        public int z()
        {
            int type = GetTextType(zh);
            return type == -1 ? subtitleType : type;
        }

        public string x()
        {
            return bb(zi);
        }

        public int n()
        {
            int type = GetTextType(zj);
            return type == -1 ? titleType : type;
        }

        public string k()
        {
            return bb(ab);
        }


        /// <summary>
        /// Each setter below stores through c5, so an empty value removes the element or attribute
        /// rather than storing an empty string.
        /// </summary>
        public void ax(string value)
        {
            c5(yk, value);
        }

        public void a7(string value)
        {
            c5(yl, value);
        }

        public void a0(string value)
        {
            c5(ym, value);
        }

        public void a3(string value)
        {
            c5(yn, value);
        }

        public void be(string value)
        {
            c5(yo, value);
        }

        public void ba(string value)
        {
            c5(yp, value);
        }

        public void a4(string value)
        {
            c5(yr, value);
        }

        public void @as(string value)
        {
            c5(ys, value);
        }

        public void aw(string value)
        {
            c5(yt, value);
        }

        public void a6(string value)
        {
            c5(yu, value);
        }

        public void bf(string value)
        {
            c5(yv, value);
        }

        public void bd(string value)
        {
            c5(yw, value);
        }

        public void a8(string value)
        {
            c5(yx, value);
        }

        public void a1(string value)
        {
            c5(yy, value);
        }

        public void bc(string value)
        {
            c5(yz, value);
        }

        public void au(string value)
        {
            c5(za, value);
        }

        public void az(string value)
        {
            c5(zb, value);
        }

        public void ay(string value)
        {
            c5(zc, value);
        }

        public void av(string value)
        {
            c5(zd, value);
        }

        /// <summary>
        /// h() is read after c5 has run, so an existing type attribute or the rightsType fallback
        /// is put back on the element. An empty value passes remove as true, which makes
        /// SetTextType call root.@as on the path before looking the element up again.
        /// </summary>
        public void a2(string value)
        {
            c5(ze, value);
            SetTextType(zf, h(), value.Length == 0);
        }

        /// <summary>
        /// With no rights element yet, SetTextType returns early and only the field changes; a
        /// later a2 then applies it, because h() falls back to rightsType when the new element has
        /// no type attribute.
        /// </summary>
        public void bt(int type)
        {
            rightsType = type;
            SetTextType(zf, type, false);
        }

        public void at(string value)
        {
            c5(zg, value);
            SetTextType(zh, z(), value.Length == 0);
        }

        public void bu(int type)
        {
            subtitleType = type;
            SetTextType(zh, type, false);
        }

        public void a5(string value)
        {
            c5(zi, value);
            SetTextType(zj, n(), value.Length == 0);
        }

        public void bs(int type)
        {
            titleType = type;
            SetTextType(zj, type, false);
        }

        public void a9(string value)
        {
            c5(ab, value);
        }

        /// <summary>
        /// Never creates the element: when au(path) finds nothing it returns without change.
        /// Otherwise it adds or overwrites the attribute with TextTypeName(type).
        /// </summary>
        private void SetTextType(string path, int type, bool remove)
        {
            ipw81a1 node = root;
            string attributeName = "";
            attributeName = ipw81gf.bp(path, path.IndexOf("@") + 1);
            path = ipw81gf.c4(path, 0, path.IndexOf("@"));
            ipw81ah attribute;
            if (remove && root.au(path) != null)
                root.@as(path);
            if (node.au(path) != null)
            {
                node = node.au(path);
            }
            else
                return;
            attribute = null;
            attribute = dv(node.awc, attributeName);
            if (attribute == null)
            {
                attribute = new ipw81ah(attributeName, "", "", TextTypeName(type));
                node.awc.Add(attribute);
            }
            else
                attribute.avt = TextTypeName(type);
        }

        /// <summary>
        /// Unlike bb, segments go through FindChild, so an indexed segment such as link[2] is
        /// created when absent. attributeName keeps the name from the last segment that carries an
        /// '@'. A null value throws NullReferenceException on value.Length.
        /// </summary>
        public void c5(string path, string value)
        {
            if (value.Length == 0)
            {
                RemoveValue(path);
            }
            else
            {
                string[] segments = ipw81gf.c8(path, "/");
                ipw81a1 node = root;
                string attributeName = "";
                for (int i = 0; i < segments.Length; i++)
                {
                    string segment = segments[i];
                    if (segment.IndexOf("@") > 0)
                    {
                        attributeName = ipw81gf.bp(segment, segment.IndexOf("@") + 1);
                        segment = ipw81gf.c4(segment, 0, segment.IndexOf("@"));
                    }
                    if (FindChild(segment, node) != null)
                    {
                        node = FindChild(segment, node);
                    }
                    else
                    {
                        // The new child is appended with dl and then fetched again with
                        // au(segment), so the walk continues from the element that is now in the
                        // tree.
                        ipw81a1 child = new ipw81a1();
                        child.dq("", segment, ipw81ch.zk);
                        node.dl(child);
                        node = node.au(segment);
                    }
                }
                // The value lands either in the named attribute, overwriting any previous value,
                // or in the element's text through ax.
                if (attributeName.Length > 0)
                {
                    ipw81ah attribute = null;
                    attribute = dv(node.awc, attributeName);
                    if (attribute == null)
                    {
                        attribute = new ipw81ah(attributeName, "", "", value);
                        node.awc.Add(attribute);
                    }
                    else
                        attribute.avt = value;
                }
                else
                {
                    node.ax(value);
                }
            }
        }

        /// <summary>
        /// Returns without change when any step along the path is missing or the named attribute is
        /// absent.
        /// </summary>
        private void RemoveValue(string path)
        {
            string[] segments = ipw81gf.c8(path, "/");
            ipw81a1 node = root;
            string attributeName = "";
            for (int i = 0; i < segments.Length; i++)
            {
                string segment = segments[i];
                if (segment.IndexOf("@") > 0)
                {
                    attributeName = ipw81gf.bp(segment, segment.IndexOf("@") + 1);
                    segment = ipw81gf.c4(segment, 0, segment.IndexOf("@"));
                }
                if (node.au(segment) != null)
                {
                    node = node.au(segment);
                }
                else
                    return;
            }
            if (attributeName.Length > 0)
            {
                ipw81ah attribute = null;
                attribute = dv(node.awc, attributeName);
                if (attribute == null)
                    return;
                node.awc.Remove(attribute);
            }
            // Walks back up at most segments.Length levels. At each level a node whose b() and
            // awc.ad() are both zero is passed to dm on node.m(), and the walk stops at the first
            // node that fails the test. For author/name the loop runs twice, so it can reach
            // author but never root.
            for (int i = segments.Length - 1; i >= 0; i--)
            {
                if (node.b() == 0 && node.awc.ad() == 0)
                {
                    ipw81a1 emptyNode = node;
                    node = node.m();
                    node.dm(emptyNode);
                }
                else
                    return;
            }
        }

        private ipw81a1 FindChild(string name, ipw81a1 parent)
        {
            // The index is parsed from the text between '[' and the last character, so a name that
            // does not end in ']' or has a non-numeric index makes int.Parse throw
            // FormatException.
            if (name.IndexOf("[") > -1)
            {
                string baseName = ipw81gf.c4(name, 0, name.IndexOf("["));
                int count = 1;
                int index = int.Parse(ipw81gf.c4(name, name.IndexOf("[") + 1, name.Length - 1));
                bool found = false;
                // Counts only children for which av(baseName) holds, starting at 1. For link[3]
                // with one match, the loop ends with count at 2 and found false.
                for (int i = 0; i < parent.b(); i++)
                {
                    ipw81a1 child = parent.br(i);
                    if (child.av(baseName))
                    {
                        if (count == index)
                        {
                            found = true;
                            parent = child;
                            break;
                        }
                        count++;
                    }
                }
                if (!found)
                {
                    ipw81a1 created = null;
                    // Pads with new children until the requested index exists: for link[3] with
                    // count at 2, two elements are appended and the last is returned. An index of
                    // 0 or less matches nothing and creates nothing, so null comes back, and c5
                    // then appends a child named with the bracketed text.
                    for (; count <= index; count++)
                    {
                        created = new ipw81a1();
                        created.dq("", baseName, "");
                        parent.dl(created);
                    }
                    parent = created;
                }
            }
            else
                parent = parent.au(name);
            return parent;
        }

        /// <summary>
        /// Two passes over root write every entry child after all other top-level children,
        /// whatever order they were added in. The tag of root itself is not written here.
        /// </summary>
        public void ak(ipw81bh writer)
        {
            WriteChildren(root, writer, "\t", false);
            WriteChildren(root, writer, "\t", true);
        }

        private void WriteChildren(ipw81a1 parent, ipw81bh writer, string indent, bool entries)
        {
            for (int i = 0; i < parent.b(); i++)
            {
                ipw81a1 child = parent.br(i);
                // The split applies only directly under root; deeper levels are written in tree
                // order in both passes.
                if (parent == root && !entries && ipw81gf.c7(entryElementName, child.k()))
                {
                    continue;
                }
                if (parent == root && entries && !ipw81gf.c7(entryElementName, child.k()))
                    continue;
                writer.ag("\r\n" + indent + "<" + child.k());
                for (int j = 0; j < child.awc.ad(); j++)
                {
                    ipw81ah attribute = (ipw81ah)child.awc.am(j);
                    // A non-empty b() on the attribute becomes a prefix: b() "xml" and c() "lang"
                    // give xml:lang="...".
                    string qualifiedName = attribute.b().Length > 0 ? attribute.b() + ":" + attribute.c() : attribute.c();
                    writer.ag(" " + qualifiedName + "=\"" + EscapeText(attribute.a(), true) + "\"");
                }
                // A child with no children and empty text is written self-closing. When a child
                // has children, its own c() text is not written.
                if (child.b() == 0 && child.c().Length == 0)
                {
                    writer.ag("/>");
                    continue;
                }
                writer.ag(">");
                // Nested children go on new lines one tab deeper, with the closing tag on its own
                // line; leaf text stays inline next to its tags.
                if (child.b() > 0)
                {
                    WriteChildren(child, writer, indent + "\t", entries);
                    writer.ag("\r\n" + indent + "</" + child.k() + ">");
                }
                else
                {
                    if (child.c().Length > 0)
                    {
                        WriteValue(child, writer);
                        writer.ag("</" + child.k() + ">");
                    }
                }
            }
        }

        private void WriteValue(ipw81a1 element, ipw81bh writer)
        {
            // With no type attribute, text is escaped the same way as codes 0 and 1, leaving
            // quotes as they are.
            if (dv(element.awc, "type") == null)
            {
                writer.ag(EscapeText(element.c(), false));
            }
            else
            {
                string type = dv(element.awc, "type").a();
                switch (ParseTextType(type))
                {
                    case 0:
                    case 1:
                        writer.ag(EscapeText(element.c(), false));
                        break;
                    // Content is wrapped in an XHTML-namespace div unless "div" appears before any
                    // '>'. For "<p>x</p>" there is no "div", so it is wrapped. For "<div>x</div>",
                    // "div" is at 1 and '>' at 4, so it is written as is, without escaping.
                    case 2:
                        string content = element.c();
                        if (content.IndexOf("div") < 0 || (content.IndexOf(">") < content.IndexOf("div")))
                            content = "<div xmlns=\"http://www.w3.org/1999/xhtml\">" + content + "</div>";
                        writer.ag(content);
                        break;
                    // Other codes write the text raw, with no escaping at all.
                    default:
                        writer.ag(element.c());
                        break;
                }
            }
        }

        /// <summary>
        /// Only &lt;, &gt; and &amp; are always replaced, and a double quote only when escapeQuotes
        /// is set. Attribute values are written inside double quotes with escapeQuotes true, so
        /// 'a&lt;b "c"' becomes 'a&amp;lt;b &amp;quot;c&amp;quot;' there but keeps its quotes in
        /// element text.
        /// </summary>
        private static string EscapeText(string text, bool escapeQuotes)
        {
            ipw81d builder = new ipw81d();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                switch (c)
                {
                    case '<':
                        builder.k("&lt;");
                        break;
                    case '>':
                        builder.k("&gt;");
                        break;
                    case '&':
                        builder.k("&amp;");
                        break;
                    case '\"':
                        if (escapeQuotes)
                            builder.k("&quot;");
                        else
                            builder.j(c);
                        break;
                    default:
                        builder.j(c);
                        break;

                }
            }
            return builder.a();
        }

        private string TextTypeName(int type)
        {
            switch (type)
            {
                case 0:
                    return "text";
                case 1:
                    return "html";
                case 2:
                    return "xhtml";
                // SetTextType still stores this empty name as the attribute value for any unknown
                // code.
                default:
                    return "";
            }
        }

        private int ParseTextType(string type)
        {
            if (ipw81gf.c7(type, ""))
                return 1;
            else if (ipw81gf.c7(type, ""))
                return 2;
            else
                return 0;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the three int fields and ah are copied, but root is the same
        /// reference, so tree edits through the clone show in the original and the other way round.
        /// </summary>
        public override System.Object Clone()
        {
            return MemberwiseClone();
        }
    }
}
