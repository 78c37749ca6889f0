/*
 * Wraps an ipw81c engine in a designer Component that exposes XML parsing through public
 * properties, methods and events. The constructor creates obj, handing it this instance twice, and
 * sets its starting options through the same setters the public properties use. The ipw81bw
 * members raise the public events. Each one builds an EventArgs, runs the handler directly or on
 * the InvokeThrough control's thread, and sends handler exceptions to OnError and obj.aa. Public
 * properties and methods forward to obj and rethrow ipw81ex as BribeNexXmlpException. Public
 * methods first run the ipw81bt.v step if rtk_pass is still false.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;



using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.BribeNex {
public class Xmlp : Component, ipw81bw {

	/// <summary>
	/// Returns null unconditionally, so GetHttpContext below also yields null whether or not the
	/// try block is reached.
	/// </summary>
	private static object GetHttpContextBase() {
		return null;
	}

	private static object GetHttpContext() {
		try {
			return GetHttpContextBase();
		} catch {
			return null;
		}
	}
	/// <summary>
	/// The shorter constructors all chain to the two-argument one, passing null for whatever was
	/// omitted.
	/// </summary>
	public Xmlp() : this(null, null) { }
	public Xmlp(string rtk) : this(null, rtk) { }
	public Xmlp(IContainer container) : this(container, null) { }

	/// <summary>
	/// The engine that every property, method and Dispose forwards to. It stays null only if the
	/// ipw81c constructor itself throws ipw81ex, which the constructor swallows.
	/// </summary>
	internal ipw81c obj;
	/// <summary>
	/// Value passed to ipw81bt.v. It comes from the constructor, the RuntimeLicense setter, or is
	/// filled lazily by the RuntimeLicense getter.
	/// </summary>
	private string rtk;
	/// <summary>
	/// Once true, public methods skip ipw81bt.v. It is never reset, so the step runs at most once
	/// per instance.
	/// </summary>
	private bool rtk_pass = false;


	public Xmlp(IContainer container, string rtk) {
		if (container != null) {
			// Registering with the container makes the container's disposal also dispose this
			// component.
			container.Add(this);
		}
		try {
			// The four calls below are the setters of BuildDOM (i4), FlushOnEOL (i6), Validate
			// (i3) and XPath (y). A new instance therefore starts with the three flags true and an
			// empty XPath.
			obj = new ipw81c(this, this);
			obj.i4(true);
			obj.i6(true);
			obj.i3(true);
			obj.y("");
		} catch (ipw81ex ex) { }
		// If ipw81cx.ds() is true, the step is marked done without calling ipw81bt.v. Otherwise a
		// non-null rtk runs it now. If neither holds, it is deferred to the first public method
		// call, which passes the rtk in effect then.
		if (ipw81cx.ds()) {
			rtk_pass = true;
		}
		else if(rtk!=null) {
			this.rtk = rtk;
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
	}

	private void MyDispose() {
		if (obj != null) obj.Dispose();
	}

	public string RuntimeLicense {
		get {
			// A non-empty stored value wins. Otherwise ipw81bt.s is queried with the same 54 and
			// type used for ipw81bt.v, and its result is cached in rtk. Any exception leaves rtk
			// unchanged, and null is returned as "".
			if (rtk != null && rtk.Length > 0) return rtk; else {
				try {
					int h = 0;
					rtk = ipw81bt.s(54, typeof(nsoftware.BribeNex.Xmlp), ref h);
				} catch (Exception e) { }
				return (rtk == null ? "" : rtk);
			}
		}
		set {
			// Null and empty values are ignored. Assigning "-" first stores "-" and then clears
			// rtk to null, so the next get queries ipw81bt.s again. A change made after rtk_pass
			// is true is not passed to ipw81bt.v, because that step does not rerun.
			if (value != null && value.Length > 0) rtk = value;
			if (value == "-") rtk = null;
		}
	}

	/// <summary>
	/// The finally block makes base.Dispose run even when disposing obj throws.
	/// </summary>
	protected override void Dispose(bool disposing) {
		try { MyDispose(); }
		finally { base.Dispose(disposing); }
	}

	public String About {
		// Returns a fixed string; the setter discards any assigned value.
		get { return "IP*Works! V8 [Build 4415]"; }
		set { }
	}

	#region Events
	/// <summary>
	/// One delegate per event, each taking the sender and that event's specific EventArgs type.
	/// </summary>
	public delegate void OnCharactersHandler(object sender, XmlpCharactersEventArgs e);	
	public delegate void OnCommentHandler(object sender, XmlpCommentEventArgs e);	
	public delegate void OnEndElementHandler(object sender, XmlpEndElementEventArgs e);	
	public delegate void OnEndPrefixMappingHandler(object sender, XmlpEndPrefixMappingEventArgs e);	
	public delegate void OnErrorHandler(object sender, XmlpErrorEventArgs e);	
	public delegate void OnEvalEntityHandler(object sender, XmlpEvalEntityEventArgs e);	
	public delegate void OnIgnorableWhitespaceHandler(object sender, XmlpIgnorableWhitespaceEventArgs e);	
	public delegate void OnMetaHandler(object sender, XmlpMetaEventArgs e);	
	public delegate void OnPIHandler(object sender, XmlpPIEventArgs e);	
	public delegate void OnSpecialSectionHandler(object sender, XmlpSpecialSectionEventArgs e);	
	public delegate void OnStartElementHandler(object sender, XmlpStartElementEventArgs e);	
	public delegate void OnStartPrefixMappingHandler(object sender, XmlpStartPrefixMappingEventArgs e);	

	public event OnCharactersHandler OnCharacters;
	public event OnCommentHandler OnComment;
	public event OnEndElementHandler OnEndElement;
	public event OnEndPrefixMappingHandler OnEndPrefixMapping;
	public event OnErrorHandler OnError;
	public event OnEvalEntityHandler OnEvalEntity;
	public event OnIgnorableWhitespaceHandler OnIgnorableWhitespace;
	public event OnMetaHandler OnMeta;
	public event OnPIHandler OnPI;
	public event OnSpecialSectionHandler OnSpecialSection;
	public event OnStartElementHandler OnStartElement;
	public event OnStartPrefixMappingHandler OnStartPrefixMapping;

	/// <summary>
	/// When set, callbacks arriving on a thread other than this control's thread run their handlers
	/// on the control's thread.
	/// </summary>
	private System.Windows.Forms.Control invoker = null;

	public System.Windows.Forms.Control InvokeThrough {
		get { return invoker; }
		set { invoker = value; }
	}

	/// <summary>
	/// Reads and writes pass straight to obj.h3 and obj.j with no exception translation.
	/// </summary>
	public object SyncRoot {
		get { return obj.h3(); }
		set { obj.j(value); }
	}

	/// <summary>
	/// Raises OnCharacters only when a handler is attached. The same scheme repeats in every
	/// callback below. With a marshalling control, ipw81s.c and ipw81s.b bracket the cross-thread
	/// call, and the finally block makes b run even if BeginInvoke or EndInvoke throws.
	/// </summary>
	void ipw81bw.bv(byte[] text) {
		if (OnCharacters != null) {
			XmlpCharactersEventArgs e = new XmlpCharactersEventArgs();			
			// Unlike the other events, this one carries the raw byte array rather than a string.
			e._TextB = text;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnCharacters, new object[] {this, e});
						// The loop calls ipw81d2.a(this, 10) on each pass until the control's
						// thread finishes the handler, and only then reaches EndInvoke.
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						// EndInvoke rethrows any exception the handler raised on the control's
						// thread, so it lands in the catch below just like a direct call would.
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnCharacters(this, e);
				}
			} catch (Exception ex) {
				// A handler failure is wrapped with code -1 and a message prefixed "External
				// application error: ". It is raised on OnError directly, never through the
				// invoker, and then handed to obj.aa. For example, a handler throwing "bad" yields
				// the description "External application error: bad".
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Same scheme as the character callback, raising OnComment with the comment text.
	/// </summary>
	void ipw81bw.b3(string text) {
		if (OnComment != null) {
			XmlpCommentEventArgs e = new XmlpCommentEventArgs();			
			e._Text = text;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnComment, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnComment(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnEndElement with the namespace, local name, qualified name and the isEmpty flag.
	/// </summary>
	void ipw81bw.b1(string nameSpace,string element,string QName,bool isEmpty) {
		if (OnEndElement != null) {
			XmlpEndElementEventArgs e = new XmlpEndElementEventArgs();			
			e._Namespace = nameSpace;
			e._Element = element;
			e._QName = QName;
			e._IsEmpty = isEmpty;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnEndElement, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnEndElement(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnEndPrefixMapping with the prefix whose scope ends.
	/// </summary>
	void ipw81bw.bx(string prefix) {
		if (OnEndPrefixMapping != null) {
			XmlpEndPrefixMappingEventArgs e = new XmlpEndPrefixMappingEventArgs();			
			e._Prefix = prefix;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnEndPrefixMapping, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnEndPrefixMapping(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnError itself. If that handler throws, the catch goes straight to obj.aa without
	/// raising OnError a second time.
	/// </summary>
	void ipw81bw.de(int errorCode,string description) {
		if (OnError != null) {
			XmlpErrorEventArgs e = new XmlpErrorEventArgs();			
			e._ErrorCode = errorCode;
			e._Description = description;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnError, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnError(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// The value array carries an in/out result, and only its first slot is read or written. With
	/// no OnEvalEntity handler, value[0] is left exactly as passed.
	/// </summary>
	void ipw81bw.bz(string entity,string[] value) {
		if (OnEvalEntity != null) {
			XmlpEvalEntityEventArgs e = new XmlpEvalEntityEventArgs();			
			e._Entity = entity;
			e._Value = value[0];

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnEvalEntity, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnEvalEntity(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

			// This write-back sits after the try/catch, so value[0] takes e._Value even when the
			// handler threw. For example, if value[0] is "" and the handler sets e._Value to
			// "abc", the caller sees "abc".
			value[0] = e._Value;
		}
	}

	/// <summary>
	/// Raises OnIgnorableWhitespace with the whitespace text.
	/// </summary>
	void ipw81bw.by(string text) {
		if (OnIgnorableWhitespace != null) {
			XmlpIgnorableWhitespaceEventArgs e = new XmlpIgnorableWhitespaceEventArgs();			
			e._Text = text;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnIgnorableWhitespace, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnIgnorableWhitespace(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnMeta with its text.
	/// </summary>
	void ipw81bw.b5(string text) {
		if (OnMeta != null) {
			XmlpMetaEventArgs e = new XmlpMetaEventArgs();			
			e._Text = text;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnMeta, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnMeta(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnPI with the processing instruction text.
	/// </summary>
	void ipw81bw.b2(string text) {
		if (OnPI != null) {
			XmlpPIEventArgs e = new XmlpPIEventArgs();			
			e._Text = text;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnPI, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnPI(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnSpecialSection with the section id and its text.
	/// </summary>
	void ipw81bw.b4(string sectionId,string text) {
		if (OnSpecialSection != null) {
			XmlpSpecialSectionEventArgs e = new XmlpSpecialSectionEventArgs();			
			e._SectionId = sectionId;
			e._Text = text;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnSpecialSection, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnSpecialSection(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnStartElement with the namespace, local name, qualified name and the isEmpty flag.
	/// </summary>
	void ipw81bw.b0(string nameSpace,string element,string QName,bool isEmpty) {
		if (OnStartElement != null) {
			XmlpStartElementEventArgs e = new XmlpStartElementEventArgs();			
			e._Namespace = nameSpace;
			e._Element = element;
			e._QName = QName;
			e._IsEmpty = isEmpty;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnStartElement, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnStartElement(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}

	/// <summary>
	/// Raises OnStartPrefixMapping with the prefix and its URI.
	/// </summary>
	void ipw81bw.bw(string prefix,string URI) {
		if (OnStartPrefixMapping != null) {
			XmlpStartPrefixMappingEventArgs e = new XmlpStartPrefixMappingEventArgs();			
			e._Prefix = prefix;
			e._URI = URI;

			try {
				if ((invoker != null) && invoker.InvokeRequired) {
					IAsyncResult iar;
					ipw81s.c(this);
					try {
						iar = invoker.BeginInvoke(OnStartPrefixMapping, new object[] {this, e});
						while (!iar.IsCompleted) {
							ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(iar);
					} finally {
						ipw81s.b(this);
					}
				} else {
					OnStartPrefixMapping(this, e);
				}
			} catch (Exception ex) {
				ipw81ex c_ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					XmlpErrorEventArgs ee = new XmlpErrorEventArgs();
					ee._ErrorCode = c_ex.a();
					ee._Description = c_ex.b();
					OnError(this, ee);
				}
				obj.aa(c_ex);
			}

		}
	}


	#endregion

  #region Properties
	/// <summary>
	/// Each read builds a new list wrapper around obj.el(), so two reads return different objects.
	/// </summary>
	public XMLNamespaceList Namespaces {
		get { return new XMLNamespaceList(obj.el(), true); }
	}

	/// <summary>
	/// Each read wraps obj.eg() in a new XMLAttributeList.
	/// </summary>
	public XMLAttributeList XAttributes {
		get { return new XMLAttributeList(obj.eg(), true); }
	}

	/// <summary>
	/// Each read wraps obj.d8() in a new XMLElementList.
	/// </summary>
	public XMLElementList XChildren {
		get { return new XMLElementList(obj.d8(), true); }
	}

	/// <summary>
	/// The getter reads obj.ef(), and the setter calls the same i4 the constructor uses to enable
	/// it.
	/// </summary>
	public bool BuildDOM {
		get { return obj.ef(); }
		set {
			try { obj.i4(value); }
			catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
		}
	}

	/// <summary>
	/// The setter's ipw81ex is rethrown as BribeNexXmlpException; the getter forwards to obj.d5
	/// with no exception translation.
	/// </summary>
	public string ExtraNameChars {
		get { return obj.d5(); }
		set {
			try { obj.ac(value); }
			catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
		}
	}

	public string ExtraSpaceChars {
		get { return obj.ea(); }
		set {
			try { obj.z(value); }
			catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
		}
	}

	/// <summary>
	/// The setter goes through i6, which the constructor calls with true.
	/// </summary>
	public bool FlushOnEOL {
		get { return obj.ee(); }
		set {
			try { obj.i6(value); }
			catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
		}
	}

	/// <summary>
	/// Read-only, from obj.eq(). The X-prefixed read-only properties below likewise forward to
	/// single obj getters.
	/// </summary>
	public int Offset {
		get { return obj.eq(); }
	}

	/// <summary>
	/// The setter goes through i3, which the constructor calls with true.
	/// </summary>
	public bool Validate {
		get { return obj.ek(); }
		set {
			try { obj.i3(value); }
			catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
		}
	}

	public string XElement {
		get { return obj.eb(); }
	}

	public string XNamespace {
		get { return obj.d6(); }
	}

	public string XParent {
		get { return obj.ed(); }
	}

	/// <summary>
	/// The setter calls obj.y, the same call the constructor makes with an empty string.
	/// </summary>
	public string XPath {
		get { return obj.ec(); }
		set {
			try { obj.y(value); }
			catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
		}
	}

	public string XPrefix {
		get { return obj.eo(); }
	}

	public string XSubTree {
		get { return obj.ep(); }
	}

	public string XText {
		get { return obj.d4(); }
	}

  #endregion

  #region Methods
	/// <summary>
	/// Every public method follows the same pattern: run the one-time ipw81bt.v step if it has not
	/// yet run, call obj, and convert ipw81ex into BribeNexXmlpException. Other exception types pass
	/// through unchanged.
	/// </summary>
	public string Attr(string attrName) {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		try { return obj.ab(attrName); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	public string Config(string configurationString) {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// An exact, case-sensitive "NodeID" is answered by ipw81am.p() without consulting obj.
		// Every other string goes to obj.cb. The ipw81bt.v step still runs first.
		if (configurationString == "NodeID") {
			return ipw81am.p();
		}
		try { return obj.cb(configurationString); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	public void Flush() {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// Delegates to obj.ej with no arguments.
		try { obj.ej(); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	public void Input(string text) {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// Passes the text straight to obj.af.
		try { obj.af(text); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	public void LoadDOM(string fileName) {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// Passes the file name to obj.ad.
		try { obj.ad(fileName); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	public void ParseFile(string fileName) {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// Passes the file name to obj.u.
		try { obj.u(fileName); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	/// <summary>
	/// This calls obj.es. Any ipw81ex it throws is converted to BribeNexXmlpException like the other
	/// methods.
	/// </summary>
	public void Reset() {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// Runs the ipw81bt.v step first if pending, like the other methods.
		try { obj.es(); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

	/// <summary>
	/// This writes obj's current tree through obj.x. Failures surface as BribeNexXmlpException.
	/// </summary>
	public void SaveDOM(string fileName) {
		if (!rtk_pass) {
			ipw81bt.v(54, typeof(nsoftware.BribeNex.Xmlp), rtk);
			rtk_pass = true;
		}
		// Runs the ipw81bt.v step first if pending, before obj.x receives the file name.
		try { obj.x(fileName); }
		catch (ipw81ex e) { throw new BribeNexXmlpException(e); }
	}

  #endregion

}
}
