/*
 * Builds a DNS question for one host name and parses the reply into three record lists: answers,
 * authority and additional. m encodes the question and then waits until cq has set a status
 * description and finished handing the reply on. cq decodes the header, walks past the questions,
 * files each resource record by its position into recordSets, and then raises the response event
 * through ng. Fields are not decoded here. Each stored ipw81f9 keeps the reply bytes plus an
 * offset, and k5 asks it for a field by name. processingResponse keeps a new query from clearing
 * the lists while a reply is still being delivered.
 */
using System;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
	/// <summary>
	/// Performs DNS queries over UDP and parses the responses.
	/// </summary>
	class ipw81d0 : ipw81c9
	{
		private string queryName = ipw81cx.d;
		/// <summary>
		/// Numeric DNS type for the question. The value 100 is not sent as is: m turns the host
		/// into a reverse-lookup name and asks for type 12 instead.
		/// </summary>
		private int queryType = 1;
		private bool recursive = true;
		private int queryState = 1;
		/// <summary>
		/// Picks which entry of recordSets dw returns.
		/// </summary>
		private int recordSource = 0;
		/// <summary>
		/// Reply code from the low four bits of header byte 3, or 100 when a reply with no error
		/// had no answer or authority records.
		/// </summary>
		private int statusCode = 0;
		/// <summary>
		/// Reset empties it and cq fills it, so m treats an empty value as "no reply yet".
		/// </summary>
		private string statusDescription = ipw81cx.d;
		/// <summary>
		/// Receives the raw reply in cq and is the buffer ReadName walks when expanding names.
		/// </summary>
		private ipw81bh responseBuffer = new ipw81bh();
		/// <summary>
		/// Index 0 holds answers, 1 holds authority records and 2 holds additional records, each in
		/// reply order.
		/// </summary>
		private j2cs.ipw81b[] recordSets = new j2cs.ipw81b[3];
		/// <summary>
		/// Set just before ng raises the event and cleared in cq's finally block; m spins on it
		/// before Reset and after sending.
		/// </summary>
		private bool processingResponse = false;
		/// <summary>
		/// The owner, if it is an ipw81cn. ng and de forward to it and do nothing when it is null.
		/// </summary>
		private ipw81cn eventSink = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ipw81d0(Object owner, Object parameter) : base(owner, parameter)
		{
      int index;
			// Only an owner of type ipw81cn receives events.
			if (owner is ipw81cn)
				eventSink = (ipw81cn)owner;
			// Every slot gets a list, so Reset and cq never meet a null entry.
			for (index = 0; index < recordSets.Length; index++)
				recordSets[index] = new j2cs.ipw81b();

      iz(true);
      Reset();
      try
			{
				// An ipw81ex thrown by i2 is swallowed, so construction still succeeds.
				i2(true);
			}
			catch(ipw81ex){}
		}

    /// <summary>
    /// Clears the results of the previous query.
    /// </summary>
    private void Reset()
    {
      statusCode = 0;
      statusDescription = ipw81cx.d;
      queryState = 1;
      // Each of the three lists is emptied, and statusDescription goes back to empty so m waits
      // for the next reply.
      for (int index = 0; index < recordSets.Length; index++)
      {
        recordSets[index].Clear();
      }
    }

		public new void  k(string value)
		{
			// When ek() is true, i5(false) runs before the value reaches the base k.
			if (ek())
				i5(false);
			base.k(value);
		}

		/// <summary>
		/// Returns the record set selected by the record source.
		/// </summary>
    public j2cs.ipw81b dw()
    {
      // Returns the list object itself, so a caller holding it sees it emptied by the next query's
      // Reset.
      return recordSets[du()];
    }

		/// <summary>
		/// Parses a specific field in the Nth record (where N is the given index). 
		/// </summary>
    public string k5(int recordIndex, string fieldName)
    {
      j2cs.ipw81b records;

      records = dw();
      // Valid indexes run from 0 up to but not including records.ad(); anything else raises 220.
      if (!(recordIndex >= 0 && recordIndex < records.ad()))
      {
        string message = "Invalid record index (out of range).";
        throw new ipw81ex(220, message);
      }
      // ap on the stored record selects the named field and decodes it from the reply bytes; the
      // result then passes through ipw81gf.ca.
      return ipw81gf.ca(((ipw81f9)(records.am(recordIndex))).ap(fieldName));
    }
    
    /// <summary>
    /// Sets the type of query to perform.
    /// </summary>
    public void ck(int type)
    {
      queryType = type;
    }

    /// <summary>
    /// Gets the type of query to perform.
    /// </summary>
    public int dx()
    {
      return queryType;
    }
    
    public void iz(bool value)
    {
      recursive = value;
    }

    public bool dy()
    {
      return recursive;
    }
    
    
    public int dz()
    {
      return statusCode;
    }
    
    public string ds()
    {
      return statusDescription;
    }

    public int du()
    {
      return recordSource;
    }
    
    /// <summary>
    /// Sets the specific source of the fields in the records.
    /// </summary>
    public void cl(int source)
    {
      // Values outside 0..3 raise 222 and leave the current source unchanged.
      if (!(source >= 0 && source <= 3))
      {
        string message = "Invalid record source.";
        throw new ipw81ex(222, message);
      }
      recordSource = source;
    }

		public void  dv()
		{
			this.bc();
		}

    /// <summary>
    /// Sends a query to the DNS Server.
    /// </summary>
    public void m(string host)
    {
      // ipw81s.c and ipw81s.b on this.w bracket the whole query, and b sits in finally so it runs
      // even when the method throws.
      j2cs.ipw81s.c(this.w);
      try
      {
        // Waits out delivery of a previous reply before Reset empties the lists that delivery is
        // reporting on.
        while (processingResponse)
          this.hw();
        this.Reset();
        this.queryName = ipw81gf.ax(host);
        // An empty name sends nothing: i5(false) runs and the method returns with the status Reset
        // left behind.
        if (this.queryName.Length == 0)
        {
          this.i5(false);
          return;
        }
        // Fails with 224 before anything is built when d4() is empty.
        if (this.d4().Length == 0)
        {
          string message = "Could not determine DNS Server address. Please supply in DNSServer property.";
          throw new ipw81ex(224, message);
        }
        if (!this.ek())
          this.i5(true);
        int type = this.queryType;
        // Pseudo-type 100 maps the host to its in-addr.arpa or ip6.arpa name and queries type 12
        // (PTR).
        switch (type)
        {
          case 100:
            this.queryName = this.GetReverseName(this.queryName);
            type = 12;
            break;
        }
        // The twelve header values are: the ID from base.c (high byte, then low byte), a flags
        // byte whose value 1 is the recursion-desired bit, a zero byte, then a question count of 1
        // and zero answer, authority and additional counts.
        ipw81bh packet = new ipw81bh();
        packet.q((byte)((base.c & 65280) >> 8));
        packet.q((byte)((base.c & 255)));
        packet.q((byte)(this.recursive ? 1 : 0));
        packet.q(0);
        packet.q(0);
        packet.q(1);
        packet.q(0);
        packet.q(0);
        packet.q(0);
        packet.q(0);
        packet.q(0);
        packet.q(0);
        byte end;
        byte[] nameBytes = ipw81gf.at(this.queryName);
        for (end = 0; end < nameBytes.Length; )
        {
          byte start;
          for (start = end; (end < nameBytes.Length) && (nameBytes[end] != 46); end++) ;
          packet.q((byte)((end - start)));
          packet.u(nameBytes, start, end);
          // Steps over the dot. A trailing dot just ends the loop without adding an empty part.
          if (end < nameBytes.Length)
            end++;
        }
        packet.q(0);
        // QTYPE is written as 0 and then the low byte of type, followed by QCLASS 0, 1 (the
        // Internet class).
        packet.q(0);
        packet.q((byte)type);
        packet.q(0);
        packet.q(1);
        // The ID advances for the next query and is kept to 15 bits, so 32767 wraps to 0.
        base.c++;
        base.c &= 32767;
        this.hu();
        this.ie(packet.e());
        // When hv() is positive, keeps calling hw() until cq has set a description and has cleared
        // processingResponse.
        if (this.hv() > 0)
        {
          while (this.statusDescription.Length == 0 || processingResponse)
            this.hw();
        }
      }
      finally
      {
        j2cs.ipw81s.b(this.w);
      }
		}

		private string GetReverseName(string address)
		{
			j2cs.ipw81a tokens = new j2cs.ipw81a(address, ".");
			string name = "";
			try
			{
				for (int part = 0; part < 4; part++)
				{
					int octet = ipw81gf.au(tokens.b());
					name = "" + octet + "." + name;
				}
				name += "in-addr.arpa";
			}
			catch (System.Exception)
			{
				name = "";
			}
			if (name.Length == 0)
			{
				// Each group is padded to four hex digits and every digit is prepended, so the
				// nibbles come out reversed. If the split yields 2001, db8, an empty group and 1,
				// then 3 groups are non-empty and the empty one adds 8 - 3 = 5 zero groups. The
				// result starts 1.0.0.0. and ends 8.b.d.0.1.0.0.2.ip6.arpa.
				string[] groups = ipw81gf.cz(address, ":", true, true);
				try
				{
					int groupCount = 0;
					for (int index = 0; index < groups.Length; index++)
						if (groups[index].Length > 0)
							groupCount++;
					for (int index = 0; index < groups.Length; index++)
					{
						string group = groups[index];
						if (group.Length == 0)
						{
							// An empty group at the first or last position is skipped; an empty
							// group in any other position supplies the missing zero groups.
							if (index == 0 || index == (groups.Length - 1))
                continue;
              int count;
							for (count = 0; count < (8 - groupCount); count++)
								name = "0.0.0.0." + name;
						}
						else
						{
							int digit;
							for (digit = (4 - group.Length); digit > 0; digit--)
								name = "0." + name;
							for (digit = 0; digit < group.Length; digit++)
								name = "" + group[digit] + "." + name;
						}
					}
					name += "ip6.arpa";
				}
				catch (System.Exception)
				{
					name = "";
				}
			}
			// Neither form could be parsed, so the method fails with 225.
			if (name.Length == 0)
			{
				throw new ipw81ex(225, "Could not parse address <" + address + ">.");
			}
			return name;
		}

    /// <summary>
    /// Parses the 12-byte header, walks past the questions, then reads at most 256 resource
    /// records. Each record is stored as an ipw81f9 that points into response rather than as
    /// decoded text.
    /// </summary>
    public override void cq(byte[] response, string remoteHost, int remotePort)
    {
      int index, recordSet;
      ipw81bh questionName;
      int offset = 0;
      int queryId, authoritative, questionCount, answerCount, authorityCount, additionalCount;
      int questionType, questionClass;
      ipw81bh recordName;
      int recordType;
      long recordClass;
      int ttl, dataLength;

      try
      {
        // Set first, so the wait in m ends even when the reply is too short or parsing throws.
        statusDescription = "OK";
        questionName = new ipw81bh();

        if (!(response.Length >= 12))
        {
          return;
        }
        
        //Parse the Header section.
        queryId = (response[offset++] & 255) * 256 + (response[offset++] & 255);

        // Bit 0x04 of byte 2 is the authoritative-answer flag; the low four bits of byte 3 are the
        // reply code.
        authoritative = (response[offset++] & 4);
        statusCode = (response[offset++] & 15);

        questionCount = (response[offset++] & 255) * 256 + (response[offset++] & 255);
        answerCount = (response[offset++] & 255) * 256 + (response[offset++] & 255);
        authorityCount = (response[offset++] & 255) * 256 + (response[offset++] & 255);
        additionalCount = (response[offset++] & 255) * 256 + (response[offset++] & 255);
        responseBuffer.w(response, response.Length);
        // Questions are walked only to move offset forward. questionName ends up holding the name
        // read last, which is what the event reports.
        for (index = 0; index < questionCount; index++)
        {
          offset = this.ReadName(responseBuffer, offset, questionName);
          // A reply cut off inside a question stops the walk, and the record loop starts from that
          // offset.
          if (offset + 4 > response.Length)
            break;
          questionType = (response[offset++] & 255) * 256 + (response[offset++] & 255);
          questionClass = (response[offset++] & 255) * 256 + (response[offset++] & 255);
        }
        if (statusCode != 0)
        {
          switch (statusCode)
          {
            case 1:
              statusDescription = "Format error";
              break;
            case 2:
              statusDescription = "Server failure";
              break;
            case 3:
              statusDescription = "Name error";
              break;
            case 4:
              statusDescription = "Not implemented";
              break;
            case 5:
              statusDescription = "Refused";
              break;
            default:
              statusDescription = "Unknown Error";
              break;
          }
        }
        else if (answerCount + authorityCount == 0)
        {
          statusCode = 100;
          statusDescription = "No records were found.";
        }
        // Records are counted across all three sections. The loop stops at their total or at 256,
        // whichever comes first.
        for (index = recordSet = 0; index < 256; index++)
        {
          if (index >= answerCount + authorityCount + additionalCount)
            break;
          ipw81bh nameBuffer = new ipw81bh();
          offset = this.ReadName(responseBuffer, offset, nameBuffer);
          recordName = nameBuffer;
          // A record whose fixed 10 bytes or whose data runs past the end stops parsing; records
          // already stored are kept.
          if (offset + 10 > response.Length)
            break;
          recordType = (response[offset++] & 255) * 256 + (response[offset++] & 255);
          recordClass = (response[offset++] & 255) * 256 + (response[offset++] & 255);
          // The TTL is the 32-bit big-endian value in the next four bytes.
          ttl = (response[offset++] & 255) * 256 * 256 * 256 + (response[offset++] & 255) * 256
              * 256 + (response[offset++] & 255) * 256 + (response[offset++] & 255);
          dataLength = (response[offset++] & 255) * 256 + (response[offset++] & 255);
          if (offset + dataLength > response.Length)
            break;
          // The running index decides the section. With 2 answers, 1 authority and 3 additional
          // records, indexes 0-1 go to set 0, index 2 to set 1 and indexes 3-5 to set 2.
          if (index < answerCount)
            recordSet = 0;
          else if (index < answerCount + authorityCount)
            recordSet = 1;
          else if (index < answerCount + authorityCount + additionalCount)
            recordSet = 2;
          // The record is given response itself with this data offset and length, so later field
          // decoding reads from this same array.
          this.recordSets[recordSet].Add(new ipw81f9(response, offset, dataLength, recordName.f(), ttl, recordType));

          offset += dataLength;

        }
        // Marks delivery as in progress before ng, so m keeps waiting until the finally block
        // clears the flag.
        processingResponse = true;
        this.ng(queryId, questionName.f(), statusCode, statusDescription, authoritative != 0);
      }
      finally
      {
        // i5(false) runs only when the cast base's d is positive and a status has been set; errors
        // from it are swallowed.
        if (((ipw81c3)this).d > 0 && statusDescription.Length > 0)
        {
          try 
          {
            i5(false);
          }
          catch (ipw81ex) {}
        }
        processingResponse = false;
        ipw81d2.f(this.w);
      }
    }

    /// <summary>
    /// Reads a possibly compressed name at offset into name and returns the offset just past it in
    /// the reply.
    /// </summary>
    private int ReadName(ipw81bh buffer, int offset, ipw81bh name)
    {
      name.c();
      return this.ReadNameParts(buffer, offset, name);
    }

    private int ReadNameParts(ipw81bh buffer, int offset, ipw81bh name)
    {
      return this.ReadNameParts(buffer, offset, name, offset);
    }

    /// <summary>
    /// A zero byte ends the name and returns offset + 1. A byte with either top bit set starts a
    /// two-byte pointer with a 14-bit target: C0 0C points to 12. The pointer is followed only when
    /// it lies before limit, the start of the current jump, so chains must move backward and cannot
    /// loop; the caller resumes two bytes on. Any other byte is a label length. Running off the
    /// buffer returns its length, which ends the caller's loops.
    /// </summary>
    private int ReadNameParts(ipw81bh buffer, int offset, ipw81bh name, int limit)
    {
      int length = buffer.a();
      if (offset >= length || offset < 0)
        return length;
      byte[] bytes = buffer.e();
      if (bytes[offset] == 0)
        return offset + 1;
      if ((bytes[offset] & 192) != 0)
      {
        if (offset + 1 >= length)
          return length;
        int pointer = 0;
        pointer = 256 * (bytes[offset] & 63) + (bytes[offset + 1] & 255);
        if (pointer < limit)
          this.ReadNameParts(buffer, pointer, name, pointer);
        return offset + 2;

      }
      else
      {
        int labelEnd = offset + 1 + (bytes[offset] & 255);
        if (labelEnd > length)
          return length;
        if (name.a() > 0)
        {
          name.q(46);

        }
        name.u(bytes, offset + 1, labelEnd);
        return this.ReadNameParts(buffer, labelEnd, name, limit);
      }
    }
    
		/// <summary>
		/// Forwards a parsed reply to eventSink. With no sink the reply is not reported anywhere.
		/// </summary>
		public void  ng(int queryId, string domain, int code, string description, bool authoritative)
		{
			if (eventSink != null)
			{
				eventSink.bx(queryId, domain, code, description, authoritative);
			}
		}

		/// <summary>
		/// Forwards an error code and text to eventSink through the two-argument bx.
		/// </summary>
		public override void  de(int code, string description)
		{
			if (eventSink != null)
			{
				eventSink.bx(code, description);
			}
		}

    }
}
