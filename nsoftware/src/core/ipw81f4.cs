/*
 * Models an RSS channel on top of ipw81f5. Each channel field has a string key constant, a getter
 * that passes the key to be, and a setter that passes the key and value to bg. Construction
 * applies defaults through cu() and then sets the title and description. bk and bj emit the
 * optional image and textinput blocks as literal markup fragments through a writer, and Clone
 * builds a new channel from this one's children.
 */
namespace nsoftware.core {
using System;





internal class ipw81f4 : ipw81f5 {
    /// <summary>
    /// Keys combine names with '/' and '@', as in image/url or category@domain, and go unchanged to
    /// be and bg.
    /// </summary>
    private static string categoryKey = "category";
    private static string categoryDomainKey = "category@domain";
    /// <summary>
    /// channelTitleKey and titleKey hold the same string, so q() and w(), and au() and a2(),
    /// address one entry.
    /// </summary>
    private static string channelTitleKey = "title";
    private static string descriptionKey = "description";
    private static string docsKey = "docs";
    private static string generatorKey = "generator";
    private static string imageDescriptionKey = "image/description";
    private static string imageHeightKey = "image/height";
    private static string imageLinkKey = "image/link";
    private static string imageTitleKey = "image/title";
    private static string imageUrlKey = "image/url";
    private static string imageWidthKey = "image/width";
    private static string languageKey = "language";
    private static string lastBuildDateKey = "lastBuildDate";
    private static string linkKey = "link";
    private static string managingEditorKey = "managingEditor";
    private static string pubDateKey = "pubDate";
    private static string skipDaysKey = "skipDays";
    private static string skipHoursKey = "skipHours";
    private static string textInputDescriptionKey = "textInput/description";
    private static string textInputLinkKey = "textInput/link";
    private static string textInputNameKey = "textInput/name";
    private static string textInputTitleKey = "textInput/title";
    private static string titleKey = "title";
    private static string ttlKey = "ttl";
    private static string webMasterKey = "webMaster";

    // Construction
    public ipw81f4() : this("", "") {}

    /// <summary>
    /// Chains to the base with element name "channel". cu() runs before the title and description
    /// are set, so its defaults come first, and base.c is true before the two setters run.
    /// </summary>
    public ipw81f4(string title, string description) : base("channel", "") {
        // Initialization
        cu();

        // Member variable initializations
        base.c = true;

        // Set properties
        a2(title); /* title */
        a6(description);/* description */
    }

    /// <summary>
    /// Runs the base cu() first, then stores fixed generator and docs values through a3 and a4.
    /// Both the constructor and the fresh instance made by Clone pass through here.
    /// </summary>
    public override void cu() {
        base.cu();

        a3("IP*Works! Version 8.0 RSS Component");
        a4("http://backend.userland.com/rss2");
    }


    // properties
    public string k() { return be(categoryKey); } /* category */
    /// <summary>
    /// Each getter hands its key to be and returns the result; the trailing comments name the field
    /// each key stands for.
    /// </summary>
    public string u() { return be(categoryDomainKey); } /* categoryDomain */
    public string q() { return be(channelTitleKey); } /* channelTitle */
    public string s() { return be(descriptionKey); } /* channelDescription */
    public string e() { return be(docsKey); } /* channelDocs */
    public string y() { return be(generatorKey); } /* channelGenerator */
    public string d() { return be(imageDescriptionKey); } /* imageDescription */
    public string z() { return be(imageHeightKey); } /* imageHeight*/
    public string v() { return be(imageLinkKey); } /* imageLink */
    public string h() { return be(imageTitleKey); } /* imageTitle */
    public string c() { return be(imageUrlKey); } /* imageURL */
    public string f() { return be(imageWidthKey); } /* imageWidth */
    public string a() { return be(languageKey); } /* language */
    public string t() { return be(lastBuildDateKey); } /* lastBuildDate */
    public string n() { return be(linkKey); } /* link */
    public string o() { return be(managingEditorKey); } /* managingEditor */
    public string p() { return be(pubDateKey); } /* pubDate */
    public string j() { return be(skipDaysKey); } /* skipDay */
    public string l() { return be(skipHoursKey); } /* skipHour */
    public string m() { return be(textInputDescriptionKey); } /* textInputDescription */
    public string g() { return be(textInputLinkKey); } /* textInputLink */
    public string i() { return be(textInputNameKey); } /* textInputName */
    public string x() { return be(textInputTitleKey); } /* textInputTitle */
    public string w() { return be(titleKey); } /* title */
    public string r() { return be(ttlKey); } /* ttl */
    public string b() { return be(webMasterKey); } /* webMaster */


