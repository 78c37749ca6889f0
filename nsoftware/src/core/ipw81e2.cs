/*
 * Handles parse events for a WebDAV multistatus reply and tracks depth in state: 0 outside, 1 in
 * multistatus, 2 in response, 3 in propstat and 4 in prop. skipDepth counts open elements being
 * ignored. Text and CDATA go to whichever buffer currentText names, and bk copies each character
 * into the raw property and response buffers. When owner.y is true, five standard properties are
 * kept per propstat and reported with the href through owner.n5. Otherwise each property becomes
 * an owner entry with name, namespace, attributes and inner XML and gets the propstat's status
 * text, and each response's raw XML goes to owner.j9.
 */
using System;

namespace nsoftware.core {
	internal class ipw81e2 : ipw81c {
        /// <summary>
        /// Receives the results and supplies the y flag and the shared namespace list fc.
        /// </summary>
        private ipw81ez owner;
        private int state = 0;
        /// <summary>
        /// The owner's property count when the current propstat began, or -1; properties added from
        /// that index on receive that propstat's status text.
        /// </summary>
        private int propStatStart = -1;
        /// <summary>
        /// Outside state 4 it counts open ignored elements; in state 4 it is the depth inside the
        /// current property, 1 for the property element itself.
        /// </summary>
        private int skipDepth;
        /// <summary>
        /// Null discards text; every start tag resets it, so text goes only to the buffer chosen by
        /// the innermost open element.
        /// </summary>
        nsoftware.core.j2cs.ipw81d currentText;
        private nsoftware.core.j2cs.ipw81d propertyXml;

        private nsoftware.core.j2cs.ipw81d href = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d status = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d responseDescription = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d lastModified = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d displayName = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d contentLanguage = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d contentLength = new nsoftware.core.j2cs.ipw81d();
        private nsoftware.core.j2cs.ipw81d contentType = new nsoftware.core.j2cs.ipw81d();
        private ipw81bh responseXml;
        /// <summary>
        /// Parallel with namespaceUris: the prefix and URI of each in-scope declaration share an
        /// index.
        /// </summary>
        private nsoftware.core.j2cs.ipw81b prefixes = new nsoftware.core.j2cs.ipw81b();
        private nsoftware.core.j2cs.ipw81b namespaceUris = new nsoftware.core.j2cs.ipw81b();
        /// <summary>
        /// Attributes copied at the latest AttributeText call, then used and cleared when a
        /// property element ends.
        /// </summary>
        private nsoftware.core.j2cs.ipw81b savedAttributes = new nsoftware.core.j2cs.ipw81b();

        internal ipw81e2(ipw81ez owner, object obj) : base(null, obj) {
            this.owner = owner;
            base.i4(false);
            base.i3(true);
        }

        /// <summary>
        /// Each character passed here is copied into the open property and response buffers before
        /// the base class handles it; bm cuts a property's inner XML from that copy.
        /// </summary>
        protected internal override void bk(char c) {
            if (propertyXml != null) {
                propertyXml.j(c);
            }
            if (responseXml != null) {
                responseXml.p(c);
            }
            base.bk(c);
        }

        /// <summary>
        /// Emits each in-scope prefix with its quoted URI, then each attribute as name="value";
        /// failed casts are skipped, and an ipw81ex from an attribute is passed to dr.
        /// </summary>
        private string AttributeText() {
            nsoftware.core.j2cs.ipw81d stringBuffer = new nsoftware.core.j2cs.ipw81d();
            for (int i = 0; i < this.prefixes.ad(); i++) {
                try {
                    stringBuffer.k(" ").k((string) this.prefixes.am(i)).k("=\"").k((string) this.namespaceUris.am(i)).k("\"");
                    continue;
                } catch (Exception) {
                    continue;
                }
            }
            for (int i2 = 0; i2 < this.avb.ad(); i2++) {
                ipw81ah attribute = (ipw81ah)this.avb.am(i2);
                try {
                    stringBuffer.k(attribute.c()).k("=\"").k(attribute.a()).k("\"");
                } catch (ipw81ex e) {
                    this.dr(e);
                }
            }
            this.savedAttributes = (nsoftware.core.j2cs.ipw81b) this.avb.Clone();
            return stringBuffer.a();
        }

