using nsoftware.core.j2cs;
using System;

namespace nsoftware.core
{
	internal class ipw81f5 : nsoftware.core.j2cs.ipw81b
	{
		private string tagName = "";
		private string content = "";								// Content
		internal bool c = false;
		internal nsoftware.core.j2cs.ipw81b d = new nsoftware.core.j2cs.ipw81b ();
		internal nsoftware.core.j2cs.ipw81b e = new nsoftware.core.j2cs.ipw81b ();
		public int f = 0;
		public ipw81f5(string _Tag, string _Content)
		{
			tagName = _Tag;
			content = _Content;
		}// method
		public ipw81f5(ipw81c _Parser, ipw81a1 _Node, bool _ValueOnly)
		{
			this.bi (_Parser, _Node, _ValueOnly);
		}// method
		protected internal void bi(ipw81c _Parser, ipw81a1 p_pNode, bool p_fValueOnly)
		{
			tagName = p_pNode.k();
			ipw81a1 pImageNode = p_pNode.m();
			if (pImageNode != null && pImageNode.k().ToLower().Equals("image"))
			{
				tagName = "image/" + tagName;
			}
			else if (pImageNode != null && pImageNode.k().ToLower().Equals("textinput"))
			{
				tagName = "textInput/" + tagName;
			} // if

			// Copy attribute list
			d = (nsoftware.core.j2cs.ipw81b) (p_pNode.awc);

			// If the p_fValueOnly flag is set, only get the value.
			ipw81a1 pValue = p_pNode;
			int iBufferSize = 16;
			if (p_fValueOnly)
			{
				iBufferSize = pValue.awf - pValue.awe;
			} // if
			nsoftware.core.j2cs.ipw81d pSafeBuffer = new nsoftware.core.j2cs.ipw81d (iBufferSize);
			pSafeBuffer.k (pValue.awd.a());
			if (p_fValueOnly)
			{
				ipw81a1 pChild = p_pNode.a();
				while (pChild != null)
				{
					pSafeBuffer.k (_Parser.kp (pChild.awg, pChild.awh));
					pChild = pChild.i();
				} // while
			} // if

			// Content
			content = pSafeBuffer.a();
		}// method
		public string bd(string _AttributeName)
		{
			// Find a count of the attributes of the current element that
			// are set to the specified attribute name.

			int iCount = 0;
			for (int i = 0; (i < ad()); i++)
			{
				if (aj (i).ac().Equals(_AttributeName))
				{
					iCount++;
				} // if
			} // if
			return "" + iCount;
		}// method
		public string be(string _Path)
		{
			// Split path into attribute path and attribute name, if any.

			string[] strSplitAttribute = ipw81gf.c8(_Path, "@");

			// Find property box holding the requested data.

			ipw81f5 pGetFromPropBoxData = this.bb (strSplitAttribute[0]);
			if (pGetFromPropBoxData == null)
			{
				return ipw81cs.sx;
			} // if

			// Get value of tag or attribute.
			if (strSplitAttribute.Length > 1)
			{
				return pGetFromPropBoxData.bc (strSplitAttribute[1]);
			}
			else
			{
				return pGetFromPropBoxData.aa();
			} // if
		}// method
		public void bg(string _Path, string _Value)
		{
			// Split path into attribute path and attribute name, if any.

			string[] strSplitAttribute = ipw81gf.c8(_Path, "@");

			// Find property box holding the requested data.

			ipw81f5 pGetFromPropBoxData = this.bb (strSplitAttribute[0]);
			if (pGetFromPropBoxData == null)
			{
				pGetFromPropBoxData = new ipw81f5 (strSplitAttribute[0], "");
				Add(pGetFromPropBoxData);
			} // if

			// Set value of data or attribute.
		
			if (strSplitAttribute.Length > 1)
			{
				pGetFromPropBoxData.bf (strSplitAttribute[1], _Value);
			}
			else
			{
				pGetFromPropBoxData.ba (_Value);
			} // if
			c = true;
		}// method
		public string ac()
		{
			return tagName;
		}// method
		public string aa()
		{
			return content;
		}// method
		public void ba(string _Value)
		{
			content = _Value;
		}// method
		public string bc(string _Attribute)
		{
			ipw81ah pAttribute = this.FindAttribute (_Attribute);
			return pAttribute == null?null:pAttribute.avt;
		}// method
		private ipw81ah FindAttribute(string _Attribute)
		{
			// Returns the specified attribute, or null.

			for (int i = 0; (i < d.ad()); i++)
			{
				if (((ipw81ah) d.am (i)).c().Equals(_Attribute))
				{
					return (ipw81ah) d.am (i);
				} // if
			} // for
			return null;
		}// method IndexForAttribute
		public void bf(string _Attribute, string _Value)
		{
			// Change value of the passed attribute name
			ipw81ah pAttribute = this.FindAttribute (_Attribute);
			if (pAttribute == null)
			{
				d.Add(pAttribute = new ipw81ah ());
				pAttribute.avq = _Attribute;
			}
			pAttribute.avt = _Value;
		}// method
		public ipw81f5 aj(int _Index)
		{
			return (ipw81f5) am (_Index);
		}// method Item Array
		public ipw81f5 bb(string _Path)
		{
			// First check for an exact match.
			for (int i = 0; (i < ad()); i++)
			{
				ipw81f5 pMatchBoxData = this.aj (i);
				if (pMatchBoxData.ac().Equals(_Path))
				{
					return pMatchBoxData;
				} // if
				if (_Path.StartsWith(pMatchBoxData.ac()) && _Path.EndsWith("]"))
				{
					return this.aj (i + int.Parse (ipw81gf.c4(_Path, (_Path.IndexOf("[") + 1), (_Path.Length - 1))));
				} // if
			} // foreach
			return null;
		}// method GetValueElement
		public void bm(nsoftware.core.j2cs.ipw81d _Text)
		{
			if (tagName.StartsWith("image/") || tagName.ToLower().StartsWith("textinput/"))
			{
				return ;
			} // if

			// Root Element
			_Text.k("<" + tagName);
			bo(_Text);
			if (ab())
			{
				_Text.k((content.Length > 0)?">":">\r\n");
			}
			else
			{
				_Text.k("/>\r\n");
			} // if
		}// method
		public bool ab()
		{
			return (content.Length > 0 || ad() > 0);
		}// method
		public void bo(nsoftware.core.j2cs.ipw81d p_pSafeBuffer)
		{
			for (int i = 0; (i < d.ad()); i++)
			{
				ipw81ah pAttrib = (ipw81ah) d.am (i);
				p_pSafeBuffer.k(" ");
				if (pAttrib.avs.Length > 0)
				{
					p_pSafeBuffer.k(pAttrib.avs + ":");
				}
				p_pSafeBuffer.k(pAttrib.avq + "=\"" + ipw81f5.EscapeXml (pAttrib.avt, true) + '"');
			} // for
		}// method
		public void bn(nsoftware.core.j2cs.ipw81d _Text)
		{
			if (tagName.StartsWith("image/") || tagName.ToLower().StartsWith("textinput/"))
			{
				return ;
			} // if

			// Root Element
			if (ab())
			{
				_Text.k("</" + tagName + ">\r\n");
			} // if
		}// method
		public void bl(nsoftware.core.j2cs.ipw81d _Text)
		{
			// Build content for all sub elements
			if (tagName.StartsWith("image/") || tagName.ToLower().StartsWith("textinput/"))
			{
				return;
			} // if
			if (ab())
			{
				// Print all elements in the order they are contained inside the propboxdata.
				// This way the remaining string will be in the same order it was written.
				_Text.k((f == 0 ? ipw81f5.EscapeXml(content, false) : content));
		
				for (int i = 0; i < ad(); i++)
				{
					aj(i).bp(_Text);
				} // for
			} // if
		}// method
		public void ak(int _Conversion)
		{
			f = _Conversion;
		} // method
		private static string EscapeXml(string _Data, bool _Dblquote)
		{
			nsoftware.core.j2cs.ipw81d pSafe = new nsoftware.core.j2cs.ipw81d();

			// Convert some XML control characters.
		
			int i;
			for (i = 0; i < _Data.Length; i++)
			{
				char ch = _Data[i];
			
				switch (ch)
				{
				
					case '\t':
						pSafe.j(ch);
						break;

					case '\n':
						pSafe.j(ch);
						break;

					case '\r':
						pSafe.j(ch);
						break;

					case ' ':
						pSafe.j(ch);
						break;
				
					case '"':
						if (_Dblquote)
							pSafe.k("&quot;");
						else
							pSafe.j(ch);
						break;

					case '<':
						pSafe.k("&lt;");
						break;

					case '>':
						pSafe.k("&gt;");
						break;

					case '&':
						pSafe.k("&amp;");
						break;
				
					default:
						pSafe.j(ch);
						break;
				
				} // switch
			
			} // for

			return pSafe.a();
		}// method
		public void bp(nsoftware.core.j2cs.ipw81d _Text)
		{
			bm(_Text);
			bl(_Text);
			bn(_Text);
			c = false;
		}// method
		public virtual void cu()
		{
			Clear();
			d.Clear();
			e.Clear();
			// Clear out our identifier
			if (tagName.Equals("item"))
			{
				tagName = "";
			} // if

			// Content
			content = "";
			c = false;
		}// method
		public override object Clone()
		{
			return base.Clone ();
		}
	}
}
