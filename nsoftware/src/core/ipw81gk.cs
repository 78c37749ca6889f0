/*
 * Builds and sends a message whose text sits in part 0 of an ipw81b2 encoder, with attachments
 * kept in a separate list. c0 runs DoAction(1), which claims the idle state under the lock w,
 * prepares the message, and then raises cw(3). Preparation adds the attachments as parts and
 * encodes them to a temporary file or in memory, prefixed by a MIME preamble. A finally block then
 * deletes the temporary file, clears busy and resets the state. Events are passed on to the owner
 * when the parent is an ipw81q.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{

	internal class ipw81gk : ipw81ce
	{
		/// <summary>
		/// Set only when the parent is an ipw81q; each event override does nothing while this is
		/// null.
		/// </summary>
		private ipw81q owner;
		private ipw81b2 mimeEncoder;
		/// <summary>
		/// 0 means idle; DoAction(1) sets it to 1 and always resets it to 0.
		/// </summary>
		private int state = 0;
		/// <summary>
		/// Appended to base.c2(); it is replaced by mimeEncoder.du() only when there are
		/// attachments.
		/// </summary>
		private string contentTypeSuffix = ipw81cx.d;
		/// <summary>
		/// Set true only at the end of a successful PrepareMessage and cleared in DoAction's
		/// finally block; while it is true, k, l and PrepareMessage throw 166.
		/// </summary>
		private bool busy = false;
		private nsoftware.core.j2cs.ipw81e tempFile = null;
		private nsoftware.core.j2cs.ipw81b attachments = new nsoftware.core.j2cs.ipw81b();
		private int messageTextEncoding = 1;
		private bool overrideFilename = false;

		/*
		 * Public functions
		 */
		public ipw81gk(object parent, object context) : base(parent, context)
		{
    if (parent is ipw81q)
    {
        owner = (ipw81q)parent;
    }
    mimeEncoder = new ipw81b2((ipw81cl)null, context);
    mimeEncoder.cq(1000);
    try
    {
        // Adds part 0, which l fills with the text and dx reads; a failure here is ignored.
        mimeEncoder.d0().Add(new ipw81ds());
    }
    catch (ipw81ex)
    {
    }
    
		}

		/*
		 * Protected functions
		 */
		protected internal override string c6(ipw81bi setting)
		{
    // Handles MessageTextEncoding and OverrideFilename: when setting.c() is true the current value
    // is returned as a string, otherwise the value is stored and an empty result returned; all
    // other names go to the base.
    bool notMatched = !setting.a("MessageTextEncoding");
    if (!notMatched)
    {
        notMatched = !setting.c();
        if (!notMatched)
        {
            return ipw81cx.d + messageTextEncoding;
        }
        messageTextEncoding = setting.h();
    }
    else
    {
        notMatched = !setting.a("OverrideFilename");
        if (!notMatched)
        {
            notMatched = !setting.c();
            if (!notMatched)
            {
                return ipw81cx.d + dv();
            }
            i0(setting.i());
        }
        else
        {
            return base.c6(setting);
        }
    }
    return ipw81cx.d;
		}

		/*
		 * Public functions
		 */
		public void k(string fileName)
		{
    
    bool idle = !busy;
    if (!idle)
    {
        throw new ipw81ex(166, "Busy performing current action.");
    }
    // Adds an attachment built from a file name only.
    o4(new ipw81aq(fileName, "", (nsoftware.core.j2cs.ipw81n)null, ""));
		}

		/*
		 * Public functions
		 */
		public override void c0()
		{
    
    DoAction(1);
		}

		/*
		 * Public functions
		 */
		public void dy()
		{
    
    DoAction(0);
		}

		/*
		 * Public functions
		 */
		public bool dz()
		{
    return state == 0;
		}

		/*
		 * Protected functions
		 */
		protected internal override void c1()
		{
    // Clears the attachments before the base reset.
    if (attachments != null) attachments.Clear();
    base.c1();
		}

		/*
		 * Protected functions
		 */
		protected internal virtual bool du()
		{
    
    // Subclasses can return false to encode in memory instead of through a temporary file.
    return true;
		}

		/*
		 * Protected functions
		 */
		protected internal void ds()
		{
    
    // Does nothing if the message is already prepared, so a repeated call does not rebuild it.
    if (!busy)
        PrepareMessage(this.du());
		}

		/*
		 * Private functions
		 */
		private void PrepareMessage(bool useTempFile)
		{
    nsoftware.core.j2cs.ipw81b parts;
    int index;
    ipw81aq attachment;
    bool flag = !busy;
    if (!flag)
    {
        throw new ipw81ex(166, "Busy performing current action.");
    }
    mimeEncoder.cm(1);
    parts = mimeEncoder.d0();
    // Attachments are appended after part 0, in list order.
    for (index = 0; index < this.dt(); index++)
    {
        attachment = (ipw81aq)attachments.an(index);
        flag = !overrideFilename;
        if (!flag)
        {
            // With OverrideFilename on, each attachment's aq is set from its own n() before it is
            // added.
            attachment.aq(attachment.n());
        }
        parts.Add(attachment);
    }
    flag = this.dt() <= 0;
    if (!flag)
    {
        flag = !useTempFile;
        if (!flag)
        {
            // Creates a temporary file with prefix "ipw" and suffix "tmp" for the encoder's
            // output; DoAction deletes it afterward.
            tempFile = nsoftware.core.j2cs.ipw81e.a("ipw", "tmp");
            mimeEncoder.ie(ipw81gf.at(tempFile.j()));
            mimeEncoder.cn(3);
            contentTypeSuffix = mimeEncoder.du();
            base.l(ipw81cx.g + "This is a message encoded in MIME format." + ipw81cx.g + ipw81cx.g);
            b4(tempFile.j());
        }
        else
        {
            // In-memory case: the encoded bytes from d1(), converted with charset s.e(), follow
            // the preamble.
            mimeEncoder.ea();
            contentTypeSuffix = mimeEncoder.du();
            base.l(ipw81cx.g + "This is a message encoded in MIME format." + ipw81cx.g + ipw81cx.g + ipw81gf.bl(mimeEncoder.d1(), ((ipw81cx)this).s.e()));
        }
    }
    else
    {
        // With no attachments the body is the text of part 0 alone, and the content-type suffix is
        // left unchanged.
        base.l(this.dx());
        b4(ipw81cx.d);
    }
    // Reached only if preparation did not throw, so a failure leaves busy false.
    busy = true;
		}

		/*
		 * Private functions
		 */
		private void DoAction(int action)
		{
    
    // Action 0 calls bc() and action 1 sends; any other value does nothing.
    bool flag = !(action == 0);
    if (!flag)
    {
        bc();
    }
    else
    {
        flag = action == 1;
        if (!flag)
            return;
        // The lock makes the state check and set atomic, so a second concurrent send sees state 1
        // and throws 166.
        nsoftware.core.j2cs.ipw81s.c(((ipw81cx)this).w);
        try
        {
            flag = state == 0;
            if (!flag)
            {
                throw new ipw81ex(166, "Busy performing current action.");
            }
            ev();
            state = action;
        }
        finally
        {
            nsoftware.core.j2cs.ipw81s.b(((ipw81cx)this).w);
        }
        try
        {
            this.ds();
            // Raised after preparation; cw(2) follows once the state has been reset.
            cw(3);
        }
        finally
        {
            busy = false;
            flag = tempFile == null;
            if (!flag)
            {
                try
                {
                    tempFile.m();
                }
                catch (System.Exception)
                {
                    // A failed delete is reported through dr with code 304 instead of being
                    // thrown, so the state is still reset.
                    dr(new ipw81ex(304, "Could not delete temporary file \"" + tempFile.l() + "\"."));
                }
                tempFile = null;
            }
            nsoftware.core.j2cs.ipw81s.c(((ipw81cx)this).w);
            try
            {
                state = 0;
                cw(2);
            }
            finally
            {
                nsoftware.core.j2cs.ipw81s.b(((ipw81cx)this).w);
            }
        }
    }
		}

		/*
		 * Public functions
		 */
		public override string c2()
		{
    return base.c2() + contentTypeSuffix;
		}

		/*
		 * Public functions
		 */
		public nsoftware.core.j2cs.ipw81b dw()
		{
    return attachments;
		}

		/*
		 * Public functions
		 */
		public int dt()
		{
    return attachments.ad();
		}

		/*
		 * Public functions
		 */
		public bool dv()
		{
    return this.overrideFilename;
		}

		/*
		 * Public functions
		 */
		public void i0(bool value)
		{
    this.overrideFilename = value;
		}

		/*
		 * Public functions
		 */
		public void o4(ipw81aq attachment)
		{
    attachments.Add(attachment);
		}

		/*
		 * Public functions
		 */
		public string dx()
		{
    try
    {
        // Returns part 0 decoded with charset s.e(), or "" if the encoder throws.
        return ipw81gf.bl(mimeEncoder.cs(0), ((ipw81cx)this).s.e());
    }
    catch (ipw81ex)
    {
        return "";
    }
		}

		/*
		 * Public functions
		 */
		public void l(string text)
		{
    string defaultCharset;
    bool flag = !busy;
    if (!flag)
    {
        throw new ipw81ex(166, "Busy performing current action.");
    }
    defaultCharset = ipw81gf.e;
    // When c7 matches s.e() against ipw81gf.e, part 0 gets encoding 0; otherwise it gets
    // messageTextEncoding (1 by default), and the charset parameter is added only if s.e() is not
    // empty.
    flag = !ipw81gf.c7(defaultCharset, ((ipw81cx)this).s.e());
    if (!flag)
    {
        mimeEncoder.kp(0, 0);
        mimeEncoder.k9(0, "charset=\"" + ((ipw81cx)this).s.e() + "\"");
    }
    else
    {
        flag = ((ipw81cx)this).s.e().Length <= 0;
        if (!flag)
        {
            mimeEncoder.k9(0, "charset=\"" + ((ipw81cx)this).s.e() + "\"");
        }
        mimeEncoder.kp(0, this.messageTextEncoding);
    }
    mimeEncoder.k7(0, "text/plain");
    // A null text stores ipw81cx.b; any other text is converted through s.ap.
    mimeEncoder.ma(0, (object)(text == null ? ipw81cx.b : ((ipw81cx)this).s.ap(text)));
		}

		/*
		 * Public functions
		 */
		public override void c8(string name, int number, string text, string extra)
		{
    
    if (owner != null) owner.bp(name, number, text);
		}

		/*
		 * Public functions
		 */
		public override void c3(int code, string message)
		{
    
    if (owner != null) owner.bq(code, message);
		}

		/*
		 * Public functions
		 */
		public override void da(int index)
		{
    
    if (owner != null) owner.bp(index);
		}

		/*
		 * Public functions
		 */
		public override void db(int index, long position, byte[] data)
		{
    
    // The data argument is not used; the value is read again through m[index].a(position).
    if (owner != null) owner.bp(index, position, ((ipw81c8)this).m[index].a(position));
		}

		/*
		 * Public functions
		 */
		public override void dd(int index)
		{
    
    if (owner != null) owner.bq(index);
		}

		/*
		 * Public functions
		 */
		public override void de(int index, string text)
		{
    
    if (owner != null) owner.bp(index, text);
		}
	}
}