    // setter methods

    public void a7(string value) { bg(categoryKey, value); } /* category */
    /// <summary>
    /// The constructor and cu reach title, description, generator and docs through a2, a6, a3 and
    /// a4.
    /// </summary>
    public void ar(string value) { bg(categoryDomainKey, value); } /* categoryDomain */
    public void au(string value) { bg(channelTitleKey, value); } /* channelTitle */
    public void a6(string value) { bg(descriptionKey, value); } /* channelDescription */
    public void a4(string value) { bg(docsKey, value); } /* channelDocs */
    public void a3(string value) { bg(generatorKey, value); } /* channelGenerator */
    public void aq(string value) { bg(imageDescriptionKey, value); } /* imageDescription */
    public void ay(string value) { bg(imageHeightKey, value); } /* imageHeight*/
    public void az(string value) { bg(imageLinkKey, value); } /* imageLink */
    public void a5(string value) { bg(imageTitleKey, value); } /* imageTitle */
    public void a8(string value) { bg(imageUrlKey, value); } /* imageURL */
    public void av(string value) { bg(imageWidthKey, value); } /* imageWidth */
    public void at(string value) { bg(languageKey, value); } /* language */
    public void a0(string value) { bg(lastBuildDateKey, value); } /* lastBuildDate */
    public void @as(string value) { bg(linkKey, value); } /* link */
    public void ap(string value) { bg(managingEditorKey, value); } /* managingEditor */
    public void a1(string value) { bg(pubDateKey, value); } /* pubDate */
    public void ax(string value) { bg(skipDaysKey, value); } /* skipDay */
    public void a9(string value) { bg(skipHoursKey, value); } /* skipHour */
    public void a2(string value) { bg(titleKey, value); } /* title */
    public void ao(string value) { bg(ttlKey, value); } /* ttl */
    public void aw(string value) { bg(webMasterKey, value); } /* webMaster */


    /// <summary>
    /// Emits the image block only when the title (h), url (c) and link (v) are all non-empty.
    /// Description, height and width are each added only if non-empty. Every fragment is a plain
    /// string ending in CRLF, built from the getter values as they stand. Example: title "Logo",
    /// url "u" and link "l" with nothing else give &lt;image&gt;, &lt;title&gt;Logo&lt;/title&gt;,
    /// &lt;url&gt;u&lt;/url&gt;, &lt;link&gt;l&lt;/link&gt; and &lt;/image&gt; on separate lines.
    /// </summary>
    public void bk(nsoftware.core.j2cs.ipw81d writer) {
        // Write out an image tag if necessary.
        if ((h().Length != 0) && (c().Length != 0) && (v().Length != 0)) {
            writer.k("<image>\r\n" + "<title>" + h() + "</title>\r\n");
            writer.k("<url>" + c() + "</url>\r\n");
            writer.k("<link>" + v() + "</link>\r\n");

            if ((d().Length > 0)) {
                writer.k("<description>" + d() + "</description>\r\n");
            }
            if ((z().Length > 0)) {
                writer.k("<height>" + z() + "</height>\r\n");
            }
            if ((f().Length > 0)) {
                writer.k("<width>" + f() + "</width>\r\n");
            }
            writer.k("</image>\r\n");

        }
    }
    
    /// <summary>
    /// Follows the same pattern: description (m), link (g), name (i) and title (x) must all be
    /// non-empty, or nothing is emitted. The opening tag is lowercase &lt;textinput&gt;, and the
    /// closing tag rides on the last fragment.
    /// </summary>
    public void bj(nsoftware.core.j2cs.ipw81d writer) {
        // Write out a text input tag if necessary.
        if ((m().Length != 0) && (g().Length != 0) && (i().Length != 0) && (x().Length != 0)) {
            writer.k("<textinput>\r\n" + "<description>" + m() + "</description>\r\n");
            writer.k("<link>" + g() + "</link>\r\n");
            writer.k("<name>" + i() + "</name>\r\n");
            writer.k("<title>" + x() + "</title>\r\n</textinput>\r\n");

        }
    }
    
    /// <summary>
    /// Starts from a default-constructed channel, which has already passed through cu() and the
    /// empty title and description setters. It then adds this channel's children in index order
    /// from 0 to ad()-1.
    /// </summary>
    public override object Clone() {
        // Clone the channel.
        ipw81f4 copy = new ipw81f4();
        for(int j=0;(j < ad());j++) {
            // Children that implement ICloneable are cast to ipw81f5 and cloned. Any other child
            // is added as the same object, so both channels share it.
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