        public override void bl(string namespaceUri, string localName, string qualifiedName, bool isEmpty) {
            this.currentText = null;
            // While a subtree outside prop is being ignored, a nested start tag only deepens the
            // skip.
            if (this.skipDepth > 0 && this.state != 4) {
                this.skipDepth++;
                return;
            }
            // Namespace and local name are joined, so D:href bound to "DAV:" gives "DAV:href".
            string name = namespaceUri + localName;
            switch (this.state) {
                case 0:
                    if (name.Equals("DAV:multistatus")) {
                        this.state = 1;
                        return;
                    } else {
                        this.skipDepth++;
                        return;
                    }
                case 1:
                    if (name.Equals("DAV:response")) {
                        this.state = 2;
                        // owner.e6 is called at each response start, and the response's raw XML
                        // begins with a rebuilt start tag.
                        this.owner.e6();
                        this.responseXml = new ipw81bh();
                        this.href = new nsoftware.core.j2cs.ipw81d();
                        this.responseXml.ag("<").ag(qualifiedName).ag(AttributeText()).ag(">");
                        return;
                    } else {
                        this.skipDepth++;
                        return;
                    }
                case 2:
                    if (name.Equals("DAV:href")) {
                        // Falls through to the skipDepth increment, so href's text is captured
                        // while its end tag is consumed by the skip branch of bm.
                        this.currentText = this.href;
                    } else if (name.Equals("DAV:propstat")) {
                        this.state = 3;
                        this.propStatStart = this.owner.e8();
                        this.status = new nsoftware.core.j2cs.ipw81d();
                        return;
                    }
                    this.skipDepth++;
                    return;
                case 3:
                    // status and responsedescription are captured the same way as href; only prop
                    // enters state 4 without a skip.
                    if (name.Equals("DAV:status")) {
                        this.currentText = this.status;
                    } else if (name.Equals("DAV:prop")) {
                        this.state = 4;
                        return;
                    } else if (name.Equals("DAV:responsedescription")) {
                        this.currentText = this.responseDescription;
                    }
                    this.skipDepth++;
                    return;
                case 4:
                    // skipDepth 0 here means a direct child of prop, that is, a property element.
                    if (this.skipDepth == 0) {
                        if (!this.owner.y) {
                            // The property's raw XML starts with a rebuilt tag, closed with "/>"
                            // when the element is empty.
                            this.propertyXml = new nsoftware.core.j2cs.ipw81d();
                            this.propertyXml.k("<").k(qualifiedName).k(AttributeText()).k(isEmpty ? "/>" : ">");
                        } else if (name.Equals("DAV:displayname")) {
                            this.currentText = new nsoftware.core.j2cs.ipw81d();
                        } else if (name.Equals("DAV:getcontentlanguage")) {
                            this.currentText = new nsoftware.core.j2cs.ipw81d();
                        } else if (name.Equals("DAV:getcontentlength")) {
                            this.currentText = new nsoftware.core.j2cs.ipw81d();
                        } else if (name.Equals("DAV:getcontenttype")) {
                            this.currentText = new nsoftware.core.j2cs.ipw81d();
                        } else if (name.Equals("DAV:getlastmodified")) {
                            this.currentText = new nsoftware.core.j2cs.ipw81d();
                        }
                    }
                    // Always counted, so the property element sits at depth 1 and its children
                    // deeper.
                    this.skipDepth++;
                    return;
                default:
                    return;
            }
        }

