/*
 * Reads, edits and writes RSS feed documents. Text loaded from a string, a file or a path handled
 * by the base class is decoded, stripped of a leading mark and parsed by xmlParser. ProcessNodes
 * then walks the elements into one channel object and a list of item objects. Properties are read
 * and written by paths such as "item[2]/title@href", which SplitPropertyPath and GetPropertyBox
 * resolve to a tag and an attribute. Edits set a modified flag, and dv rebuilds the XML text
 * through BuildDocument only when that flag or an item's own flag is set. Transport and parser
 * events go to eventSink when the socket object passed in is an ipw81gg.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
using System;
namespace nsoftware.core
{
	internal class ipw81di : ipw81gl, ipw81r, ipw81bw
	{
		private static string byteOrderMark;
		private static string[] rssVersions;
		private static int[] versionFlags;
		private static System.Collections.Hashtable channelElements;
		private static System.Collections.Hashtable extraElementsA;
		private static System.Collections.Hashtable extraElementsB;
		private static System.Collections.Hashtable itemElements;
		static ipw81di()
		{
			// Text that starts with this string has it removed before parsing.
			byteOrderMark = "ȹƇƑ";
			// Indexed by the version number that cr accepts, from 0 to 3. Index 0 produces no
			// version attribute when the document is built, and d0 defaults to index 3.
			rssVersions = new string[]
			{

				ipw81cx.d,


				"0.91",


				"0.92",


				"2.0"
				
			};
			versionFlags = new int[]
			{

				0,
				1,
				2,
				4
				
			};
			// The element tables map channel and item element names, including the image/ and
			// textInput/ sub-paths, to ipw81ek entries built from two numbers each.
			channelElements = new System.Collections.Hashtable();
			extraElementsA = new System.Collections.Hashtable();
			extraElementsB = new System.Collections.Hashtable();
			itemElements = new System.Collections.Hashtable();
			ipw81d2.b(channelElements, "title", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "link", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "description", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "language", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "copyright", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "managingEditor", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "webMaster", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "pubDate", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "lastBuildDate", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "docs", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "ttl", new ipw81ek(4, 0));
			ipw81d2.b(channelElements, "generator", new ipw81ek(4, 0));
			ipw81d2.b(channelElements, "rating", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "skipHours", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "skipDays", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "category", new ipw81ek(4, 0));
			ipw81d2.b(channelElements, "cloud", new ipw81ek(2, 0));
			ipw81d2.b(channelElements, "image/description", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "image/url", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "image/title", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "image/link", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "image/width", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "image/height", new ipw81ek(1, 0));
			ipw81d2.b(channelElements, "textInput/title", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "textInput/description", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "textInput/name", new ipw81ek(1, 1));
			ipw81d2.b(channelElements, "textInput/link", new ipw81ek(1, 1));
			ipw81d2.b(itemElements, "title", new ipw81ek(1, 1));
			ipw81d2.b(itemElements, "description", new ipw81ek(1, 1));
			ipw81d2.b(itemElements, "link", new ipw81ek(1, 0));
			ipw81d2.b(itemElements, "author", new ipw81ek(4, 0));
			ipw81d2.b(itemElements, "comments", new ipw81ek(4, 0));
			ipw81d2.b(itemElements, "pubDate", new ipw81ek(4, 0));
			ipw81d2.b(itemElements, "source", new ipw81ek(2, 0));
			ipw81d2.b(itemElements, "category", new ipw81ek(2, 0));
			ipw81d2.b(itemElements, "guid", new ipw81ek(4, 0));
			ipw81d2.b(itemElements, "enclosure", new ipw81ek(2, 0));
		}
		private ipw81f4 channel = new ipw81f4();
		private nsoftware.core.j2cs.ipw81b namespaces = new nsoftware.core.j2cs.ipw81b();
		private nsoftware.core.j2cs.ipw81b items = new nsoftware.core.j2cs.ipw81b();
		/// <summary>
		/// A value of -1 means no limit; any other value makes ProcessNodes keep only the first
		/// maxItems items.
		/// </summary>
		private int maxItems = -1;
		/// <summary>
		/// Index into rssVersions, kept within 0 to 3 by cr and set to 3 by d0.
		/// </summary>
		private int rssVersion = 0;												// RSS version
		private string xmlProlog = "";
		private byte[] documentData = ipw81cx.b;
		/// <summary>
		/// Set by edits to the channel properties, namespaces, items, version or prolog. Cleared by
		/// d0, BuildDocument and ParseDocument.
		/// </summary>
		private bool modified = false;
		private ipw81c xmlParser = null;
		private ipw81aa xmlHelper = null;
		private ipw81gg eventSink = null;
		/// <summary>
		/// The ValueFormat, limited to 0 or 1 by cn and passed to each item before it is written.
		/// </summary>
		public int aqz = 0;
		/// <summary>
		/// The converter starts as UTF-8. d0 then sets the defaults, and any ipw81ex it throws is
		/// ignored here.
		/// </summary>
		public ipw81di(object p_pSocket, object p_pParent) : base(p_pSocket, p_pParent)
		{
			if (p_pSocket is ipw81gg)
			{
				eventSink = (ipw81gg) p_pSocket;
			} // if
			this.cd(0L);
			xmlParser = new ipw81c(this, p_pParent);
			((ipw81cx)this).s.ar("UTF-8");
			xmlHelper = new ipw81aa(this, p_pParent);
			try
			{
				this.d0();
			}
			catch (ipw81ex)
			{
			}
		}
		public void q(string _Data)
		{
			documentData = ipw81gf.at(_Data);
			this.ParseDocument();
		}
		/// <summary>
		/// The document is rebuilt only when something changed. If BuildDocument throws, the text
		/// returned is the error's message instead of XML.
		/// </summary>
		public string dv()
		{
			if (this.IsModified())
			{
				try
				{
					this.BuildDocument();
				}
				catch (ipw81ex pEx)
				{
					documentData = ipw81gf.at(pEx.b());
				}
			} // if
			return ((ipw81cx)this).s.b8(documentData);
		}
		/// <summary>
		/// Items track their own change flag c, so an edit made directly on an item counts even
		/// while modified is false.
		/// </summary>
		private bool IsModified()
		{
			if (modified)
			{
				return true;
			} // if
			for (int i = 0; i < items.ad(); i++)
			{
				if (((ipw81f5) GetItem(i)).c)
				{
					return true;
				} // if
			} // for
			return false;
		}
		public void cr(int p_iVersion)
		{
			// Only 0 to 3 are accepted, matching the indexes of rssVersions; any other value
			// throws 230.
			if (!(p_iVersion >= 0 && p_iVersion <= 3))
			{
				throw new ipw81ex (230, "Invalid RSS version.");
			} // if
			rssVersion = p_iVersion;
			modified = true;
		}
		public int dx()
		{
			return rssVersion;
		}
		public ipw81gq cq(int p_iIndex)
		{
			cm(p_iIndex);
			return (ipw81gq) namespaces.am(p_iIndex);
		}
		/// <summary>
		/// The index must be below the namespace count. An empty slot gets a new blank namespace,
		/// so cq does not return null.
		/// </summary>
		internal void cm(int p_iIndex)
		{
			if (!(p_iIndex >= 0 && p_iIndex < namespaces.ad()))
			{
				throw new ipw81ex (232, "Invalid array index.");
			} // if
			if (namespaces.am(p_iIndex) == null)
			{
				namespaces.ai(new ipw81gq(), p_iIndex);
			}
		}
		public nsoftware.core.j2cs.ipw81b d1()
		{
			return namespaces;
		}
		public ipw81f4 dw()
		{
			return channel;
		}
		public void m8(ipw81f4 p_objValue)
		{
			channel = p_objValue;
		}
		public nsoftware.core.j2cs.ipw81b d2()
		{
			return items;
		}
		public int dz()
		{
			return items.ad();
		}
		private void CheckItemIndex(int p_iIndex)
		{
			if (!(p_iIndex >= 0 && p_iIndex < items.ad()))
			{
				throw new ipw81ex(232, "Invalid array index.");
			} // if
		}
		private ipw81fi GetItem(int p_iIndex)
		{
			this.CheckItemIndex (p_iIndex);
			return (ipw81fi) items.an(p_iIndex);
		}
		public void cn(int p_iValueFormat)
		{
			if (p_iValueFormat == 0 || p_iValueFormat == 1)
			{
				aqz = p_iValueFormat;
			}
			else
			{
				throw new ipw81ex (202, "Invalid value for ValueFormat.");
			} // if
		}
		public int dy()
		{
			return aqz;
		}
		/// <summary>
		/// For each name handled here, a true c() returns the current value; otherwise the value is
		/// stored and ipw81cx.d is returned. Only XMLProlog marks the document modified, and
		/// MaxItems takes effect at the next parse.
		/// </summary>
		protected internal override string c6(ipw81bi p_pConfigData)
		{
			if (p_pConfigData.a ("ValueFormat"))
			{
				if (p_pConfigData.c())
				{
					return ipw81cx.d + dy();
				} // if
				this.cn (p_pConfigData.h());
			}
			else if (p_pConfigData.a ("GetPropertyCount"))
			{
				// GetPropertyCount is read-only. The setting's g() value is a property path, and
				// the answer is the count that tag reports.
				return this.GetPropertyCount(p_pConfigData.g());
			}
			else if (p_pConfigData.a ("MaxItems"))
			{
				if (p_pConfigData.c())
				{
					return ipw81cx.d + maxItems;
				} // if
				maxItems = p_pConfigData.h();
			} // if
			else if (p_pConfigData.a ("XMLProlog"))
			{
				if (p_pConfigData.c())
				{
					return xmlProlog;
				} // if
				xmlProlog = p_pConfigData.d();
				modified = true;
			} // if
			else
			{
				return base.c6 (p_pConfigData);
			}
			return ipw81cx.d;
		}
		private string GetPropertyCount(string _PropertyPath)
		{
			// Split the property path, and get the ipw81f5 object for the specified tag in
			// the property path.

			string[] strPropertySplit = SplitPropertyPath(_PropertyPath);
			ipw81f5 pPropBoxData = this.GetPropertyBox(strPropertySplit[0]);

			// Return a count of the attributes in the ipw81f5 object.
			return pPropBoxData.bd(strPropertySplit[1]);
		}
		/// <summary>
		/// Returns the tag, the element path and the attribute. For "item[2]/title@href", the first
		/// slash gives the tag "item[2]" and the "@" separates "title" from "href". A path with no
		/// slash, or one that starts with a slash, is read as a channel property and kept whole, so
		/// "title" gives "channel", "title" and "".
		/// </summary>
		private string[] SplitPropertyPath(string _PropertyPath)
		{
			// By default, return "channel" as the tag name, and an empty item index.
			string[] strArrSplit = new string[3];
			int iTagNameEndLen = _PropertyPath.IndexOf("/");
			if (iTagNameEndLen <= 0)
			{
				strArrSplit[0] = "channel";
				iTagNameEndLen = 0;
			}
			else if (iTagNameEndLen > 0)
			{
				strArrSplit[0] = ipw81gf.c4(_PropertyPath, 0, iTagNameEndLen);
				_PropertyPath = ipw81gf.bp(_PropertyPath, iTagNameEndLen + 1);
			} // if

			// Find the attribute. By default, return an empty string indicating
			// the tag contents.
			iTagNameEndLen = _PropertyPath.IndexOf("@");
			if (iTagNameEndLen < 0)
			{
				strArrSplit[1] = _PropertyPath;
				strArrSplit[2] = "";
			}
			else
			{
				strArrSplit[1] = ipw81gf.c4(_PropertyPath, 0, iTagNameEndLen);
				strArrSplit[2] = ipw81gf.bp(_PropertyPath, iTagNameEndLen + 1);
			} // if
			return strArrSplit;
		}
		/// <summary>
		/// Paths that start with image or textinput, in any case, are moved under the channel. For
		/// example, "image/url" becomes "channel/image/url", which splits into the tag "channel"
		/// and the element "image/url".
		/// </summary>
		public string o(string _PropertyPath)
		{
			// If the property name starts with "image" or "textinput",
			// make sure it's prefaced with "channel/" to search correctly.
			if (_PropertyPath.ToLower().StartsWith("image") || _PropertyPath.ToLower().StartsWith("textinput"))
			{
				_PropertyPath = "channel/" + _PropertyPath;
			} // if

			// Split the path. Obtain the last valid tag with the specified name.
			string[] strPropertySplit = this.SplitPropertyPath (_PropertyPath);
			ipw81f5 pPropBoxData = this.GetPropertyBox (strPropertySplit[0]);
			ipw81f5 pTag = pPropBoxData.bb (strPropertySplit[1]);
			if (pTag == null)
			{
				throw new ipw81ex(233, "Invalid property name (" + _PropertyPath + ").");
			} // if

			// If there was an attribute pass, return the value of the attribute,
			// otherwise, return the contents of the tag.
			if (strPropertySplit[2].Length > 0)
			{
				string strAttribValue = pTag.bc(strPropertySplit[2]);
				if (strAttribValue == null)
				{
					throw new ipw81ex (233, ("Invalid attribute name (" + _PropertyPath + ")."));
				}
				return strAttribValue;
			}
			// With no attribute part, the tag's content from aa is returned.
			return pTag.aa();
		}// property

		/// <summary>
		/// Unlike a read, setting an attribute goes straight to bf with no check that the attribute
		/// already exists. Every write that gets past the tag lookup marks the document modified.
		/// </summary>
		public void j5(string _PropertyPath, string _PropertyValue)
		{
			// If the property name starts with "image", "textinput", make sure it's prefaced
			// with "channel/" to search correctly.
			if (_PropertyPath.ToLower().StartsWith("image") || _PropertyPath.ToLower().StartsWith("textinput"))
			{
				_PropertyPath = "channel/" + _PropertyPath;
			} // if

			// Split the path. Obtain the last valid tag with the specified name.
			string[] strPropertySplit = this.SplitPropertyPath (_PropertyPath);
			ipw81f5 pPropBoxData = this.GetPropertyBox (strPropertySplit[0]);
			ipw81f5 pTag = pPropBoxData.bb (strPropertySplit[1]);
			if (pTag == null)
			{
				throw new ipw81ex(233, "Invalid property name (" + _PropertyPath + ").");
			} // if

			// If there was an attribute pass, set the value of the attribute,
			// otherwise, set the contents of the tag.
			if (strPropertySplit[2].Length > 0)
			{
				pTag.bf (strPropertySplit[2], _PropertyValue);
			}
			else
			{
				pTag.ba (_PropertyValue);
			} // if
			modified = true;
		}// property
		/// <summary>
		/// The path is passed to az and the document bytes are then taken from f8. Nothing is
		/// parsed here, unlike w.
		/// </summary>
		public void p(string _Path)
		{
			az (_Path);
			documentData = ipw81gf.cf(f8());
		}// method
		/// <summary>
		/// The current document, rebuilt by dv if needed and encoded with the converter, goes to ig
		/// before base.au runs on the path. documentData is then replaced from f8.
		/// </summary>
		public void r(string _Path)
		{
			ig (((ipw81cx)this).s.ap(dv()));
			base.au(_Path);
			documentData = ipw81gf.cf(f8());
		}// method
		public void w(string path)
		{
			p(path);

			// If the specified data was an Atom feed, throw an error.
			// Atom and RSS are not compatible.

			if (ipw81gf.c7(gc(), "application/atom+xml"))
			{
				throw new ipw81ex(230, "Cannot parse Atom data.");
			} // if
			this.ParseDocument();
		}// method
		public void h7(string _URI, string _Title, string _Link)
		{
			na(0, _URI, _Title, _Link);
		}// method
		/// <summary>
		/// Index ItemCount is allowed and appends, so with 3 items the valid indexes are 0 to 3. h7
		/// always inserts at the front.
		/// </summary>
		public void na(int p_iIndex, string _URI, string _Title, string _Link)
		{
			if (!(p_iIndex >= 0 && p_iIndex <= dz()))
			{
				throw new ipw81ex (202, "Index must be between 0 and ItemCount.");
			} // if
			items.ag(new ipw81fi (_URI, _Title, _Link), p_iIndex);
			modified = true;
		}// method
		public void j6(string _name, string _value)
		{
			// The namespace object is built with the value first and the name second.
			namespaces.Add(new ipw81gq (_value, _name));
			modified = true;
		}// method
		/// <summary>
		/// Resets to an empty RSS 2.0 document (index 3) with ValueFormat 0. maxItems and the
		/// charset converter are left unchanged.
		/// </summary>
		public void d0()
		{
			channel.cu();
			items.Clear();
			documentData = ipw81cx.b;
			rssVersion = 3;
			namespaces.Clear();
		
			xmlParser.es();
			xmlParser.i4(true);
			xmlProlog = "";
			modified = false;
			this.cn (0);
			
			xmlHelper.du();
		} // method
		public string s(string _Path)
		{
			return xmlHelper.m(_Path);
		}// method
		public void t(string _CharSet)
		{
			xmlHelper.l(_CharSet);
		}// method
		/// <summary>
		/// The file is read in 16 KB chunks until ck returns 0 or less. An IOException becomes
		/// error 305, and errors while closing the file are ignored.
		/// </summary>
		public void n(string _Path)
		{
			ipw81bh pFileData = new ipw81bh ();

			// Open the specified file for reading.

			nsoftware.core.j2cs.ipw81h pFileStream = null;
			try
			{

				pFileStream = new nsoftware.core.j2cs.ipw81h(_Path);
				byte[] byBuffer = new byte[16384];
				int iBufferLen;
				while ((iBufferLen = pFileStream.ck(byBuffer, 0, byBuffer.Length)) > 0)
				{
					pFileData.u (byBuffer, 0, iBufferLen);
				} // while
			}
			catch (System.IO.IOException)
			{
				throw new ipw81ex(305, ("Can't read file \"" + _Path + "\"."));
			}
			finally
			{
				if (pFileStream != null)
				{
					try
					{
						pFileStream.bb();
					}
					catch (System.IO.IOException)
					{
					}
				} // if
			}

			// Parsing starts only after the whole file has been read and the stream closed.
			documentData = pFileData.e ();
			this.ParseDocument();
		}// method
		/// <summary>
		/// The text written is what dv returns, so pending edits are rebuilt first. An IOException
		/// while opening or writing becomes error 304.
		/// </summary>
		public void u(string _Path)
		{
			nsoftware.core.j2cs.ipw81j pFileStream = null;
			try
			{

				// Open the specified file for writing.

				pFileStream = new nsoftware.core.j2cs.ipw81j(_Path);

				// Write the document data to the file.

				pFileStream.cg(((ipw81cx)this).s.ap(dv()));
			}
			catch (System.IO.IOException)
			{
				throw new ipw81ex(304, ("Can't write to file \"" + _Path + "\"."));
			}
			finally
			{
				if (pFileStream != null)
				{
					try
					{
						pFileStream.bb();
					}
					catch (System.IO.IOException)
					{
					}
				} // if
			}
		}
		/// <summary>
		/// Item indexes are 1-based, so "item[3]" gives list index 2. The name must start with
		/// "item" in any case, and a fifth character other than "[" throws 233. "item" alone, or a
		/// missing "]", throws 232. int.Parse throws FormatException when the index is not numeric.
		/// </summary>
		private ipw81f5 GetPropertyBox(string _PropertyPath)
		{
			// Determine if we are accessing a channel or item property

			if (ipw81gf.c7(_PropertyPath, "channel"))
			{
				return channel;
			}
			int iSearchFor;
			if (!_PropertyPath.ToLower().StartsWith("item"))
			{
				// Invalid property
				throw new ipw81ex (233, "Invalid property name (" + _PropertyPath + ").");
			} // if
			
			// Determine the item index.
			int iClose = -1;
			if (_PropertyPath.Length > 4)
			{
				// Validate the item path.
				if (_PropertyPath[4] != ('['))
				{
					throw new ipw81ex (233, "Invalid property name (" + _PropertyPath + ").");
				} // if
				iClose = _PropertyPath.IndexOf("]", 4);
			} // if
			if (iClose > -1)
			{
				iSearchFor = int.Parse (ipw81gf.c4(_PropertyPath, 5, iClose)) - 1;
			}
			else
			{
				throw new ipw81ex (232, ("Invalid array index."));
			} // if
			return (ipw81f5) items.am(iSearchFor);
		}// method
		/// <summary>
		/// Writes, in order: the stored prolog or a default XML declaration, the rss start tag with
		/// its version, the channel's four opening sections, every item using the current
		/// ValueFormat, and the channel's closing part. The result replaces documentData and clears
		/// modified.
		/// </summary>
		private void BuildDocument()
		{
			string strVersion = (rssVersion != 0?"version=\"" + rssVersions[rssVersion] + '"':"");
			nsoftware.core.j2cs.ipw81d pSafeBuffer = new nsoftware.core.j2cs.ipw81d();
			// An empty value from channel.y() is replaced with a fixed component name before
			// writing.
			if (channel.y().Equals(""))
			{
				channel.a3("IP*Works! Version 7.0 RSS Component");
			} // if
			if (xmlProlog != null && xmlProlog.Length > 0)
			{
				pSafeBuffer.k(xmlProlog);
				// ipw81cx.g is appended when the prolog does not already end with it.
				if (!xmlProlog.EndsWith(ipw81cx.g))
				{
					pSafeBuffer.k(ipw81cx.g);
				} // if
			}
			else
			{
				pSafeBuffer.k("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
			} // if

			// Build doc header.
			pSafeBuffer.k("<rss " + strVersion);
			for (int i = 0; i < namespaces.ad(); i++)
			{
				ipw81gq pNSData = cq (i);
				pSafeBuffer.k("");
				if (pNSData.a().Length > 0)
				{
					pSafeBuffer.k(":");
					pSafeBuffer.k(pNSData.a());
				} // if
				pSafeBuffer.k("=\"");
				pSafeBuffer.k(pNSData.b());
				pSafeBuffer.k("\"");
			} // foreach
			pSafeBuffer.k (">\r\n");

			// Build channel static data.
			channel.bm(pSafeBuffer);
			channel.bl(pSafeBuffer);
			channel.bk(pSafeBuffer);
			channel.bj(pSafeBuffer);
		
			// Build items
			for (int i = 0; i < items.ad(); i++)
			{
				((ipw81f5) items.am(i)).ak(dy());
				((ipw81f5) items.am(i)).bp(pSafeBuffer);
			} // foreach

			// Build channel closing tags
			channel.bn(pSafeBuffer);
		
			// And end document.
			pSafeBuffer.k("");
		
			documentData = ipw81gf.at(pSafeBuffer.a());
			modified = false;
		}// method
		/// <summary>
		/// When the declaration names an encoding, the bytes are decoded twice: first with the
		/// current charset to find the name, then again with the named charset. For
		/// encoding="ISO-8859-1", the ten characters of encoding=" are skipped and the name runs up
		/// to the next quote.
		/// </summary>
		private void ParseDocument()
		{
			string strBuf = ((ipw81cx)this).s.b8(documentData);
			int iStartXML = strBuf.IndexOf("<?xml");
			int iEncod = strBuf.IndexOf("encoding=\"");
			iEncod = iEncod > 0?iEncod + 10:iEncod;

			// IF we have an encoding tag, then parse it and set the conversion class.
			if (iStartXML >= 0 && iEncod > 0 && iEncod < strBuf.IndexOf(">", iStartXML))
			{
				string strCharset = ipw81gf.c4(strBuf, iEncod, strBuf.IndexOf("\"", iEncod));
				((ipw81cx)this).s.ar(strCharset);
				strBuf = ((ipw81cx)this).s.b8 (documentData);
			} // if

			// Clear out old data
		
			this.d0();

			// and load the new data
			if (strBuf != null && strBuf.Length > 0)
			{

				// Remove <?xml> and stuff out of string
				if (strBuf.StartsWith(byteOrderMark))
				{
					strBuf = ipw81gf.bp(strBuf, byteOrderMark.Length);
				} // if

				// Give it to the parsing class.
				xmlParser.af (strBuf);

				// Assume the version to be RSS 2.0 (unless a <rss> tag suggests otherwise)

				rssVersion = 3;
				xmlParser.y("/");
				namespaces = xmlParser.el();
				// The version attribute is matched exactly against rssVersions. A later match
				// overrides an earlier one, and no match leaves version 3.
				string strVersion = xmlParser.ab("version");
				for (int i = 0; i < rssVersions.Length; i++)
				{
					if (rssVersions[i].Equals(strVersion))
					{
						rssVersion = i;
					} // if
				} // for

				// Process channel. First element is <rss> element, so start
				// with its children nodes.
			
				ProcessNodes (null, xmlParser.avc);
			} // if
			modified = false;
		}// method
		/// <summary>
		/// Walks the children of p_pNode, starting from a() and moving on through i(). The channel,
		/// image and textInput elements hand their children to the channel object, so image/url
		/// ends up on the channel. Any other element becomes an ipw81f5 entry on the current
		/// parent, and is dropped at the top level where the parent is null.
		/// </summary>
		private void ProcessNodes(ipw81f5 _ParentPropBoxData, ipw81a1 p_pNode)
		{
			ipw81a1 pTag = p_pNode.a();
			while (pTag != null)
			{
				string strType = pTag.k();
				ipw81f5 pPropBoxData = null;
				if (ipw81gf.c7(strType, "channel"))
				{
					channel.bi (xmlParser, pTag, false);
					this.ProcessNodes (channel, pTag);
				}
				else if (ipw81gf.c7(strType, "image"))
				{
					this.ProcessNodes (channel, pTag);
				}
				else if (ipw81gf.c7(strType, "textInput"))
				{
					this.ProcessNodes (channel, pTag);
				}
				else if (ipw81gf.c7(strType, "item"))
				{
					pPropBoxData = new ipw81fi (xmlParser, pTag, false);
					// Past maxItems the item is still built and its children processed, but it is
					// not added to the list. With maxItems 2, the third item is dropped.
					if (maxItems == -1 || !(items.ad() >= maxItems))
					{
						items.Add(pPropBoxData);
					} // if
					this.ProcessNodes (pPropBoxData, pTag);
				}
				else
				{
					pPropBoxData = new ipw81f5 (xmlParser, pTag, true);
					if (_ParentPropBoxData != null)
					{
						_ParentPropBoxData.Add(pPropBoxData);
					} // if
				} // if

				// Next node.
				pTag = pTag.i();
			} // while
		}// method

		/// <summary>
		/// Each callback from here passes its arguments to eventSink when one was given, and
		/// otherwise does nothing.
		/// </summary>
		public override void c7(int _ConnectionId, string _Description)
		{
			if (eventSink != null)
			{
				eventSink.k (_ConnectionId, _Description);
			} // if
		}// method

		public override void c8(string _Direction, int _ConnectionId, string _Message, string _MessageType)
		{
			if (eventSink != null)
			{
				eventSink.k (_Direction, _ConnectionId, _Message);
			} // if
		}// method

		public override void c9(int _ConnectionId, string _Certificate)
		{
			if (eventSink != null)
			{
				eventSink.l (_ConnectionId, _Certificate);
			} // if
		}// method

		public override void da(int _ConnectionId)
		{
			if (eventSink != null)
			{
				eventSink.k (_ConnectionId);
			} // if
		}// method

		public override void db(int _ConnectionId, long _Length, byte[] _Data)
		{
			if (eventSink != null)
			{
				// The percent comes from the tracker in m for this connection.
				eventSink.k (_ConnectionId, _Length, ((ipw81c8) this).m[_ConnectionId].a(_Length), _Data);
			} // if
		}// method

		public override void dd(int _ConnectionId)
		{
			if (eventSink != null)
			{
				eventSink.l (_ConnectionId);
			} // if
		}// method

		public override void de(int _ConnectionId, string _Cert)
		{
			if (eventSink != null)
			{
				eventSink.m (_ConnectionId, _Cert);
			} // if
		}// method

		public override void bg(string _Element, string _Attribute)
		{
			if (eventSink != null)
			{
				eventSink.k (_Element, _Attribute);
			} // if
		}// method

		public override void bh(string _Tag, bool[] _Attributes)
		{
			if (eventSink != null)
			{
				eventSink.k (_Tag, _Attributes);
			} // if
		}// method

		public override void bj(string _Tag, string _Name, string _Idenifier, string _Namespace, string _Value, bool F)
		{
			if (eventSink != null)
			{
				eventSink.k (_Tag, _Name, _Idenifier, _Namespace, _Value, F);
			} // if
		}// method

		public override void bi(string _Name, int _Type, string _Value)
		{
			if (eventSink != null)
			{
				eventSink.l (_Name, _Type, _Value);
			} // if
		}// method

		public void am(string _Name, string _Attributes)
		{
			if (eventSink != null)
			{
				eventSink.l (_Name, _Attributes);
			} // if
		}// method
		public void an(int _ConnectionId, string _DocType, string _ElementName, string _PublicId, string _SystemId, string _InternalSubset, string _Name, string _Value, string _Namespace, string _Prefix)
		{
			if (eventSink != null)
			{
				eventSink.k (_ConnectionId, _DocType, _ElementName, _PublicId, _SystemId, _InternalSubset, _Name, _Value, _Namespace, _Prefix);
			} // if
		}// method

		#region Event Sinks
		/// <summary>
		/// This callback and the other empty ones below take no action.
		/// </summary>
		public void bv(byte[] _Data)
		{
		} // method
		public void b3(string _Name)
		{
		} // method
		public void b1(string Value, string DisplayName, string Description, bool ReadOnly)
		{
		} // method
		public void bx(string _Description)
		{
		} // method
		public void bz(string Text, string[] Choices)
		{
			return;
		} // method
		public void by(string _Value)
		{
		} // method
		public void b5(string _ID)
		{
		} // method
		/// <summary>
		/// Each call appends a "&lt;?target?&gt;" line to xmlProlog, so BuildDocument writes these
		/// lines in place of the default declaration.
		/// </summary>
		public void b2(string _Target)
		{
			xmlProlog = xmlProlog + "<?" + _Target + "?>\r\n";
		} // method
		public void b4(string _Name, string _Value)
		{
		} // method
		public void b0(string _Value, string _DisplayName, string _Description, bool _ReadOnly)
		{
		} // method
		public void bw(string HTML, string URLS)
		{
		} // method
		#endregion
	}
}
