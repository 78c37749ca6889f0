/*
 * Represents one DNS resource record as a view into the reply it came from, and turns its typed
 * fields into text when asked. A static table indexed by type number gives each listed type its
 * name and ordered field names. j, h and f read that table and give 0 or an empty string for types
 * not in it. A caller selects a field with bs, or by name with ap, and br decodes it from the
 * stored bytes into fieldValue. br decodes only while fieldValue.a() is 0, and bs calls
 * fieldValue.c() when the selection changes, so the decoded text persists between calls.
 * ReadLabels expands names by following compression pointers into earlier parts of the packet.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
	class ipw81f9 : ipw81fd
	{
		/// <summary>
		/// Indexed by DNS type number; a null slot is a type this class cannot name. The order of
		/// each field list is the field index br uses: for index 15 (MX), PREFERENCE is 0 and
		/// EXCHANGE is 1.
		/// </summary>
		static ipw81bx[] recordTypes;
		static ipw81f9()
		{
			recordTypes = new ipw81bx[256];
			for (int index = 0; index < 256; index++)
				recordTypes[index] = null;
			recordTypes[0x1] = new ipw81bx("A", new string [] {"ADDRESS"});
			recordTypes[0x2] = new ipw81bx("NS", new string [] {"DNAME"});
			recordTypes[0x3] = new ipw81bx("MD", new string [] {"MADNAME"});
			recordTypes[0x4] = new ipw81bx("MF", new string [] {"MADNAME"});
			recordTypes[0x5] = new ipw81bx("CNAME", new string [] {"CNAME"});
			recordTypes[0x6] = new ipw81bx("SOA", new string [] { "MNAME", "RNAME", "SERIAL", "REFRESH", "RETRY", "EXPIRE", "MINIMUM" });
			recordTypes[0x7] = new ipw81bx("MB", new string [] {"MADNAME"});
			recordTypes[0x8] = new ipw81bx("MG", new string [] {"MGMNAME"});
			recordTypes[0x9] = new ipw81bx("MR", new string [] {"NEWNAME"});
			recordTypes[0xa] = new ipw81bx("NULL", new string [] {});
			recordTypes[0xb] = new ipw81bx("WKS", new string [] {"ADDRESS", "PROTOCOL", "SERVICEMAP"});
			recordTypes[0xc] = new ipw81bx("PTR", new string [] {"PTRDNAME"});
			recordTypes[0xd] = new ipw81bx("HINFO", new string [] {"CPU", "OS"});
			recordTypes[0xe] = new ipw81bx("MINFO", new string [] {"RMAILBX", "EMAILBX"});
			recordTypes[0xf] = new ipw81bx("MX", new string [] {"PREFERENCE", "EXCHANGE"});
			recordTypes[0x10] = new ipw81bx("TXT", new string [] {"TXT"});
			recordTypes[0x11] = new ipw81bx("RP", new string [] { "MBOXDNAME", "TXTDNAME" });
			recordTypes[0x12] = new ipw81bx("AFSDB", new string [] { "SUBTYPE", "HOSTNAME" });
			recordTypes[0x13] = new ipw81bx("X25", new string [] { "PSDNADDRESS" });
			recordTypes[0x14] = new ipw81bx("ISDN", new string [] { "ISDNADDRESS" });
			recordTypes[0x15] = new ipw81bx("RT", new string [] { "PREFERENCE", "INTERMEDIATE" });
			recordTypes[0x1c] = new ipw81bx("AAAA", new string [] { "ADDRESS" });
			recordTypes[0x21] = new ipw81bx("SRV", new string [] { "PRIORITY", "WEIGHT", "PORT", "TARGET" });
			recordTypes[0x23] = new ipw81bx("NAPTR", new string [] { "ORDER", "PRIORITY", "FLAGS", "SERVICES", "REGEXP", "REPLACEMENT" });
			recordTypes[0x26] = new ipw81bx("A6", new string [] { "PREFIX_LEN", "ADDRESS_SUFFIX", "PREFIX_NAME" });
			recordTypes[0x27] = new ipw81bx("DNAME", new string [] { "DNAME" });
			}
		/// <summary>
		/// Stays -1 until bs selects a field; h uses it to index the field-name list.
		/// </summary>
		private int fieldIndex = -1;
		/// <summary>
		/// Holds the whole reply, not just this record's data, so names inside the data can point
		/// back to earlier names.
		/// </summary>
		private byte[] packet = null;
		/// <summary>
		/// Start of this record's data within packet. dataLength is used only by type 11, to find
		/// where the port bitmap ends.
		/// </summary>
		private int dataOffset = 0;
		private int dataLength = 0;
		private string recordName = "";
		private int recordTtl = 0;
		private int recordType = 0;
		private ipw81bh fieldValue = new ipw81bh();

		public ipw81f9()
		{
		}

		/// <summary>
		/// Keeps the array reference itself, so fields are decoded from the caller's array and not
		/// from a copy.
		/// </summary>
		public ipw81f9(byte[] data, int offset, int length, string name, int ttl, int type)
		{
			packet = data;
			dataOffset = offset;
			dataLength = length;
			recordName = name;
			recordTtl = ttl;
			recordType = type;
		}
    public byte[] e()
		{
			return packet;
		}
    public string i()
    {
      return recordName;
    }
    /// <summary>
    /// Guards the table lookups in j, h and f: types outside 1..255, or with no table entry, count
    /// as unknown.
    /// </summary>
    private bool IsKnownType()
		{
			return ((recordType > 0) && (recordType < 256) && (recordTypes[(int)(recordType)] != null));
		}
    /// <summary>
    /// Gives 0 for unknown types, so bs rejects every index for them.
    /// </summary>
    public int j()
		{
			return IsKnownType() ? recordTypes[(int)(recordType)].b : 0;
		}
    public int b()
		{
			return fieldIndex;
		}
    /// <summary>
    /// Error 221 unless index is within 0..j()-1. Reselecting the same index keeps the current
    /// fieldValue.
    /// </summary>
    public void bs(int index)
		{
			if (!((index >= 0) && (index < j())))
			{
				throw new ipw81ex(221, "Field index out of range.");
			}
			if (fieldIndex != index)
			{
				fieldIndex = index;
				fieldValue.c();
			}
		}
    public string h()
		{
			return IsKnownType() ? recordTypes[(int)(recordType)].c[fieldIndex] : "";
		}
    public int c()
		{
			return recordTtl;
		}
    public int g()
		{
			return recordType;
		}
    public string f()
		{
			return IsKnownType() ? recordTypes[(int)(recordType)].a : "";
		}
    /// <summary>
    /// Decodes, or returns the held text for, the currently selected field.
    /// </summary>
    public byte[] d()
    {
      return br(fieldIndex);

    }
    /// <summary>
    /// Names are compared with ipw81gf.c7. A match selects that field and decodes it; no match
    /// raises 221.
    /// </summary>
    public byte[] ap(string fieldName)
    {
      string[] names = recordTypes[(int)(recordType)].c;
      for (int index = 0; index < names.Length; index++)
      {
        if (ipw81gf.c7(fieldName, names[index]))
        {
          bs(index);
          return br(index);
        }
      }
      throw new ipw81ex(221, "No such field exists for this record type.");
    }
    /// <summary>
    /// Decodes only while fieldValue.a() is 0; otherwise it returns the held text whatever field
    /// says. position walks the data from dataOffset. For types with several fields, the fields
    /// before the wanted one are decoded and then overwritten, because their lengths decide where
    /// the later fields start.
    /// </summary>
    public byte[] br(int field)
    {
      int position;
      if (fieldValue.a() == 0)
      {
        position = dataOffset;
        switch (recordType)
        {
          case 1:
            // Four bytes as dotted decimal: C0 00 02 05 gives 192.0.2.5.
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255)));
            break;
          // Types whose data is a single name: NS, MD, MF, CNAME, MB, MG, MR, PTR and DNAME.
          case 2:
          case 3:
          case 4:
          case 5:
          case 7:
          case 8:
          case 9:
          case 12:
          case 39:
            position = ReadDomainName(packet, position, fieldValue);
            break;
          case 28:
            byte[] colon = ipw81gf.at(":");
            byte[] doubleColon = ipw81gf.at("::");
            int end = position + 16;
            while (position < end)
            {
              if ((position == end - 4) && (fieldValue.a() == 2))
              {
                fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
                fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
                fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
                fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255)));
                position += 2;
                continue;
              }
              if (ipw81gf.cq(packet, position, 2) == 0)
              {
                if (fieldValue.a() == 0)
                {
                  fieldValue.ab(doubleColon);
                  position += 2;
                }
                else if (fieldValue.aa(doubleColon) == (fieldValue.a() - 2))
                {
                  position += 2;
                  continue;
                }
                else if (fieldValue.aa(colon) == (fieldValue.a() - 1))
                {
                  fieldValue.ab(colon);
                  position += 2;
                }
                else
                {
                  fieldValue.ab(doubleColon);
                  position += 2;
                }
              }
              else
              {
                int group = ipw81gf.cq(packet, position, 2);
                string hex = ipw81gf.bs(group);
                fieldValue.ag(hex);
                if (position < (end - 2))
                  fieldValue.ab(colon);
                position += 2;
              }
            }
            break;
          // MNAME and RNAME are names. SERIAL, REFRESH, RETRY, EXPIRE and MINIMUM are 4-byte
          // numbers, and each replaces the previous field's text until the requested one is
          // reached.
          case 6:
            position = ReadDomainName(packet, position, fieldValue);
            if (field == 0)
              break;
            position = ReadDomainName(packet, position, fieldValue);
            if (field == 1)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 4)));
            position += 4;
            if (field == 2)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 4)));
            position += 4;
            if (field == 3)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 4)));
            position += 4;
            if (field == 4)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 4)));
            position += 4;
            if (field == 5)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 4)));
            position += 4;
            break;
          // Only the first length-prefixed string is taken: one count byte, then that many bytes.
          case 16:
          case 19:
          case 20:
            fieldValue.c();
            fieldValue.ab(ipw81gf.cv(packet, position + 1, packet[position] & 255));
            position += packet[position] + 1;
            break;
          // CPU and OS are two length-prefixed strings; the OS start is found from the CPU length.
          case 13:
            fieldValue.c();
            fieldValue.ab(ipw81gf.cv(packet, position + 1, packet[position] & 255));
            position += (packet[position] & 255) + 1;
            if(field == 0)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.cv(packet, position + 1, packet[position] & 255));
            position += (packet[position] & 255) + 1;
            break;
          // MINFO and RP hold two names in a row; the second replaces the first when field 1 is
          // wanted.
          case 14:
          case 17:
            position = ReadDomainName(packet, position, fieldValue);
            if (field == 0)
              break;
            position = ReadDomainName(packet, position, fieldValue);
            break;
          // MX, AFSDB and RT hold a 2-byte number followed by a name. ReadDomainName's c() drops
          // the number when field 1 is wanted.
          case 15:
          case 18:
          case 21:
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 2)));
            position += 2;
            if (field == 0)
              break;
            position = ReadDomainName(packet, position, fieldValue);
            break;
          // The address is written dotted, then comes one protocol byte, then a bitmap that runs
          // to the end of the data. Bits are read most significant first, and a set bit i lists
          // port i, with ports separated by spaces. A first byte 0x40 lists port 1, and a second
          // byte 0x80 lists port 8.
          case 11:
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255))).q(46);
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255)));
            if (field == 0)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + (packet[position++] & 255)));
            if (field == 1)
              break;
            fieldValue.c();
            const byte mask = 0x80;
            int port = 0;
            while (position < dataOffset + dataLength)
            {
              for (int bit = 0; bit < 8; bit++)
              {
                if ((packet[position] & (mask >> bit)) != 0)
                {
                  if (fieldValue.a() > 0)
                    fieldValue.q(32);
                  fieldValue.ab(ipw81gf.at("" + port));
                }
                port++;
              }
              position++;
            }
            break;
          // PRIORITY, WEIGHT and PORT are 2-byte numbers; TARGET is a name.
          case 33:
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 2)));
            position += 2;
            if (field == 0)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 2)));
            position += 2;
            if (field == 1)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 2)));
            position += 2;
            if (field == 2)
              break;
            position = ReadDomainName(packet, position, fieldValue);
            break;
          // ORDER and PRIORITY are numbers, FLAGS, SERVICES and REGEXP are length-prefixed
          // strings, and REPLACEMENT is a name.
          case 35:
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 2)));
            position += 2;
            if (field == 0)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.cq(packet, position, 2)));
            position += 2;
            if (field == 1)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.cv(packet, position + 1, packet[position] & 255));
            position += (packet[position] & 255) + 1;
            if (field == 2)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.cv(packet, position + 1, packet[position] & 255));
            position += (packet[position] & 255) + 1;
            if (field == 3)
              break;
            fieldValue.c();
            fieldValue.ab(ipw81gf.cv(packet, position + 1, packet[position] & 255));
            position += (packet[position] & 255) + 1;
            if (field == 4)
              break;
            position = ReadDomainName(packet, position, fieldValue);
            break;
          // PREFIX_LEN is one byte. The suffix then spans (128 - bits + 7) / 8 bytes, so 64 gives
          // 8 and 0 gives 16, and PREFIX_NAME follows the suffix.
          case 38:
            int bits = ipw81gf.cq(packet, position, 1);
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + bits));
            if (field == 0)
              break;
            position += 1;
            int suffixLength = (128 - bits + 7) / 8;
            fieldValue.c();
            fieldValue.ab(ipw81gf.at("" + ipw81gf.co(packet, position, suffixLength)));
            if (field == 1)
              break;
            position += suffixLength;
            ReadDomainName(packet, position, fieldValue);
            break;
          // Any type without a case, including NULL (10), raises 223.
          default:
            string message = "Unknown record type (can't parse fields).";
            throw new ipw81ex(223, message);

        }
      }
      return fieldValue.e();
    }

    /// <summary>
    /// Resets output through c() and returns the offset just after the name, which the multi-field
    /// cases use to find the next field.
    /// </summary>
    private static int ReadDomainName(byte[] data, int offset, ipw81bh output)
    {
      output.c();
      return ReadLabels(data, offset, output, true);
    }

		private static int ReadLabels(byte[] data, int offset, ipw81bh output, bool followLabels)
		{
			return ReadLabels(data, offset, output, followLabels, offset);
		}

		/// <summary>
		/// Uses the same pointer rule as the reply parser: a pointer is followed only when it lies
		/// before the start of the current jump. Returns data.Length when a read would run past the
		/// array.
		/// </summary>
		private static int ReadLabels(byte[] data, int offset, ipw81bh output, bool followLabels, int limit)
		{
			int pointer;
			if ((offset >= data.Length) || (offset < 0))
				return data.Length;
			if (data[offset] == 0)
			  return offset + 1;
			if ((data[offset] & 192) != 0)
			{
				if (offset + 1 >= data.Length)
					return data.Length;
				pointer = 256 * (data[offset] & 63) + data[offset + 1];
				if (pointer < limit)
					ReadLabels(data, pointer, output, followLabels, pointer);
				return offset + 2;
			} 
			else
			{
				int labelEnd = offset + 1 + data[offset];
				if (labelEnd > data.Length)
					return data.Length;
				if (output.a() > 0)
				{
					output.q(46);
				}
				output.u(data, offset + 1, labelEnd);
				if (!followLabels)
					return labelEnd;
				return ReadLabels(data, labelEnd, output, followLabels, limit);
			}
		}

		/// <summary>
		/// MemberwiseClone is shallow: the clone shares packet and fieldValue with this record, so
		/// decoding on one changes the text the other holds.
		/// </summary>
		public override object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