        public override void bm(string namespaceUri, string localName, string qualifiedName, bool isEmpty) {
            // Outside prop, end tags of ignored elements only unwind the skip count.
            if (this.skipDepth > 0 && this.state != 4) {
                this.skipDepth--;
                return;
            }
            switch (this.state) {
                case 1:
                    this.state = 0;
                    return;
                case 2:
                    this.state = 1;
                    if (!this.owner.y) {
                        // In non-y mode the href text and the response's raw XML are handed over
                        // once the response closes.
                        this.owner.j9(this.href.a(), this.responseXml.f());
                    }
                    this.href = null;
                    this.responseXml = null;
                    return;
                case 3:
                    this.state = 2;
                    if (this.owner.y) {
                        // Fields a propstat lacked are still empty buffers, since they are reset
                        // after each propstat.
                        this.owner.n5(this.href.a(), this.displayName.a(), this.contentLanguage.a(), this.contentLength.a(), this.contentType.a(), this.lastModified.a());
                    } else {
                        try {
                            string code = StatusCode(this.status.a());
                            string description = StatusText(this.status.a());
                            // For "HTTP/1.1 404 Not Found", read as space-separated tokens, code
                            // is "404" and description "Not Found", followed by ": " and the
                            // responsedescription text when that text is non-empty.
                            if (!(code.Equals("200") || this.responseDescription.b() <= 0)) {
                                description = description + ": " + this.responseDescription.a();
                            }
                            // The description goes only to properties added during this propstat,
                            // and only when a status line was read.
                            if (this.propStatStart > -1 && this.status.b() > 0) {
                                int index;
                                for (index = this.propStatStart; index < this.owner.e8(); index++) {
                                    this.owner.cn(index).ap(description);
                                }
                            }
                        } catch (ipw81ex) {
                        }
                    }
                    this.displayName = new nsoftware.core.j2cs.ipw81d();
                    this.contentLanguage = new nsoftware.core.j2cs.ipw81d();
                    this.contentLength = new nsoftware.core.j2cs.ipw81d();
                    this.contentType = new nsoftware.core.j2cs.ipw81d();
                    this.lastModified = new nsoftware.core.j2cs.ipw81d();
                    this.propStatStart = -1;
                    this.status = new nsoftware.core.j2cs.ipw81d();
                    return;
                case 4:
                    // skipDepth 0 means prop itself is closing; a depth still above 0 after the
                    // decrement means a nested child closed, which is ignored.
                    if (this.skipDepth == 0) {
                        this.state = 3;
                        return;
                    }
                    this.skipDepth--;
                    if (this.skipDepth != 0) {
                        return;
                    }
                    string name = namespaceUri + localName;
                    try {
                        if (this.owner.y) {
                            if (name.Equals("DAV:displayname")) {
                                this.displayName = this.currentText;
                            } else if (name.Equals("DAV:getcontentlanguage")) {
                                this.contentLanguage = this.currentText;
                            } else if (name.Equals("DAV:getcontentlength")) {
                                this.contentLength = this.currentText;
                            } else if (name.Equals("DAV:getcontenttype")) {
                                this.contentType = this.currentText;
                            } else if (name.Equals("DAV:getlastmodified")) {
                                this.lastModified = this.currentText;
                            }
                        } else {
                            // Grows the owner's list by one and fills the new last entry.
                            int index = this.owner.e8();
                            this.owner.cq(index + 1);
                            ipw81dm property = this.owner.cn(index);
                            string attributes = ipw81cx.d;
                            // Attributes become space-separated b():c()="a()" items.
                            for (int i = 0; i < this.savedAttributes.ad(); i++) {
                                if (i > 0) {
                                    attributes = attributes + " ";
                                }
                                ipw81ah attribute = (ipw81ah) this.savedAttributes.an(i);
                                attributes = attributes + attribute.b() + ":" + attribute.c() + "=\"" + attribute.a() + "\"";
                            }
                            this.savedAttributes.Clear();
                            // For "D:displayname" the prefix is "D", resolved through the owner's
                            // namespace list; with no colon it is ipw81cx.d.
                            string prefix = qualifiedName.IndexOf(":") >= 0 ? ipw81gf.c4(qualifiedName, 0, qualifiedName.IndexOf(":")) : ipw81cx.d;
                            property.@as(attributes);
                            property.at(localName);
                            property.ar(NamespaceForPrefix(prefix));
                            string xml = this.propertyXml.a();
                            // The inner XML lies between the first '>' and the last '<':
                            // "<D:x>abc</D:x>" gives start 5, end 8 and "abc", while for "<D:x/>"
                            // end 0 is not past start 6, so no value is set.
                            int start = xml.IndexOf(">") + 1;
                            int end = xml.LastIndexOf("<");
                            if (start > 0 && end > start) {
                                property.aq(ipw81gf.c4(xml, start, end));
                            }
                            this.propertyXml = null;
                        }
                    } catch (ipw81ex) {
                    }
                    return;
                default:
                    return;
            }
        }

        public override void bn(string str, nsoftware.core.j2cs.ipw81d stringBuffer) {
            // Clears the buffer, then writes one of the five predefined entities or a decimal "#"
            // reference such as "#65" as its character; a hexadecimal reference or unknown name is
            // written back as "&name;".
            stringBuffer.d(0);
            if (str.Equals("lt")) {
                stringBuffer.k("<");
            } else if (str.Equals("gt")) {
                stringBuffer.k(">");
            } else if (str.Equals("amp")) {
                stringBuffer.k("&");
            } else if (str.Equals("apos")) {
                stringBuffer.k("'");
            } else if (str.Equals("quot")) {
                stringBuffer.k("\"");
            } else if (str.StartsWith("#")) {
                try {
                    char c = (char) int.Parse(ipw81gf.bp(str, 1));
                    stringBuffer.j(c);
                } catch (Exception) {
                }
            }
            if (stringBuffer.b() == 0) {
                stringBuffer.k("&" + str + ";");
            }
        }

        private string NamespaceForPrefix(string prefix) {
            // Searches the owner's list in order; an unknown prefix gives ipw81cx.d.
            for (int i = 0; i < this.owner.fc().ad(); i++) {
                ipw81gq mapping = (ipw81gq) this.owner.fc().an(i);
                if (mapping.a().Equals(prefix)) {
                    return mapping.b();
                }
            }
            return ipw81cx.d;
        }

        protected internal string StatusCode(string statusLine) {
            nsoftware.core.j2cs.ipw81a tokenizer = new nsoftware.core.j2cs.ipw81a(statusLine);
            try {
                // The first token is skipped and the second returned; any exception reports "200".
                tokenizer.b();
                return tokenizer.b();
            } catch (Exception) {
                return "200";
            }
        }

        protected internal string StatusText(string statusLine) {
            nsoftware.core.j2cs.ipw81a tokenizer = new nsoftware.core.j2cs.ipw81a(statusLine);
            try {
                tokenizer.b();
                string code = tokenizer.b();
                // Returns the text after the code and the one character that follows it; any
                // exception reports "OK".
                return ipw81gf.bp(statusLine, statusLine.IndexOf(code) + code.Length + 1);
            } catch (Exception) {
                return "OK";
            }
        }

        public override void bo(string prefix, string namespaceUri) {
            nsoftware.core.j2cs.ipw81b namespaces = this.owner.fc();
            bool found = false;
            // The owner's list gains an entry only for a URI it lacks, so the first prefix seen
            // for a URI stays there.
            for (int i = 0; i < namespaces.ad(); i++) {
                if (((ipw81gq) namespaces.an(i)).b().Equals(namespaceUri)) {
                    found = true;
                }
            }
            if (!found) {
                this.owner.fc().Add(new ipw81gq(namespaceUri, prefix));
            }
            // A new prefix is appended to both lists; a redeclared one has its URI replaced at the
            // same index.
            int index = this.prefixes.IndexOf(prefix);
            if (index < 0) {
                this.prefixes.ah(prefix);
                this.namespaceUris.ah(namespaceUri);
            } else {
                this.namespaceUris.ai(namespaceUri, index);
            }
        }

        public override void bp(string prefix) {
            int index = this.prefixes.IndexOf(prefix);
            // Removing at one index from both lists keeps them parallel; an unknown prefix is
            // ignored.
            if (index > -1) {
                this.prefixes.af(index);
                this.namespaceUris.af(index);
            }
        }

        public override void bq(string text) {
            if (this.currentText != null) {
                this.currentText.k(text);
            }
        }

        public override void br(string type, string data) {
            // Only CDATA sections are captured; other types are ignored.
            if (this.currentText != null && type.Equals("CDATA")) {
                this.currentText.k(data);
            }
        }
    }
}
