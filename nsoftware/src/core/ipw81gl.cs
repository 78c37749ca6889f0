/*
 * Implements an HTTP client on top of the connection base class ipw81c8. Public methods set a URL
 * and call co with an action code, and cy runs a loop that sends the request, reads the reply and
 * repeats the request for redirects or authentication challenges. A request either goes over the
 * base class socket or through the platform HttpWebRequest when usePlatformClient is set. On the
 * socket path, lf builds the header text and c5 consumes each received line or block through a
 * state machine kept in e and transferMode. Response headers update the cookie, challenge,
 * decompression and length state, and body bytes go to transferredData or to the output through
 * iy, with events forwarded to eventSink. c6 maps named configuration settings onto these fields.
 */
#region Using Directives

using System;
using System.IO;
using System.Net;
using System.Text;

using nsoftware.core;
using nsoftware.core.j2cs;
#endregion


namespace nsoftware.core
{
    /// <summary>
    /// HTTP protocol layer over ipw81c8. Request-level fields such as the URL parts, credentials
    /// and header values are read when a request is sent, so setters take effect on the next
    /// request. requestType is nonzero only while cy runs, and cy refuses a second action until the
    /// first one completes.
    /// </summary>
    internal class ipw81gl : ipw81c8
	{
		// Request and transfer state.
		private int requestType = 0;
		/// <summary>
		/// Reply read state set by ReadResponse and c5: 0 expects a status line, 1 reads header
		/// lines, 2 reads the body, and 3 means the reply is complete.
		/// </summary>
		protected internal int e = 0;
		/// <summary>
		/// Body framing chosen from the response headers: 0 unknown, 1 Content-Length, 2 waiting
		/// for a chunk size line, 3 inside chunk data, 4 reading the chunk trailer. A
		/// transfer-encoding header forces 2 even after a content-length header set 1.
		/// </summary>
		private int transferMode = 0;
		/// <summary>
		/// Destination of body bytes: 1 keeps them in transferredData, 2 writes them to the output
		/// through iy, and 0 is set after a write to the output failed, so later data is dropped.
		/// </summary>
		protected internal int g = 0;
		/// <summary>
		/// Bytes left in the current Content-Length body or chunk; c5 counts it down as data
		/// arrives and uses it to size the next read.
		/// </summary>
		private long remainingLength = 0L;
		/// <summary>
		/// Raw body bytes of the current reply before any decompression; compared against
		/// transferLimit and reported through db.
		/// </summary>
		private long bytesReceived = 0L;
		private bool keepAlive = false;
		/// <summary>
		/// True for NTLM or Negotiate (vo 4 or 5) or after any challenge was parsed; while set, lf
		/// leaves out 'Connection: close' so a handshake can go on over the same socket.
		/// </summary>
		private bool connectionAuth = false;
		/// <summary>
		/// Gates both the Accept-Encoding request header and the handling of Content-Encoding in
		/// HandleHeader.
		/// </summary>
		private bool allowCompression = true;
		/// <summary>
		/// When set, request bodies are sent with Transfer-Encoding: chunked and WriteBody frames
		/// each block; otherwise lf writes a Content-Length.
		/// </summary>
		private bool useChunkedEncoding = false;

		// URL parts.
		private string url = "";
		private string scheme = "";
		private string host = "";
		private string path = "";
		/// <summary>
		/// Reused by ld for paths and queries; its '/' and '=' options are set again on every call,
		/// so they depend on the last use.
		/// </summary>
		private ipw81ci urlEncoder = null;
		/// <summary>
		/// encodeUrl applies to URLs set by the caller and encodeRedirectLocation to Location
		/// values, which ParseUrl parses as relative; encodeQueryString additionally gates the
		/// query part.
		/// </summary>
		private bool encodeUrl = false;
		private bool encodeQueryString = true;
		private bool encodeRedirectLocation = false;
		/// <summary>
		/// When set, CheckResponse handles a 302 like a 303 and switches the next request to GET
		/// without a body.
		/// </summary>
		private bool getOn302Redirect = false;
		/// <summary>
		/// Redirect mode read by FollowRedirect: 1 follows every Location, 2 follows only when the
		/// scheme stays the same, any other value never follows.
		/// </summary>
		private int followRedirects = 0;
		/// <summary>
		/// Location of the 3xx reply being read; while it is non-empty, header and body events are
		/// suppressed and the body is only drained.
		/// </summary>
		private string redirectLocation = "";

		// Request header values.
		private string user = "";
		private string password = "";
		private string authorization = "";
		private string accept = "";
		private string acceptEncoding = "gzip, deflate";
		private string fromHeader = "";
		private string ifModifiedSince = "";
		private string referer = "";
		private string pragma = "";
		/// <summary>
		/// Raw extra header text written after all generated fields; when it starts with 'host:' lf
		/// leaves out its own Host header.
		/// </summary>
		private string otherHeaders = "";
		private string statusLine = "";
		/// <summary>
		/// Defaults to the static b; only when the version equals b does lf write the Range and
		/// Connection headers.
		/// </summary>
		private string httpVersion = b;
		private string userAgent = "BribeNex HTTP/S Component - www.vendor.example";
		private bool usePlatformClient = false;
		/// <summary>
		/// Set by c4 and cleared before each platform-client request; CheckCancel aborts the
		/// HttpWebRequest while it is set.
		/// </summary>
		private bool cancelRequested = false;

		// Authentication state.
		private int authAttempts = 0;
		/// <summary>
		/// Last accepted WWW-Authenticate challenge. Non-empty means the server asked for
		/// credentials, which drives SetupAuthorization, the 160 error in cy and
		/// RetryAuthentication.
		/// </summary>
		private string wwwAuthenticate = ipw81cx.d;
		private string proxyAuthenticate = ipw81cx.d;
		/// <summary>
		/// Scheme token taken from an NTLM or Negotiate challenge, sent back as the prefix of the
		/// Authorization or proxy credential value.
		/// </summary>
		private string ntlmScheme = "NTLM";
		/// <summary>
		/// Token following the scheme in an NTLM or Negotiate challenge, passed to dj; it is empty
		/// when the challenge carried only the scheme name.
		/// </summary>
		private string authChallenge = ipw81cx.d;
		/// <summary>
		/// When false, NTLM and Negotiate credentials are built before any challenge arrives, and
		/// the platform client is told to pre-authenticate.
		/// </summary>
		private bool authenticateAfterHeader = true;
		/// <summary>
		/// When set, NTLM and Negotiate requests send no body until at least one authentication
		/// retry has happened; lf and le both test this.
		/// </summary>
		private bool postDataAfterNtlm = true;
		private bool keepCookiesOnUrlChange = false;
		private string digestRealm = "";
		private string digestQop = "";
		private string digestNonce = "";
		private string digestOpaque = "";
		private string digestAlgorithm = "";
		/// <summary>
		/// Client nonce for digest. A value starting with '*' is kept by ParseAuthChallenge across
		/// challenges and sent without the '*' by BuildDigestHeader.
		/// </summary>
		private string digestCnonce = "";
		/// <summary>
		/// Incremented by every digest header built and reset to 0 when a new cnonce is generated.
		/// </summary>
		private int digestNonceCount = 0;

		/// <summary>
		/// defaultPort follows the http or https prefix of the last URL set by the caller (80 or
		/// 443), and ResetState and an empty URL restore port from it.
		/// </summary>
		private int port = 80;
		private int defaultPort = 80;
		private string defaultScheme = "http";
		private byte[] postData = ipw81cx.b;
		private string range = "";
		private string contentType = "";
		private string responseContentType = "";
		private string firewallScheme = "";
		private string methodOverride = "";
		private string currentMethod = "";
		/// <summary>
		/// Largest number of body bytes kept in transferredData for in-memory replies; 0 disables
		/// the limit.
		/// </summary>
		private long transferLimit = 65536L;
		/// <summary>
		/// Request header bytes last written to the socket, read back through the SentHeaders
		/// setting.
		/// </summary>
		protected internal byte[] bd = null;
		/// <summary>
		/// Capture buffer that exists only while TransferredRequest is on; dc appends every block
		/// passed through it.
		/// </summary>
		protected internal ipw81bh be = null;
		private nsoftware.core.j2cs.ipw81b cookies = new nsoftware.core.j2cs.ipw81b();
		/// <summary>
		/// Raw Cookie value used for one request instead of the cookie list; lf clears it after
		/// writing it.
		/// </summary>
		private string cookieHeader = ipw81cx.d;
		/// <summary>
		/// Raw header lines of the current reply, each followed by ipw81cx.k, returned by gg.
		/// </summary>
		private ipw81bh responseHeaders = new ipw81bh();
		private ipw81bh transferredData = new ipw81bh();
		protected internal ipw81aj xp = new ipw81aj();
		private ipw81bp eventSink = null;
		/// <summary>
		/// -1 means unlimited; otherwise maxCookies caps cookies added by k3 and maxHeaders caps
		/// the header entries ke stores.
		/// </summary>
		private int maxCookies = -1;
		private int maxHeaders = -1;
		protected internal nsoftware.core.j2cs.ipw81b xt = new nsoftware.core.j2cs.ipw81b();

		// Decompression state.
		private ipw81gd inflater = null;
		/// <summary>
		/// -1 when the reply is not compressed, else the gzip or deflate constant from ipw81aw
		/// chosen from Content-Encoding.
		/// </summary>
		private int compressionType = -1;
		private nsoftware.core.j2cs.ipw81i decompressed = null;
		private byte[] inflateBuffer = ipw81cx.b;
		/// <summary>
		/// The gzip header is parsed only from the first body block of a reply; this flag makes
		/// later blocks go straight to the inflater.
		/// </summary>
		private bool gzipHeaderRead = false;
		/// <summary>
		/// When set, the request line carries url as given instead of the path, and no Host header
		/// is generated.
		/// </summary>
		private bool absoluteUri = false;
		private int maxRedirects = 20;

		// Constructors.
		public ipw81gl(
			object owner,
			object context ) : base( owner, context )
		{
			// Events are forwarded only when the owner implements ipw81bp; without it every event
			// override here does nothing.
			if( owner is ipw81bp ) {
				this.eventSink = (ipw81bp)owner;
			}
			
			// URL encoder for paths and query strings.
			this.urlEncoder = new ipw81ci( null, context );
			this.urlEncoder.cm( 3 );
			this.urlEncoder.mm( '&', true );

			// initialize transmission variables

			this.i5( false );
			// Starts from the same empty defaults that action 4 restores through gd.
			this.ResetState();
		}

		// Utility methods.

		public void i6( bool value )
		{
			// Turning keep-alive off while a connection is open closes it at once through bc
			// instead of after the next reply.
			this.keepAlive = value;
			if( !value && this.g7() ) {
				this.bc();
			}
		}
		
		public bool fz()
		{
			return this.keepAlive;
		}
		
		public void bz( string value )
		{
			this.range = value != null ? value : ipw81cx.d;
		}

		public string fv()
		{
			return this.range;
		}

		public void i3( bool value )
		{
			this.authenticateAfterHeader = value;
		}
		

		/// <summary>
		/// Sets the URL and runs action 6, which cy sends as DELETE; az, bf, at and au follow the
		/// same pattern for GET, HEAD, POST and PUT.
		/// </summary>
		public virtual void bu( string newUrl )
		{
			this.bv( newUrl );
			this.co( 6 );
		}

		
		public virtual void az( string newUrl )
		{
			this.bv( newUrl );
			this.co( 1 );
		}
		

		public void bf( string newUrl )
		{
			this.bv( newUrl );
			this.co( 3 );
		}

		
		public override void c4()
		{
			// The flag lets the platform-client poll loops abort their HttpWebRequest at the next
			// CheckCancel.
			this.cancelRequested = true;
			base.c4();
		}

		
		public virtual void at( string newUrl )
		{
			this.bv( newUrl );
			this.co( 2 );
		}
		

		public virtual void au( string newUrl )
		{
			this.bv( newUrl );
			this.co( 5 );
		}
		

		/// <summary>
		/// Action 4 makes cy reset all state through gd without sending anything.
		/// </summary>
		public void f6()
		{
			this.co( 4 );
		}

		// User registrations

		public int k2( ipw81a8 cookie )
		{
			// Linear search by ipw81a8.Equals; returns the index of the first equal cookie, or -1
			// when none matches.
			for( int loc = 0; loc < this.cookies.ad(); loc++ ) {
				if( cookie.Equals( cookies.am( loc ) ) ) {
					return loc;
				}
			}

			return -1;
		}

		public void fn()
		{
			// When the target server changes, keeps only cookies whose f() is true, unless
			// DontClearCookiesOnUrlChange is set; an empty list returns at once.
			if( keepCookiesOnUrlChange || cookies.ad() == 0 )
				return;
			nsoftware.core.j2cs.ipw81b kept = new nsoftware.core.j2cs.ipw81b();
			for( int cno = 0; cno < cookies.ad(); cno++ ) {
				ipw81a8 cki = (ipw81a8)cookies.an(cno);

				if( cki.f() )
					kept.ah( cki );
			}
			cookies = kept;
		}
		
		
		public void kf( string name, string value )
		{
			// Reuses the slot of an equal cookie, so setting the same cookie twice replaces it
			// instead of sending two.
			ipw81a8 cki = new ipw81a8( name, value, "", "", "", false, true );
			int loc = this.k2( cki );
			if( loc == -1 ) {
				this.cookies.ah( cki );
			} else {
				this.cookies.ai( cki, loc );
			}
		}

		
		public void de( nsoftware.core.j2cs.ipw81n stream )
		{
			// A non-null stream clears the file name in base.f, so an upload stream and an
			// attached file are not both set.
			base.dg( stream );
			if( stream != null )
				base.f = ipw81cx.d;
		}
		
		
		public void dd( nsoftware.core.j2cs.ipw81n stream )
		{
			// A non-null stream clears the file name in base.g, which otherwise selects the output
			// target used in c5.
			base.df( stream );
			if( stream != null )
				base.g = ipw81cx.d;
		}

		
		// Sets up the firewall from the system proxy settings for the given scheme.
		private void SetupFirewall( string proxyScheme )
		{
			// Fills base.u from the system proxy settings. When a firewall scheme was set before
			// and the new one is empty, gd first resets all request state.
			if( this.firewallScheme.Length != 0 && proxyScheme.Length == 0 ) {
				this.gd();
			}
			this.firewallScheme = proxyScheme;
			base.u.ar( this.GetProxyHost( proxyScheme ) );
			base.u.bs( this.GetProxyPort( proxyScheme ) );
			String proxyHost = base.u.b();
			int proxyPort = base.u.d();
			// No host or a zero port gives firewall type 0; otherwise the type depends on whether
			// the scheme is http, https or socks, and any other scheme also gives 0.
			if( proxyHost.Length == 0 || proxyPort == 0 ) {
				base.u.br( 0 );
			} else if( proxyScheme.Equals( "http" ) ) {
				base.u.br( 7 );
			} else if( proxyScheme.Equals( "https" ) ) {
				base.u.br( 1 );
			} else if( proxyScheme.Equals( "socks" ) ) {
				base.u.br( 3 );
			} else {
				base.u.br( 0 );
			}
		}

		private string GetProxyHost( String serviceName )
		{
			// The system proxy string is a ';' separated list. An entry without '=' applies to
			// every service but socks, and 'service=host:port' applies to that service only.
			// Example: for 'http=p1:8080;https=p2:443' and service https, the first entry fails
			// both tests and the second gives p2.
			if( !ipw81aj.c() )
				return ipw81cx.d;
			nsoftware.core.j2cs.ipw81a proxyEnum = new nsoftware.core.j2cs.ipw81a( ipw81aj.b(), ";" );
			while( proxyEnum.c() ) {
				String proxyList = proxyEnum.b();
				int loc1 = proxyList.IndexOf( "=" );
				int loc2 = proxyList.IndexOf( ":" );

				if( loc1 < 0 && loc2 > -1 && !serviceName.Equals( "socks" ) ) {
					return ipw81gf.c4( proxyList, 0, loc2 );
				} else if( loc2 > -1 && proxyList.StartsWith( serviceName + "=" ) ) {
					return ipw81gf.c4( proxyList, loc1 + 1, loc2 );
				}
			} // while
			return ipw81cx.d;
		}
		
		/// <summary>
		/// Matches entries the same way as GetProxyHost and returns the number after the first ':';
		/// 0 when system proxy settings are off or nothing matches. int.Parse throws on a port that
		/// is not a number.
		/// </summary>
		private int GetProxyPort( String serviceName )
		{
			if( !ipw81aj.c() )
				return 0;
			nsoftware.core.j2cs.ipw81a proxyEnum = new nsoftware.core.j2cs.ipw81a( ipw81aj.b(), ";" );
			int serviceResult = 0;
			while( proxyEnum.c() ) {
				String proxyList = proxyEnum.b();
				int loc1 = proxyList.IndexOf( "=" );
				int loc2 = proxyList.IndexOf( ":" );
				if( loc2 > -1 && ((loc1 < 0 && !serviceName.Equals( "socks" )) || proxyList.StartsWith( serviceName + "=" )) ) {
					return int.Parse(ipw81gf.bp( proxyList, loc2 + 1 ));
				}
			} // while
			return serviceResult;
		}
		

		// Sets up the firewall for the given scheme.
		public void bi( string proxyScheme )
		{
			// Falls back to socks when the scheme gives no firewall. An http proxy is moved into
			// the ProxyServer and ProxyPort values of xp and the firewall type set to 0, so lf
			// then writes absolute request targets for it.
			SetupFirewall( proxyScheme );
			if( base.u.g() == 0 ) {
				SetupFirewall( "socks" );
			} else if( proxyScheme.Equals( "http" ) ) {
				// Use the proxy as a tunnel, and zero out the firewall type.
				xp.ar( base.u.b() );
				xp.bt( base.u.d() );
				base.u.br( 0 );
			}
		}

		/// <summary>
		/// Checks the URL and picks the address to connect to. Only http and https pass, https only
		/// when base.am is set; the proxy server is used when one is set and the ProxySSL value is
		/// not 3, else the URL host and port.
		/// </summary>
		private void PrepareConnection()
		{
			// need URL to be set.
			if( host.Length == 0 ) {
				throw new ipw81ex( 152, "No server specified in URL." );
			}
			
			// verify valid URL
			if( !ipw81gf.c7( scheme, "http" ) ) {
				if( !ipw81gf.c7( scheme, "https" ) ) {
					throw new ipw81ex( 153, "Specified URLScheme (" + scheme + ") is invalid." );
				}
				if( !base.am ) {
					throw new ipw81ex( 153, "Specified URLScheme (" + scheme + ") is invalid: this edition does not support SSL URLs.");
				}
			}
			
			// When xp.f() is true, bi first fills the proxy values from the system settings for
			// this scheme.
			if( xp.f() ) {
				bi( scheme );
			}
			
			if( xp.e().Length > 0 && xp.h() != 3 ) { // if proxy exists
				b6( xp.e() );
				c9( xp.g() );
			} else {
				b6( host );
				c9( port );
			}
		}

		/**
		 * Returns the request header that is sent for the given method.
		 */
		public string bn( string method )
		{
			return lf( method, true );
		}


		// Builds the request header; the request line is only included for a new request.
		public string lf( string method, bool newRequest )
		{
			// Writes the header in a fixed order: request line, Host, credentials, simple fields,
			// Range and Connection for HTTP/1.1, cookies, the ac hook, body headers, raw
			// otherHeaders, then the closing line end. With newRequest false the request line is
			// left out, which SendWithPlatformClient uses to parse the fields back. The method is
			// stored in currentMethod because ComputeDigestResponse hashes it.
			this.currentMethod = method;
			
			// Only port 80 counts as standard here, so an https URL on port 443 still gets ':443'
			// in the Host header and proxy target.
			bool standardPort = (this.port == 80);
			nsoftware.core.j2cs.ipw81d req = new nsoftware.core.j2cs.ipw81d();
			
			if( newRequest ) {
				// Tack on intro.
				req.k( method + " " );
				
				// Tack on server info if we're going through a proxy.
				if( this.xp.e().Length > 0 ) {
					req.k( this.scheme + "://" + this.host );
					if( !standardPort ) {
						req.k( ":" + this.port );
					}
				}

				if( this.absoluteUri ) {
					req.k( this.url );
				} else {
					req.k( this.path );
				}
				req.k( " HTTP/" + this.httpVersion + ipw81cx.g );
			} // end of new header opening line

			// Only the first five characters of otherHeaders are compared, so a caller Host header
			// is detected only when it is the first raw line.
			String tmp = otherHeaders.Length > 4 ? ipw81gf.c4( otherHeaders, 0, 5 ) : "";
			// Begin typical header processing.
			if( !ipw81gf.c7( tmp, "host:" ) && !absoluteUri ) {
				req.k( "Host: " + host );
				if( !standardPort ) {
					req.k( ":" + port );
				}
				req.k( ipw81cx.g );
			} // HTTP/1.1 Host header

			// Authorization header.
			if( this.authorization.Length > 0 ) {
				req.k( "Authorization: " + this.authorization + ipw81cx.g );
			}
			if( this.xp.i().Length > 0 ) {
				req.k( "Proxy-Authorization: " + this.xp.i() + ipw81cx.g );
			}

			if( this.accept.Length > 0 ) {
				req.k( "Accept: " + accept + ipw81cx.g );
			}

			// Accept-Encoding header for compression
			if( this.allowCompression && this.acceptEncoding.Length > 0 ) {
				req.k( "Accept-Encoding: " + this.acceptEncoding + ipw81cx.g );
			}

			if( this.fromHeader.Length > 0 ) {
				req.k( "From: " + fromHeader + ipw81cx.g );
			}

			if( this.userAgent.Length > 0 ) {
				req.k( "User-Agent: " + userAgent + ipw81cx.g );
			}

			if( this.ifModifiedSince.Length > 0 ) {
				req.k( "If-Modified-Since: " + ifModifiedSince + ipw81cx.g );
			}

			if( this.referer.Length > 0 ) {
				req.k( "Referer: " + referer + ipw81cx.g );
			}

			if( this.pragma.Length > 0 ) {
				req.k( "Pragma: " + pragma + ipw81cx.g );
			}

			// HTTP/1.1 Requests
			if( this.httpVersion.Equals( b ) ) {
				
				// optional byte range request.
				if( this.range.Length > 0 )
					req.k( "Range: bytes=" + this.range + ipw81cx.g );
				
				// close the connection if necessary.
				if( !this.keepAlive && !this.connectionAuth && this.xp.e().Length == 0 ) {
					// The header is left out with keep-alive on, while connection-bound
					// authentication is active, or when a proxy server is set.
					req.k( "Connection: close" + ipw81cx.g );
				}
			} // HTTP/1.1 Requests

			// handle user defined DEPRECATED cookies.
			if( this.cookieHeader.Length > 0 ) {
				// The raw cookie string replaces the stored cookie list for this one request and
				// is then cleared.
				req.k( "Cookie: " ).k( this.cookieHeader ).k( ipw81cx.g );
				cookieHeader = ipw81cx.d;
			} else if( cookies.ad() > 0 ) {
				// handle user defined cookies.
				req.k( "Cookie: " ).k( cz( 0 ).ToString() );
				int xxl = cookies.ad();
				for( int cno = 1; cno < xxl; cno++ ) {
					req.k( "; " ).k( cz( cno ).ToString() );
				}
				req.k( ipw81cx.g );
			} // cookies

			// Tack on other user defined fields.
			this.ac( req );
			
			// If we're posting do a content length header and content type header.
			if( (this.postData != null && this.postData.Length > 0)
				|| base.e != null
				|| (base.f != null && base.f.Length > 0)
				|| this.requestType == 2 || this.requestType == 5 ) {
				// Before the NTLM handshake is done, send no body.
				if( this.postDataAfterNtlm && (vo == 4 || vo == 5) && this.authAttempts == 0 ) {
					// Body headers are written when any body source exists or the action is POST
					// or PUT, so an empty POST still sends a length. On the first NTLM or
					// Negotiate leg the length is 0, and le skips the body under the same
					// condition so header and body agree.
					req.k( "Content-Length: 0" + ipw81cx.g );
				} else {
					if( this.contentType.Length > 0 ) {
						req.k( "Content-Type: " + contentType + ipw81cx.g );
					}
					
					//...or write chunked header
					if( this.useChunkedEncoding ) {
						req.k( "Transfer-Encoding: chunked" + ipw81cx.g );
					}
					//...or write content-length
					else {
						// The declared length is the post data plus gq(); e.g. 10 bytes of post
						// data with gq() of 90 give 'Content-Length: 100'.
						long cl = this.postData.Length + this.gq();
						req.k( "Content-Length: " + cl + ipw81cx.g );
					}
				}
			}

			// Write any raw user-defined data at the bottom of the header.
			if( otherHeaders.Length > 0 ) {
				// Raw caller lines go after every generated field, followed only by the closing
				// line end.
				req.k( otherHeaders );
			}
			
			req.k( ipw81cx.g ); // Tack on final line end.
			return req.a();
		}
		
		// Resolves the request header to bytes.
		private byte[] GetRequestBytes( String method )
		{
			// The header text is turned into bytes with the base encoder s before it is written to
			// the socket.
			return ((ipw81cx)this).s.ap( bn( method ) );
		}
		

		// Implemented by subclasses that want a hook to add additional fields to HTTP requests.
		protected internal virtual void ac( nsoftware.core.j2cs.ipw81d req )
		{
			// subclasses override this method
		}

		// Connection mgmt.

		// Sends the request through the platform HTTP client.
		private void SendWithPlatformClient( string method, bool sendBody )
		{
			string requestUrl = scheme + "://" + host + ":" + port + path;
			System.Net.HttpWebRequest con = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new System.Uri(requestUrl));
			con.Method = method;

			bool setAuthHeader = false;
			// With an explicit Authorization (vo 2) the header is set directly; NTLM or Negotiate
			// without a user use the process default credentials; any user gets a
			// NetworkCredential with domain vl; otherwise an Authorization line from lf is copied
			// below.
			if (vo == 2)
				con.Headers["Authorization"] = authorization;
			if ((user == null || user.Length == 0) && (vo == 4 || vo == 5))
				con.Credentials = CredentialCache.DefaultCredentials;
			else if (user != null && user.Length != 0)
				con.Credentials = new NetworkCredential(user, password, vl);
			else if (vo != 2) // without credentials, the Authorization header is sent as a user field
				setAuthHeader = true;

			con.AllowAutoRedirect = followRedirects != 0;

			con.SendChunked = useChunkedEncoding;

			con.KeepAlive = keepAlive;
			
			// 'PreAuthenticate' means send auth credentials without a 401 first
			con.PreAuthenticate = !authenticateAfterHeader;

			if( contentType != null && contentType.Length > 0 )
				con.ContentType = contentType;

			// With buffering off, HttpWebRequest needs ContentLength or SendChunked to match the
			// bytes written to the request stream.
			con.AllowWriteStreamBuffering = false;

			// Tack on user fields.
			nsoftware.core.j2cs.ipw81b ufields = new nsoftware.core.j2cs.ipw81b();
			// lf without the request line is parsed back into name and value pairs. Restricted
			// headers go to their HttpWebRequest properties, Host, Connection, Proxy-Authorization
			// and Transfer-Encoding are dropped because the client sets them itself, and the rest
			// are copied as they are.
			ipw81gp.c( ufields, lf(method, false) );
			foreach( ipw81f8 entry in ufields ) {
				switch( entry.b() ) {
				case "Authorization":
					if( setAuthHeader )
						con.Headers[entry.b()] = entry.a();
					break;
				case "Host":
				case "Connection":
				case "Proxy-Authorization":
				case "Transfer-Encoding":
					break;
				case "Accept":
					con.Accept = entry.a();
					break;
				case "Content-Type":
					con.ContentType = entry.a();
					break;
				case "Content-Length":
					// The value comes from lf, which counts the post data plus gq().
					con.ContentLength = long.Parse(entry.a());
					break;
				case "If-Modified-Since":
					// DateTime.Parse throws when the If-Modified-Since text cannot be read as a
					// date.
					con.IfModifiedSince = DateTime.Parse(entry.a());
					break;
				case "Referer":
					con.Referer = entry.a();
					break;
				case "User-Agent":
					con.UserAgent = entry.a();
					break;
				default:
					con.Headers[entry.b()] = entry.a();
					break;
				}
			}

			// Set up firewall credentials.
			if( base.u.c() ) {
				// When base.u.c() is true the system default proxy is used. Otherwise firewall
				// types 1, 4 and 5 become a WebProxy with the firewall user or the default
				// credentials, 0 means no proxy, and any other type fails with error 118.
				con.Proxy = WebProxy.GetDefaultProxy();
			} else {
				switch( base.u.g() )
				{
					case 1:
					case 4:
					case 5:
						con.Proxy = new System.Net.WebProxy(base.u.b(), base.u.d());
						if( base.u.i() != null && base.u.i().Length > 0 )
							con.Proxy.Credentials = new System.Net.NetworkCredential(base.u.i(), base.u.h());
						else 
							con.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
						break;
					case 0: //none
						break;
					default:
						throw new ipw81ex(118, "Only HTTP/NTLM/NEGOTIATE firewall tunnels are support with platform client.");
				}  // switch
			} // firewall check credentials

			System.IAsyncResult result = null;
			ipw81s isCanceled = new ipw81s();
			if( sendBody ) {
				System.IO.Stream stream = null;
				try {
					// OnAsyncCompleted sets isCanceled.a; until then the loop checks for
					// cancellation, runs hw and waits up to 100 ms per round.
					result = con.BeginGetRequestStream(new AsyncCallback(OnAsyncCompleted), isCanceled);

					while( !isCanceled.a ) // open stream but check for cancellation if it hangs
					{
						CheckCancel(con);
						hw();
						result.AsyncWaitHandle.WaitOne(100);
					}
					stream = con.EndGetRequestStream(result);
				} catch( WebException wex ) {
					throw new ipw81ex(wex, 151, "Cannot get HTTP request stream: " + ipw81ex.f(wex));
				}
				
				try 
				{ 
					// The upload stream comes from base.e, or from the attached file when no
					// stream is set. closeFile is true for the file and follows base.ag for a
					// caller stream.
					Stream uploadStream = nsoftware.core.j2cs.ipw81n.h(base.e);
					bool closeFile = base.ag;
					string strFileName = "UploadStream";
					if( uploadStream == null && base.f != null && base.f.Length > 0 )
					{
						try 
						{
							uploadStream = new System.IO.FileStream(base.f, System.IO.FileMode.Open, System.IO.FileAccess.Read);
							strFileName = "AttachedFile";
							closeFile = true;
						}
						catch( System.IO.IOException IOErr ) 
						{
							throw new ipw81ex(IOErr, 151, "Cannot open AttachedFile: " + ipw81ex.f(IOErr));
						} 
					}

					// upload whichever is to be used as content (request/post)
					base.l = 0;
					// The upload progress total is the sum of both sources, e.g. 100 bytes of post
					// data and a 400 byte file give 500.
					base.m[0].ala = 0;
					if( this.postData != null )
						base.m[0].ala += this.postData.Length;
					if( uploadStream != null )
						base.m[0].ala += uploadStream.Length;

					//1. request/post
					if( this.postData != null )
					{
						try
						{
							int uploadLength = postData.Length;
							int uploadPos = 0;
							// Post data is written in slices of up to 4096 bytes with a progress
							// event after each; e.g. 10000 bytes go out as 4096, 4096 and 1808.
							int writeSize = System.Math.Min(uploadLength, 4096);
							while( writeSize > 0 )
							{
								CheckCancel(con); // check for cancellation
								// Write bytes
								stream.Write(this.postData, uploadPos, writeSize);
								base.l += writeSize;
								this.db( 0, base.l, postData );

								uploadLength -= writeSize;
								uploadPos += writeSize;

								writeSize = System.Math.Min(uploadLength, 4096);
							}
						}
						catch( System.IO.IOException IOErr )
						{
							throw new ipw81ex(IOErr, 151, "Cannot upload data: " + ipw81ex.f(IOErr));
						}
					}

					//2. file upload
					if( uploadStream != null )
					{
						try 
						{
							try
							{
								int c; // count read
								byte[] buffer = new byte[4096];
								// The stream is copied in reads of up to 4096 bytes until Read
								// returns 0, with cancellation checked before each write.
								while( (c = uploadStream.Read(buffer, 0, buffer.Length)) > 0 ) 
								{
									CheckCancel(con); // check for cancellation
									stream.Write(buffer, 0, c);
									base.l += c;
									this.ki( 0, base.l, buffer, 0, c );
								}
							}
							catch( System.IO.IOException IOErr ) 
							{
								throw new ipw81ex(IOErr, 151, "Cannot upload " + strFileName + ": " + ipw81ex.f(IOErr));
							} 
						}
						finally
						{
							if( closeFile )
								uploadStream.Close();
						}//finally
					}//uploadStream != null
				}
				finally
				{
					if( stream != null )
						stream.Dispose();
				}
			}

			// Read response.
			isCanceled.a = false;
			System.Net.HttpWebResponse httpResp = null;
			try
			{
				// The same poll loop waits for the response. A WebException that still carries a
				// response, such as a 404, is handled as a normal reply so its status, headers and
				// body are processed.
				result = con.BeginGetResponse(new AsyncCallback(OnAsyncCompleted), isCanceled);

				while( !isCanceled.a ) // open stream but check for cancellation if it hangs
				{
					CheckCancel(con);
					hw();
					result.AsyncWaitHandle.WaitOne(100);
				}
				httpResp = (System.Net.HttpWebResponse)con.EndGetResponse(result);
			}
			catch( WebException wEx )
			{
				if( wEx.Response != null ) {
					httpResp = (System.Net.HttpWebResponse)wEx.Response;
				} else {
					throw new ipw81ex(wEx, 151, "Cannot retrieve HTTP response: " + ipw81ex.f(wEx));
				}
			}
			catch( System.Exception ex )
			{
				throw new ipw81ex(ex, 151, "Cannot retrieve HTTP response: " + ipw81ex.f(ex));
			}
	
			try
			{
				// HttpWebResponse gives no raw status line, so one is built from the configured
				// version, code and description for CheckResponse to parse with bj.
				int count = (int)httpResp.StatusCode;
				string title = httpResp.StatusDescription;

				this.bi( this.gl(), count, title );

				this.statusLine = "HTTP/" + this.gl() + " " + count + " " + title;
				ufields.Clear();

				// get headers
				foreach( string key in httpResp.Headers.Keys )
				{
					foreach( string value in httpResp.Headers.GetValues(key) )
						this.HandleHeader( key, value );
				}

				try 
				{
					try 
					{
						Stream respStrm = httpResp.GetResponseStream();
						try 
						{
							// Prepare for reading response.
							gu();
							transferredData.c();

							// gn() selects output or memory for the whole body; for output, ce(0L)
							// is called first when base.g names a target.
							if( this.gn() )
							{ 
								this.g = 2;
								if( base.g != null && base.g.Length > 0 )
								{
									this.ce( 0L );
								}
							} 
							else 
							{
								this.g = 1;
							}

							count = 0;
							byte[] buffer = new byte[4096];
							while( (count = respStrm.Read(buffer, 0, buffer.Length)) > 0 ) 
							{
								CheckCancel(con);
								int length = count;
								// Only the part that fits under the limit is stored: with limit
								// 65536 and 65000 already received, a 4096 byte read stores 536
								// bytes while bytesReceived grows by 4096. Once past the limit the
								// difference is negative and nothing more is stored.
								if( this.g == 1 && this.transferLimit > 0 )
								{
									length = Math.Min( count, (int)(this.transferLimit - this.bytesReceived) );
								}
								this.bytesReceived += count;
								if( this.g == 1 ) 
								{
									if( length > 0 )
									{
										this.transferredData.v( buffer, 0, length );
									}
									this.db( 1, this.bytesReceived, ipw81gf.cv(buffer, 0, count) );
								} else if( this.g == 2 ) 
								{
									try 
									{
										iy( buffer, 0, count, ipw81cx.b );
										this.db( 1, this.bytesReceived, ipw81cx.b );
									}
									catch( ipw81ex spoolEx ) 
									{
										// A failed output write switches g to 0 and reports the
										// error, but the body is still read to the end.
										this.g = 0;
										this.aa( spoolEx );
										this.dr( spoolEx );
									}
								}
							}
						}
						finally
						{
							if( respStrm != null )
								((IDisposable)respStrm).Dispose();
						}
					} 
					catch( System.Exception ex )
					{
						throw new ipw81ex(ex, 151, "HTTP protocol error. Cannot read reply: " + ipw81ex.f(ex));
					} 
				}
				finally
				{
					// Runs even when reading threw; an exception thrown here replaces the read
					// error.
					this.CheckResponse();
				}
			} 
			finally
			{
				if( httpResp != null )
					((IDisposable)httpResp).Dispose();
			}
		}

		/// <summary>
		/// Shared callback for both asynchronous calls; it only marks the ipw81s object so the poll
		/// loop ends.
		/// </summary>
		private void OnAsyncCompleted( IAsyncResult ar ) // notifier
		{
			ipw81s results = ar.AsyncState as ipw81s;
			results.a = true;
		}

		private void CheckCancel( System.Net.HttpWebRequest req )
		{
			// Abort makes the pending asynchronous call complete, so the poll loop can exit; h6 is
			// then called.
			if( cancelRequested )
			{
				req.Abort();
				this.h6();
			}
		}

		// Sends a request to the server and waits for a response.
		protected internal void le( string method, bool sendBody )
		{
			// Sends one request and reads its reply. It clears per-reply state, prepares the
			// address only when no connection is open, applies the method override, then either
			// hands off to SendWithPlatformClient or writes header and body over the socket.
			// ReadResponse runs in a finally block, so the reply is read even when writing the
			// body fails.
			base.m[1].ala = 0;
			this.statusLine = "";
			this.wwwAuthenticate = "";
			this.proxyAuthenticate = "";

			this.xt.Clear(); // DEPRECATED

			this.responseHeaders.c();

			// An open connection is reused as it is, so PrepareConnection only runs before a new
			// connect.
			if( !this.g7() ) {
				this.PrepareConnection(); // setup proper addresses
			}

			// Use the custom method name if one is set.
			if( this.methodOverride.Length > 0 ) {
				method = this.methodOverride;
			}

			if( this.usePlatformClient ) {
				this.cancelRequested = false;
				this.SendWithPlatformClient( method, sendBody );
			} else {
				if( !g7() ) {
					gt(); // open a socket connection
				}

				bd = GetRequestBytes( method );

				try {
					ir( bd, 1 ); // write the actual request

					long writeCount = 0;
					// No body is sent on the first NTLM or Negotiate leg, matching the
					// 'Content-Length: 0' written by lf.
					if( sendBody && !(this.postDataAfterNtlm && (vo == 4 || vo == 5) && this.authAttempts <= 0) ) {
						writeCount = this.gq() + postData.Length;
					}
					if( writeCount > 0 ) {
						base.m[0].ala = writeCount;
						base.l = 0;

						if( redirectLocation.Length == 0 )
							this.da( 0 );

						// Post if we need to write data.
						if( postData.Length > 0 ) {
							// Post data goes first, then the upload stream or, without one, the
							// attached file. A caller stream with base.ag set is closed by
							// WriteBody and dropped from base.e.
							WriteBody( new nsoftware.core.j2cs.ipw81o( postData ), "PostData", true );
						}
						if( base.e != null )
						{
							WriteBody( base.e, "UploadStream", base.ag );
							if( base.ag )
								base.e = null;
						}
						else if( base.f != null && base.f.Length > 0 )
						{
							try 
							{ 
								WriteBody( new nsoftware.core.j2cs.ipw81h( base.f ), "AttachedFile", true );
							}
							catch( System.IO.IOException IOErr )
							{
								throw new ipw81ex(IOErr, 151, "Cannot open AttachedFile: " + ipw81ex.f(IOErr));
							}
						}

						if( this.useChunkedEncoding ) // finishing chunked PUT
						{
							// A zero-size chunk followed by an empty line ends a chunked body.
							cg( "0" + ipw81cx.g + ipw81cx.g, 1 );
						}

						if( redirectLocation.Length == 0 )
							this.dd( 0 );
					}
				} 
				finally 
				{
					this.ReadResponse(); // read response
				}
			}
		}

		/// <summary>
		/// Copies a source in blocks of up to 8192 bytes. With chunked encoding each block gets a
		/// size line from ipw81gf.bs before it and ipw81cx.k after it. Any failure becomes error
		/// 151 naming the source, and the source is closed afterwards when closeSource is set, with
		/// close errors ignored.
		/// </summary>
		private void WriteBody( nsoftware.core.j2cs.ipw81n source, string name, bool closeSource )
		{
			try {
				int count = 0;
				byte[] buffer = new byte[8192];
				while( (count = source.ck( buffer, 0, buffer.Length )) > 0 ) {
					if( this.useChunkedEncoding ) // if chunked, write out chunk header
					{
						cg( ipw81gf.bs(count) + ipw81cx.g, 1 );
					}
					base.b( buffer, 0, count, 2 );
					if( this.useChunkedEncoding ) // end of chunk
					{
						ir( ipw81cx.k, 1 );
					}
				}
			} catch( System.Exception ex ) {
				string tmp = "Cannot upload " + name + ": " + ipw81ex.f(ex);
				throw new ipw81ex(ex, 151, tmp );
			} finally {
				if( closeSource ) {
					try {
						source.bb();
					} catch( System.IO.IOException ) {
					}
				}
			}
		}

		// Returns the status code from the status line.
		protected internal string bj( string line )
		{
			// Returns the second token of a status line, e.g. '404' from 'HTTP/1.1 404 Not Found'.
			// A line with fewer tokens, or null, raises error 151 quoting the line.
			try {
				nsoftware.core.j2cs.ipw81a strTok = new nsoftware.core.j2cs.ipw81a( line );
				strTok.b(); // protocol
				return strTok.b(); // code
			} catch( System.Exception ) {
				String message = "Http protocol error. Cannot parse status line";
				if( line != null ) {
					message += " \"" + line + "\"";
				}
				message += ".";
				throw new ipw81ex( 151, message );
			}
		}

		// Returns the description in the status line.
		protected internal string bk( string line )
		{
			// Returns the text after the first occurrence of the code and one separator, e.g. 'Not
			// Found' from 'HTTP/1.1 404 Not Found'; any failure gives an empty string.
			try {
				nsoftware.core.j2cs.ipw81a strTok = new nsoftware.core.j2cs.ipw81a( line );
				strTok.b(); // protocol
				String code = strTok.b();
				return ipw81gf.bp( line, line.IndexOf( code ) + code.Length + 1 );
			} catch( System.Exception ) {
				return ipw81cx.d;
			}
		}


		// Reads the status line, the headers and the body of the response.
		private void ReadResponse()
		{
			// Reads status lines in a loop: each one is parsed and reported, then hw is pumped
			// until c5 leaves header state. A 1xx reply makes c5 set e back to 0, so the next
			// status line is read; then hw is pumped until the body ends.
			try {
				e = 0;
				this.SetReadLength( true, 0 );
				while( g7() && e == 0 ) {
					// recv the first line: "HTTP/1.0 200 OK"
					statusLine = ho();
					try {
						string code = bj( statusLine );
						string title = bk( statusLine );
						bi( this.gl(), int.Parse( code ), title );
					} catch( System.FormatException ) {
						string err = "Http protocol error. Cannot parse response code in \"" + base.ak + "\".";
						throw new ipw81ex( 151, err );
					}

					statusLine = base.ak;

					responseHeaders.c();
					xt.Clear(); // DEPRECATED

					// Recv remaining headers.
					e = 1;
					i5( true );
					while( e == 1 ) {
						hw();
					}
				}

				// HEAD replies carry no body, so for action 3 the wait ends as soon as the headers
				// are done (e is 2).
				while( g7() && e != 3 && (requestType != 3 || e != 2) ) {
					hw();
				}

				// Status checks run only after the whole reply has been consumed.
				CheckResponse();
			} finally {
				i5( false );
			}

			if( redirectLocation.Length == 0 )
				this.dd( 1 ); // if not redirect, fire final event.
		}

		/// <summary>
		/// Turns the finished reply into exceptions: a challenge while the scheme is 3, a Range
		/// that the server did not answer with 206, or any code not starting with '2'. Error 151 is
		/// what cy examines for redirects and auth retries. For 303, and for 302 with
		/// GetOn302Redirect set, the action switches to GET and the post data and upload stream are
		/// dropped, so the redirected request sends no body.
		/// </summary>
		private void CheckResponse()
		{
			string code = bj( statusLine );

			if( wwwAuthenticate.Length > 0 && vo == 3 ) {
				throw new ipw81ex( 160, "Server requires authentication and AuthScheme was set to authNone." );
			}
			
			if( proxyAuthenticate.Length > 0 && xp.d() == 3 ) {
				throw new ipw81ex( 160, "Server requires proxy authentication and proxy AuthScheme was set to authNone." );
			}

			// if user specified a range, make sure the server honored it.
			if( this.range.Length > 0 && !code.Equals( "206" ) ) {
				String strErr = "Range operation is not supported by server. Set range to empty to retrieve the entire page.";
				throw new ipw81ex( 155, strErr );
			}
			
			// if it isn't a successful status code, throw ex.
			if( !code.StartsWith( "2" ) ) {
				// no redirect on 304 and 305 for GET and HEAD.
				if( (this.requestType == 1 || this.requestType == 3) && (code.Equals( "304" ) || code.Equals( "305" )) ) {
					// 304 and 305 on GET or HEAD drop any Location, so they end as errors without
					// a redirect.
					redirectLocation = "";
				}

				if( code.Equals( "303" ) || (code.Equals( "302" ) && getOn302Redirect) ) {
					// Switch to GET for the redirect.
					requestType = 1;
					this.postData = ipw81cx.b;

					if( base.ag && base.e != null )
					{
						try {
							base.e.bb();
						} catch( System.IO.IOException ) {
						}
					}
					base.e = null;
				}
				
				// The message holds the status line after its first space, e.g. 'HTTP protocol
				// error. 401 Unauthorized.'.
				String message = "HTTP protocol error. " + ipw81gf.bp( statusLine, statusLine.IndexOf(' ') + 1 ) + ".";
				throw new ipw81ex( 151, message );
			}
		}
		
		
		/// <summary>
		/// Parses a base 10 Content-Length or a base 16 chunk size. A negative or unreadable value
		/// raises error 151; e.g. '1a' in base 16 gives 26 and '-5' fails.
		/// </summary>
		private long ParseLength( string value, int radix )
		{
			long length;
			try {
				length = radix != 10 ? System.Convert.ToInt64(value, radix) : long.Parse(value);
				if( !(length < 0) ) {
					return length;
				}
			} catch( System.Exception ) {
			}
			string message = "HTTP protocol error. Value " + value + " not valid.";
			throw new ipw81ex( 151, message );
		}

		// Returns the value of a name=value parameter in an authentication header.
		// This is just a very basic implementation, not following RFC.
		internal static string j6( string header, string name )
		{
			// Returns an empty string when 'name=' does not occur in the header.
			int loc = 0;
			int cutoff = -1;
			int numQuotations = 0;
			loc = header.IndexOf( name + "=" );

			if( loc == -1 ) {
				return ipw81cx.d;
			}
			
			loc += name.Length + 1;
			// Example: for 'realm="a,b", nonce=x' and name realm, loc moves past the opening quote
			// and numQuotations becomes 1, so the inner comma is skipped; the closing quote lowers
			// it to 0, the next comma sets cutoff, and the step back over the quote gives 'a,b'.
			if( header[loc] == '"' ) {
				loc += ++numQuotations;
			} // if the value is quoted, skip the quotation mark.
			
			for( int i = loc; cutoff == -1 && i < header.Length; i++ ) {
				switch( header[i] ) {
				case ',':
					// a comma outside quotes ends the value.
					if( numQuotations == 0 )
						cutoff = i;
					// if the character before the comma is a quotation mark, decrement the cutoff location.
					if( cutoff > 0 && header[cutoff - 1] == '"' )
						cutoff--;
					break;
				case '"':
					numQuotations--;
					break;
				}
			}
			
			// Check to see if we iterated through the list and never encountered
			// a ',' character.
			if( cutoff == -1 ) {
				cutoff = header.Length;
				if( cutoff > loc && header[cutoff - 1] == '"' )
					cutoff--;
			}

			return ipw81gf.c4( header, loc, cutoff );
		}


		// Parses an authentication challenge.
		private void ParseAuthChallenge( String header )
		{
			// Any challenge sets connectionAuth. NTLM and Negotiate challenges are split into the
			// scheme and an optional token; others are read as name=value parameters, with the
			// algorithm defaulting to MD5 and qop reduced to the first 'auth' or 'auth-int'
			// offered, or empty.
			if( header.Length == 0 ) {
				return;
			}
			
			this.connectionAuth = true;
			String typeLower = header.ToLower();
			if( typeLower.StartsWith( "ntlm" ) || typeLower.StartsWith( "negotiate" ) ) {
				// NTLM authentication

				nsoftware.core.j2cs.ipw81a tokenStream = new nsoftware.core.j2cs.ipw81a( header );
				ntlmScheme = tokenStream.b();
				if( tokenStream.c() ) {
					authChallenge = tokenStream.b();
				} else {
					authChallenge = ipw81cx.d;
				}
			} else {
				// basic/digest
				
				this.digestQop = j6( header, "qop" );
				this.digestAlgorithm = j6( header, "algorithm" );

				// By default, authentication algorithm is MD5
				if( this.digestAlgorithm.Length == 0 )
					this.digestAlgorithm = "MD5";
				
				this.digestRealm = j6( header, "realm" );
				this.digestNonce = j6( header, "nonce" );
				this.digestOpaque = j6( header, "opaque" );
				
				if( this.digestQop.Length > 0 ) {
					// retrieve only "auth" and "auth-int" as possible qop's to use for client-server response
					String[] qopOptions = ipw81gf.bw( this.digestQop, ",", true );
					this.digestQop = "";
					for( int i = 0; i < qopOptions.Length; i++ )
						if( qopOptions[i].Equals("auth") || qopOptions[i].Equals("auth-int") )
						{
							this.digestQop = qopOptions[i];
							break;
						}
				}
				// A new cnonce is hashed from the challenge values and ipw81l.b() whenever a qop
				// is offered, and the nonce count restarts; a cnonce set with a leading '*' is
				// left as it is.
				if( this.digestQop.Length > 0 && !this.digestCnonce.StartsWith("*") ) { // Use cnonce and qop fields for calculating digest
					this.digestCnonce = this.digestQop + this.digestAlgorithm + this.digestRealm + this.digestNonce
							+ this.digestOpaque + nsoftware.core.j2cs.ipw81l.b();
					this.digestCnonce = HashHex( 6, this.digestCnonce );
					this.digestNonceCount = 0;
				}
			}
		}

		/// <summary>
		/// Handles one response header for both the socket and the platform paths. Headers are
		/// passed to ke only while no redirect is pending, and names are matched case-insensitively
		/// by prefix. A challenge is stored only when its scheme matches the configured scheme or
		/// the scheme is 6, tested in the order basic, digest, NTLM, negotiate.
		/// </summary>
		private void HandleHeader( String name, String value )
		{
			if( redirectLocation.Length == 0 ) {
				ke( name, value );
			} //if not redirect

			name = name.ToLower();
			if( name.StartsWith("location") && followRedirects != 0 )
			{
				try 
				{
					// Location counts only on a 3xx status; a status line that bj cannot parse is
					// ignored here.
					if( bj(statusLine).StartsWith("3") )
						redirectLocation = value;
				}
				catch( ipw81ex ) { }
			}
			else if( name.StartsWith("www-authenticate") )
			{
				string headerWWWAuth = value.ToLower();
				if( (vo == 6 || vo == 0) && headerWWWAuth.IndexOf("basic") > -1 )
				{ 
					// Basic authentication
					wwwAuthenticate = value;
					this.ParseAuthChallenge( wwwAuthenticate );
				} 
				else if( (vo == 6 || vo == 1) && headerWWWAuth.IndexOf("digest") > -1 )
				{ 
					// Digest authentication
					wwwAuthenticate = value;
					this.ParseAuthChallenge( wwwAuthenticate );
				} 
				else if( (vo == 6 || vo == 4) && headerWWWAuth.IndexOf("ntlm") > -1 )
				{
					// NTLM
					wwwAuthenticate = value;
					this.ParseAuthChallenge( wwwAuthenticate );
				} 
				else if( (vo == 6 || vo == 5) && headerWWWAuth.IndexOf("negotiate") > -1 )
				{
					// Negotiate
					wwwAuthenticate = value;
					this.ParseAuthChallenge( wwwAuthenticate );
				}
			} 
			else if( name.StartsWith("proxy-authenticate") )
			{
				int proxyAuthType = xp.d();
				string headerProxyAuth = value.ToLower();
				if( (proxyAuthType == 6 || proxyAuthType == 0) && headerProxyAuth.IndexOf("basic") > -1 )
				{ 
					// Basic authentication
					proxyAuthenticate = value;
					this.ParseAuthChallenge( proxyAuthenticate );
				} 
				else if( (proxyAuthType == 6 || proxyAuthType == 1) && headerProxyAuth.IndexOf("digest") > -1 )
				{ 
					// Digest authentication
					proxyAuthenticate = value;
					this.ParseAuthChallenge( proxyAuthenticate );
				} 
				else if( (proxyAuthType == 6 || proxyAuthType == 4) && (headerProxyAuth.IndexOf("ntlm") > -1 || headerProxyAuth.IndexOf("negotiate") > -1) )
				{
					proxyAuthenticate = value;
					this.ParseAuthChallenge( proxyAuthenticate );
				}
			}
			else if( allowCompression && name.StartsWith("content-encoding") ) 
			{
				if( value.IndexOf("gzip") > -1 ) 
				{
					compressionType = ipw81aw.c;
				} 
				else if( value.IndexOf("deflate") > -1 ) 
				{
					compressionType = ipw81aw.a;
				}
				
				// create the decompression engine, if the content-encoding has been matched
				if( compressionType != -1 )
				{
					// A new inflater and a 64 KB output buffer are set up for each compressed
					// reply; ResetDecompression drops them before the next attempt.
					inflater = new ipw81gd();
					decompressed = new nsoftware.core.j2cs.ipw81i();

					inflateBuffer = new byte[65536];
					gzipHeaderRead = false;
				}
			} 
			else if( name.StartsWith("content-length") && transferMode == 0 ) 
			{
				try 
				{
					// Only the first Content-Length counts, while transferMode is 0. An invalid
					// value is reported through dr, i4(false) is called, and the error is passed
					// to aa.
					remainingLength = ParseLength( value.Trim(), 10 );
					base.m[1].ala = remainingLength;
					transferMode = 1;
				} 
				catch( ipw81ex baz ) 
				{
					dr( baz );
					try
					{
						i4( false );
					}
					catch( ipw81ex ) {
					}
					aa( baz );
				}
			} 
			else if( name.StartsWith("transfer-encoding") ) 
			{
				// chunked will overpower any content-length we set!
				transferMode = 2;
			} 
			else if( name.StartsWith("content-type") ) 
			{
				int loc;
				if( (loc = value.IndexOf( ";" )) == -1 ) 
				{
					loc = value.Length;
				}
				// Keeps the media type without parameters, e.g. 'text/html; charset=utf-8' gives
				// 'text/html'.
				responseContentType = ipw81gf.c4(value, 0, loc);
			} 
			else if( name.StartsWith("set-cookie") ) 
			{
				// A Set-Cookie value that ipw81a8.ap cannot parse returns null and is skipped.
				ipw81a8 cki = ipw81a8.ap( value );
				if( cki != null ) {
					this.k3( cki );
				}
			}
		}
		
		/// <summary>
		/// Receives each line or block from the base connection and moves the reply state on. In
		/// state 1 it stores header lines until the blank line, then picks the body framing,
		/// destination and next read size. In state 2 it handles chunk size lines, trailers and
		/// body data, decompressing and routing the data, and sets e to 3 when the body ends.
		/// </summary>
		public override void c5( byte[] data, bool lineMode )
		{
			switch( this.e ) {
			case 1: // Reading header
				if( data.Length > 0 )
				{
					responseHeaders.ac(data).ab(ipw81cx.k);
					string line = ipw81gf.b9(data);
					string fieldName = ipw81gp.g( line );
					string fieldValue = ipw81gp.f( line );
					HandleHeader( fieldName, fieldValue );
				} 
				else // end of headers signalled by a blank line
				{
					try 
					{
						// An empty status line or a 1xx reply discards its headers and returns to
						// state 0, so ReadResponse reads the next status line.
						if( statusLine.Length == 0 || bj( this.statusLine ).StartsWith( "1" ) ) // 1xx Informational
						{
							transferMode = 0;
							e = 0;
							this.i5( false );
							break;
						}
					} 
					catch( ipw81ex kbex ) 
					{
						dr( kbex );
					}
					int statusCode = int.Parse( bj( this.statusLine ) );

					// No body follows 'Content-Length: 0' or a 204, so the reply is complete at
					// once and the next read is a line.
					if( (transferMode == 1 && remainingLength == 0) || statusCode == 204 /*No Content*/ ) 
					{
						this.e = 3;
						this.SetReadLength( true, 0 );
						break;
					}
					this.e = 2;

					if( redirectLocation.Length == 0 ) {
						bool toOutput = gn();
						bool accepted;
						// Only 200 and 206 bodies, or any body when a Range was requested, may go
						// to the output; other replies stay in memory.
						switch( statusCode ) 
						{
							case 200: // OK
							case 206: // Partial content
								accepted = true;
								break;
							default:
								accepted = range.Length != 0;
								break;
						}
						if( !accepted ) {
							toOutput = false;
						}
						
						if( toOutput ) {
							g = 2;
							// When base.g names an output target, ce(0L) is called first; a
							// failure is reported through aa and dr but reading goes on.
							if( base.g.Length != 0 ) {
								try {
									ce( 0L );
								} catch( ipw81ex ex ) {
									aa( ex );
									dr( ex );
								}
							}
						} else {
							g = 1;
						}
					
						this.da( 1 ); // Fire read length event.
					} // event firing
					
					// Only if not chunked.
					if( transferMode != 2 ) {
						// The next read asks for at most hc() bytes, fewer when the body is
						// shorter; e.g. a 300 byte body with hc() of 4096 reads 300.
						if( transferMode == 1 && remainingLength < this.hc() ) {
							this.SetReadLength( false, remainingLength );
						} else {
							this.SetReadLength( false, this.hc() );
						}
					}
				}// end of headers signalled by a blank line
				break;
			case 2: // Reading body
				// A chunk size line: e.g. '1f4' sets remainingLength to 500 and switches to chunk
				// data, while '0' moves on to the trailer.
				if( transferMode == 2 && lineMode ) { // chunk header
					if( data.Length > 0 ) {
						try {
							remainingLength = ParseLength( ipw81gf.b9(data).Trim(), 16 );
							if( remainingLength == 0 ) // Empty chunk!
							{
								// read the trailer
								transferMode = 4;
							} else {
								// read chunk data
								transferMode = 3;
								this.SetReadLength( false, remainingLength );
							}
						} catch( ipw81ex baz ) {
							try {
								// An invalid chunk size makes jw close the connection before the
								// error is passed to aa.
								jw( false, false );
							} catch( ipw81ex ) {
							}
							aa( baz );
						}
					}
				} else if( transferMode == 4 ) { // chunk trailer
					if( data.Length > 0 ) {
						responseHeaders.ac(data).ab(ipw81cx.k);
						string line = ipw81gf.b9(data);
						string fieldName = ipw81gp.g( line );
						string fieldValue = ipw81gp.f( line );
						
						if( redirectLocation.Length == 0 ) {
							this.ke( fieldName, fieldValue );
						}
					}
					else // a blank line ends the trailer.
					{
						e = 3;
					}
				} else {
					// While a redirect is pending, body bytes are only counted down and dropped.
					if( redirectLocation.Length > 0 && (transferMode == 3 || transferMode == 1) ) {
						remainingLength -= Math.Min( (long)data.Length, remainingLength );
					}
					if( redirectLocation.Length == 0 ) {
						// length is capped at the bytes left in the chunk or body; e.g. a 4096
						// byte block with 1000 left keeps 1000.
						int length = data.Length;
						if( transferMode == 3 || transferMode == 1 ) {
							// prevent overreading a chunk and writing it to the data stream.
							length = (int)Math.Min( (long)length, remainingLength );
							remainingLength -= length;
						}

						int skip = length; // number of raw bytes received
						
						// If compressed, decompress the data and check the length before submitting the event.
						if( inflater != null ) {
							int j = 0;
							if( compressionType == ipw81aw.c && !gzipHeaderRead ) { // first time gzip encountered
								// The first block must hold the whole gzip header: the fixed
								// identification and method bytes, the flags byte, four time bytes
								// and two more bytes, then the optional extra field, file name,
								// comment and CRC that the flags select. j ends on the first byte
								// of compressed data.
								if( length < 10 || data[ j++ ] != 0x1f || data[ j++ ] != 0x8b || data[ j++ ] != 8 ) {
									throw new ipw81ex( 102, "The GZIP header is invalid." );
								}
								
								int flags = data[ j++ ];
								
								// A flags byte with any bit of the 0xD0 mask set is rejected.
								if( (flags & 0xD0) != 0 ) { // 11010000
									throw new ipw81ex( 102, "The GZIP header is invalid." );
								}
								
								j += 4;
								j++;
								j++;
								
								if( (flags & 0x04) != 0 ) { // FEXTRA
									if( j + 2 > length ) {
										throw new ipw81ex( 102, "The GZIP header is invalid." );
									}
									// According to RFC1952, the bytes are least-significant
									// byte first.
									int tmp = data[ j++ ];
									byte leastSig = (byte)(tmp & 0xFF);
									
									tmp = data[ j++ ];
									byte mostSig = (byte)(tmp & 0xFF);
									
									int extraLength = leastSig + (mostSig << 8);
									
									if( extraLength > length - j ) {
										throw new ipw81ex( 102, "The GZIP header is invalid." );
									}
									j += extraLength;
								} // the extra option.
								
								if( (flags & 0x08) != 0 ) // reading the file name
									do 
									{
										if( j >= length ) {
											throw new ipw81ex( 102, "The GZIP header is invalid." );
										}
									} while( data[ j++ ] != 0 );

								if( (flags & 0x10) != 0 ) // reading the comment
									do 
									{
										if( j >= length ) {
											throw new ipw81ex( 102, "The GZIP header is invalid." );
										}
									} while( data[ j++ ] != 0 );
	
								if( (flags & 0x02) != 0 ) { // reading CRC
									j++;
									j++;
								}

								if( j > length ) {
									throw new ipw81ex( 102, "The GZIP header is invalid." );
								}
								
								this.gzipHeaderRead = true;
							} // if a GZip stream
							
							// Only the bytes after the header go to the inflater; output is
							// drained in 64 KB pieces while inflater.g() is above 0 and then
							// handled as one array.
							inflater.j( data, j, length - j );
							
							int moreOuts = 0;
							do 
							{
								moreOuts = inflater.i( inflateBuffer, 0, inflateBuffer.Length );
								decompressed.ch( inflateBuffer, 0, moreOuts );
							} while( inflater.g() > 0 );

							data = decompressed.c();
							length = data.Length;

							decompressed.b();
						} // decompress
						
						// adjust length down to the max transfer size if necessary
						if( this.g == 1 && this.transferLimit > 0 )
						{
							// The limit is checked against the decompressed length, while
							// bytesReceived grows by the raw byte count saved in skip.
							length = Math.Min( length, (int)(this.transferLimit - this.bytesReceived) );
						}
						this.bytesReceived += skip;
						
						if( this.g == 1 ) {
							if( length > 0 ) {
								this.transferredData.v( data, 0, length );
							}
							// db gets the whole block even when only part of it fit under the
							// limit.
							this.db( 1, this.bytesReceived, data ); // Send this data
						} else if( this.g == 2 ) {
							try {
								iy( data, 0, length, ipw81cx.b );
								this.db( 1, this.bytesReceived, ipw81cx.b );
							} catch( ipw81ex ex ) {
								this.g = 0;
								aa( ex );
								dr( ex );
							}
						}
					}
					switch( transferMode ) {
					// A finished chunk makes the next read a size line again; otherwise the read
					// size shrinks when fewer than hc() bytes remain.
					case 3: // Chunked data, check if we finished the chunk yet
						if( this.remainingLength == 0 ) {
							// next read is a chunk header
							transferMode = 2;
							this.SetReadLength( true, 0 );
						} else if( this.remainingLength < this.hc() ) {
							this.SetReadLength( false, remainingLength );
						}
						break;
					case 1:
						// A Content-Length body is complete once nothing remains, which ends
						// ReadResponse's wait.
						if( this.remainingLength == 0 ) {
							this.e = 3;
							this.SetReadLength( true, 0 );
						} else if( this.remainingLength < this.hc() ) {
							this.SetReadLength( false, remainingLength ); // Set for more reads with a length.
						}

						if( redirectLocation.Length > 0 && this.remainingLength == 0 ) {
							this.e = 3;
						}
						break;
					}
				}
				break;
			}
		}

		// Sets whether the next read is line based and how many bytes to read.
		private void SetReadLength( bool lineMode, long length )
		{
			// Switches the base connection between line reads and fixed-size reads; i5 is set
			// false during the change and then restored to what g0 reported, and length is cast to
			// int.
			bool locked = g0();
			i5( false );
			jg( lineMode );
			@in( lineMode ? ipw81cx.k : ipw81cx.b );
			vk.cm( ( int )length );
			i5( locked );
		}

		/// <summary>
		/// Reset hook for action 4 and for SetupFirewall; subclasses can extend it.
		/// </summary>
		protected internal virtual void gd()
		{
			this.ResetState();
		}
		

		/// <summary>
		/// Clears the digest challenge state. The algorithm becomes lower-case 'md5', and digest
		/// headers are only built once a challenge has supplied a nonce, which also sets the
		/// algorithm again.
		/// </summary>
		internal void ga()
		{
			digestRealm = "";
			digestQop = "";
			digestAlgorithm = "md5";
			digestNonce = "";
			digestCnonce = "";
			digestNonceCount = 0;
			digestOpaque = "";
		}

		/// <summary>
		/// Returns request, credential, proxy credential, cookie and decompression state to the
		/// defaults. Port and scheme come from the current defaults, so after an https URL the port
		/// returns to 443. connectionAuth stays true for NTLM and Negotiate.
		/// </summary>
		private void ResetState()
		{
			this.port = this.defaultPort;
			this.scheme = this.defaultScheme;
			postData = ipw81cx.b;
			currentMethod = range = redirectLocation = methodOverride = base.g = base.f = statusLine = otherHeaders = pragma = referer = ifModifiedSince = fromHeader = accept = responseContentType = contentType = path = host = url = "";
			this.ga();
			this.connectionAuth = vo == 4 || vo == 5;
			proxyAuthenticate = wwwAuthenticate = authChallenge = "";
			authAttempts = 0;
			this.xp.ap( "" );
			this.xp.aq( "" );
			this.xp.aqe = "";
			
			this.authorization = this.password = this.user = ipw81cx.d;
			
			cookies.Clear();
			xt.Clear(); // DEPRECATED
			
			this.ResetDecompression();
		}

		// Reset data extraction only. These need to always be reset.
		private void ResetDecompression()
		{
			this.inflater = null;
			this.compressionType = -1;
			this.decompressed = null;
			this.inflateBuffer = ipw81cx.b;
			this.gzipHeaderRead = false;
		}

		/// <summary>
		/// Per-reply counters and the body destination are reset before each attempt in cy, after
		/// the base reset; the capture buffer be is emptied too.
		/// </summary>
		internal void ev()
		{
			base.ev();
			this.remainingLength = 0;
			this.bytesReceived = 0;
			this.transferMode = 0;
			this.g = 0;

			if( be != null )
				be.c();
		}

		/// <summary>
		/// True when no action is running.
		/// </summary>
		public bool gf()
		{
			return (this.requestType == 0);
		}


		// Follows a redirect if allowed.
		private bool FollowRedirect( int redirectsLeft )
		{
			// Decides whether to follow redirectLocation under the followRedirects mode and asks
			// the owner through bh. When the owner allows it, the URL is replaced as a move and
			// true is returned. With no attempts left it reports error 310 and returns false.
			if( redirectLocation.Length != 0 ) {
				bool follow = false;
				switch( followRedirects ) {
				case 1:
					follow = true;
					break;
				case 2: // only if the scheme stays the same
					String[] newScheme = new String[ 1 ];
					newScheme[ 0 ] = scheme;
					String[] newHost = new String[ 1 ];
					newHost[ 0 ] = host;
					int[] newPort = new int[ 1 ];
					newPort[ 0 ] = port;
					String[] newPath = new String[ 1 ];
					newPath[ 0 ] = path;
					String[] newUser = new String[ 1 ];
					newUser[ 0 ] = user;
					String[] newPassword = new String[ 1 ];
					newPassword[ 0 ] = password;
					ParseUrl( redirectLocation, newScheme, newHost, newPath, newUser, newPassword, newPort, true );
					follow = ipw81gf.c7( scheme, newScheme[ 0 ] );
					break;
				default:
					follow = false;
					break;
				}

				if( follow ) {
					if( redirectsLeft > 0 ) {
						bool[] allow = new bool[ 1 ];
						allow[ 0 ] = true;
						bh( redirectLocation, allow );

						if( allow[ 0 ] ) {
							this.aa( null );
							SetUrl( redirectLocation, true );
						}
						return allow[ 0 ];
					} else {
						this.aa( null );
						this.aa( new ipw81ex( 310, "There were too many redirects." ) );
						return false;
					}
				}
			}
			return false;
		}


		// Decides whether to retry the request with authentication.
		private bool RetryAuthentication( bool[] closeConnection )
		{
			// Decides whether a failed attempt is repeated. It looks at the server challenge and
			// uses the proxy challenge only when there is no server one, and for digest and NTLM
			// or Negotiate calls aa(null) on certain steps. The result is whether base.t is null
			// afterwards.
			if( this.wwwAuthenticate.Length > 0 || proxyAuthenticate.Length > 0 )
			{
				bool proxyAuth = (this.wwwAuthenticate.Length == 0);
				string headerAuthVal = proxyAuth ? this.proxyAuthenticate.ToLower() : this.wwwAuthenticate.ToLower();
				int authType = (proxyAuth ? xp.d() : vo);
				switch( authType )
				{
					case 0:
					case 2:
						break;
					case 1:
					{
						if( headerAuthVal.StartsWith("digest") )
						{ 
							if( this.authAttempts == 0 ) 
							{
								this.aa( null );
							}
						}
						break;
					}
					case 4:
					case 5:
					{
						if( headerAuthVal.StartsWith("ntlm") || headerAuthVal.StartsWith("negotiate") )
						{
							if( proxyAuth )
							{
								// For a proxy, aa(null) is skipped once a proxy credential exists
								// and the challenge has no token; a received 'Proxy-Connection:
								// close' header asks cy to close the connection.
								if( !(xp.aqe.Length != 0 && this.authChallenge.Length == 0) )
								{	
									this.aa( null );
								}
								ipw81f8 tmp = ipw81gp.a( this.xt, "Proxy-Connection" );
								closeConnection[0] = tmp != null && ipw81gf.c7( tmp.a(), "close" );
							} else 
							{
								if( !(authorization.Length != 0 && this.authChallenge.Length == 0) ) 
								{
									this.aa( null );
									closeConnection[0] = false;
								}
							}
						}
						break;
					}
					case 6:
						break;
				} // switch(authType)
			}
			return (base.t == null);
		}


		/// <summary>
		/// Runs an action and resets the auth attempt count afterwards, also when the action
		/// throws.
		/// </summary>
		public void co( int action )
		{
			try 
			{
				cy( action );
			}
			finally
			{
				authAttempts = 0;
			}
		}

		/// <summary>
		/// Action 0 closes the connection through bc. Any other action sends a request and repeats
		/// it while FollowRedirect or RetryAuthentication ask for it, following at most
		/// maxRedirects redirects. A second action while one runs fails with error 143. When a
		/// challenge is pending but no credential could be built, an error 160 is passed to aa and
		/// no request is sent.
		/// </summary>
		public void cy( int action )
		{
			if( action == 0 ) {
				this.bc();
			} else {
				if( requestType != 0 ) {
					throw new ipw81ex( 143, "Busy performing other action." );
				}
				
				// requestType stays set until the finally block below returns the object to idle.
				requestType = action;
				int redirectsLeft = maxRedirects;
				try {
					while( true ) {
						this.ev(); // reset state for the next reply
						xt.Clear(); // DEPRECATED
						ResetDecompression();
						statusLine = "";
						redirectLocation = "";
						this.responseContentType = "";
						e = 0;
						this.responseHeaders.c();
						transferredData.c();
						
						try {
							// Credentials are rebuilt before each attempt, so a digest or NTLM
							// retry uses the challenge from the previous reply.
							if( requestType != 4 ) {
								this.SetupAuthorization();
								SetupProxyAuthorization();
							}

							if( requestType != 4 && wwwAuthenticate.Length > 0 && authorization.Length == 0 )
							{
								String strErr = "Server requires authentication but valid authorization credentials could not be found.";
								aa( new ipw81ex( 160, strErr ) );
							}
							else if( requestType != 4 && proxyAuthenticate.Length > 0 && xp.aqe.Length == 0 )
							{
								String strErr = "Server requires proxy authentication but valid proxy authorization credentials could not be found.";
								aa( new ipw81ex( 160, strErr ) );
							}
							else
							{
								switch( requestType ) 
								{
									case 1:
										le( "GET", false );
										break;
									case 2:
										le( "POST", true );
										break;
									case 3:
										le( "HEAD", false );
										break;
									case 4:
										gd(); // Reset.
										return;
									case 5:
										le( "PUT", true );
										break;
									case 6:
										le( "DELETE", false );
										break;
								} // switch
							}
						} catch( ipw81ex ex ) {
							// The error is passed to aa instead of leaving the loop, so the
							// redirect and retry checks below still run.
							aa( new ipw81ex( ex ) );
						}

						// Check for redirects and 401/407 requests
						bool[] closeConnection = new bool[ 1 ];
						// Without keep-alive the connection closes after the attempt, unless
						// RetryAuthentication clears this to keep an NTLM or Negotiate handshake
						// on one socket.
						closeConnection[ 0 ] = !keepAlive;
						bool repeat = false;
						bool retry = false;
						if( base.t != null )
						{
							switch( base.t.a() )
							{
								// 151 is what CheckResponse throws for a status not starting with
								// '2'; a redirect is tried first and an auth retry only when no
								// redirect is followed.
								case 151:
								case 32000:
								{
									if( FollowRedirect( redirectsLeft ) ) {
										redirectsLeft--;
										authAttempts = 0;
										repeat = true;
									} else if( RetryAuthentication( closeConnection ) ) {
										authAttempts++;
										repeat = true;
										retry = true;
									}
									break;
								}
								case 201:
									closeConnection[ 0 ] = true;
									break;
							}
						} //error

						// closeConnection forces a close through jw; in both closing cases hw is
						// pumped until the connection and the firewall connection are gone.
						bool closing = !keepAlive && !closeConnection[ 0 ] && !retry;
						if( closeConnection[ 0 ] ) {
							jw( false, false );
							closing = true;
						}

						if( closing ) {
							while( g7() || (base.u != null && base.u.e()) ) {
								hw();
							}
						}

						if( !repeat ) 
							break;
					} // while true
				} finally {
					// Runs on every exit: the object becomes idle and the challenge, redirect and
					// decompression state is cleared.
					requestType = 0;
					f0();
					this.redirectLocation = ipw81cx.d;
					this.wwwAuthenticate = ipw81cx.d;
					this.proxyAuthenticate = ipw81cx.d;
					this.ResetDecompression();
					gu();
				}
				h6();
			}
		}



		// URL Methods
		public string ew()
		{
			return this.url;
		}


		/// <summary>
		/// Sets the URL as given by the caller; redirects go through SetUrl with moved set.
		/// </summary>
		public void bv( string newUrl )
		{
			this.SetUrl( newUrl, false );
		}
		
		/// <summary>
		/// Parses a URL into scheme, host, port, path and credentials. A move starts from the
		/// current parts so relative locations resolve against them, and a move to the same URL
		/// fails with error 151. A caller URL starts from the default scheme and a port chosen by
		/// its prefix. A different server closes the connection, and digest state and authorization
		/// are rebuilt.
		/// </summary>
		private void SetUrl( string newUrl, bool moved )
		{
			int[] localPortNum = new int[1];
			string[] localScheme = new string[1];
			string[] localHost = new string[1];
			string[] localPath = new string[1];
			string[] localUserid = new string[1];
			string[] localUserPassword = new string[1];
			localPortNum[0] = 0;
			localScheme[0] = "";
			localHost[0] = "";
			localPath[0] = "";
			localUserid[0] = "";
			localUserPassword[0] = "";
			string oldHost = this.host;
			string oldScheme = this.scheme;
			int oldPort = port;
			// An empty URL clears host, path and credentials and restores the default scheme and
			// port.
			if( newUrl.Length == 0 ) {
				this.url = "";
				this.scheme = this.defaultScheme;
				this.host = "";
				this.port = this.defaultPort;
				this.path = "";

				this.user = "";
				this.password = "";
			} else {
				if( moved ) {
					if( ipw81gf.c7( newUrl, this.url ) ) {
						this.jw( false, false );
						string val = "Attempting to redirect to identical URL.  Aborting connection.";
						throw new ipw81ex( 151, val );
					}

					localScheme[0] = this.scheme;
					localHost[0] = this.host;
					localPortNum[0] = this.port;
					localPath[0] = this.path;
				} else {
					string upperUrl = newUrl.ToUpper();
					if( upperUrl.StartsWith("HTTP:") ) {
						this.defaultPort = 80;
					} else if( upperUrl.StartsWith("HTTPS:") ) {
						this.defaultPort = 443;
					}

					localPortNum[0] = this.defaultPort;
					localScheme[0] = this.defaultScheme;
				}
				
				this.url = newUrl;
				this.ParseUrl( newUrl, localScheme, localHost, localPath, localUserid, localUserPassword, localPortNum, moved );
				this.path = localPath[0];
				
				if( !(ipw81gf.c7( scheme, localScheme[0] ) &&
						ipw81gf.c7( host, localHost[0] ) &&
						(port == localPortNum[0])) ) {
					this.jw( false, false ); // a different server needs a new connection.
				}

				this.ga(); // reset authentication information

				this.scheme = localScheme[0];
				this.host = localHost[0];
				this.port = localPortNum[0];
				
				// Credentials found in the URL always replace the stored ones. On a redirect they
				// are also replaced, possibly by empty values, unless following is mode 1 and host
				// and scheme stay the same, so credentials do not go to another server.
				if( (moved && (this.followRedirects != 1 || !ipw81gf.c7( this.host, oldHost ) || !ipw81gf.c7( this.scheme, oldScheme ))) ||
					localUserid[0].Length > 0 || localUserPassword[0].Length > 0 ) {
					this.user = localUserid[0];
					this.password = localUserPassword[0];
				}
				
				// Check if we need to clear cookies specified for the old server.
				if( !moved ) {
					// For a caller URL, cookies are filtered through fn when the host or port
					// changed.
					if( !(this.port == oldPort && ipw81gf.c7( this.host, oldHost )) ) {
						this.fn();
					}
				}

				this.SetupAuthorization();
				this.authAttempts = 0; // reset authorization tries
			}
		}


		private void ParseUrl( string urlText, string[] schemeOutput, string[] hostOutput, string[] pathOutput, string[] useridOutput, string[] userPasswordOutput, int[] portNumOutput, bool relative )
		{
			String query = "";
			String bracketHost = null;

			// pull out brackets used to specify ipv6 address
			int index = urlText.IndexOf("[");
			if( index > -1 )
			{
				int rb = urlText.IndexOf("]", index );
				bracketHost = ipw81gf.c4(urlText, index, rb + 1 );
				urlText = ipw81gf.c4(urlText, 0, index ) + ipw81gf.bp(urlText, rb + 1);
			} // ipv6

			index = urlText.IndexOf("?");
			if( index > -1 ) {
				query = ipw81gf.bp(urlText, index + 1);
				urlText = ipw81gf.c4(urlText, 0, index );
			} // if queryString exists
			index = urlText.IndexOf("://");
			if( index > -1 ) {
				string protocol = schemeOutput[0] = ipw81gf.c4(urlText, 0, index);
				if( ipw81gf.c7(protocol, "http") )
					portNumOutput[0] = 80;
				else if( ipw81gf.c7(protocol, "https") )
					portNumOutput[0] = 443;
				urlText = ipw81gf.bp(urlText, index + 3);
				pathOutput[0] = "";
			}
			// An absolute path replaces the path; otherwise the location replaces what follows the
			// last '/', e.g. 'c.html' against '/a/b.html' gives '/a/c.html'.
			if( index < 0 && relative ) { // relative location
				if( urlText[0] == '/' ) {
					pathOutput[0] = urlText;
				} else {
					if( urlText[0] == '.' && urlText[1] == '/' ) {
						urlText = ipw81gf.bp(urlText, 2);
					} // './'
					// replace after last '/'
					int i = pathOutput[0].Length;
					while( i > 0 && pathOutput[0][i-1] != '/' ) {
						i--;
					}
					if( i == 0 ) {
						pathOutput[0] = "/" + urlText;
					} else {
						pathOutput[0] = pathOutput[0].Substring( 0, i ) + urlText;
					}
				}
			} else {
				index = urlText.IndexOf("/");
				if( index > -1 ) {
					pathOutput[0] = ipw81gf.bp(urlText, index );
					urlText = ipw81gf.c4(urlText, 0, index );
				} // if path
				index = urlText.IndexOf(":");
				// With user information, the port is taken after the next ':' past the one in
				// 'user:pass'.
				if( index > -1 ) {
					// user:pass@host
					if( urlText.IndexOf("@", index ) > -1 ) {
						index = urlText.IndexOf(":", index + 1 );
					}
				}
				if( index > -1 ) {
					portNumOutput[0] = int.Parse(ipw81gf.bp(urlText, index + 1));
					urlText = ipw81gf.c4(urlText, 0, index );
				}
				
				// host & userinfo
				hostOutput[0] = urlText;
				index = urlText.IndexOf("@");
				if( index > -1 ) {
					hostOutput[0] = ipw81gf.bp(urlText, index + 1);
					urlText = ipw81gf.c4(urlText, 0, index );

					// user & password
					index = urlText.IndexOf(":");
					if( index > -1 ) {
						userPasswordOutput[0] = ipw81gf.bp(urlText, index + 1 );
						urlText = ipw81gf.c4(urlText, 0, index );
					} // user & password
					useridOutput[0] = urlText;
				} // userInfo
			}
			
			// ipv6
			if( bracketHost != null ) {
				hostOutput[0] = bracketHost;
			}
			
			// Relative parsing uses EncodeRedirectLocation and caller URLs use EncodeURL; the
			// query is encoded only when EncodeQueryString is also set. An empty path becomes '/'.
			bool encode = relative ? encodeRedirectLocation : encodeUrl;

			// Check for and handle empty URL paths.
			if( pathOutput[0].Length == 0 ) {
				pathOutput[0] = "/";
			}
		
			if( encode ) {
				if( pathOutput[0].Length > 0 ) {
					pathOutput[0] = ld( pathOutput[0], false );
				}
				if( query.Length > 0 && encodeQueryString ) {
					query = ld( query, true );
				}
			}
			
			if( query.Length > 0 ) {
				pathOutput[0] = pathOutput[0] + "?" + query;
			}
		}


		/// <summary>
		/// Sets the encoder's '/' option for paths and its '=' option for queries, encodes the
		/// bytes from ipw81gf.at, and turns the result back into a string with ipw81gf.ca.
		/// </summary>
		protected internal string ld( string text, bool isQuery )
		{
			urlEncoder.mm( '/', !isQuery );
			urlEncoder.mm( '=', isQuery );
			urlEncoder.@if( ipw81gf.at( text ) );
			urlEncoder.eb();
			return ipw81gf.ca( urlEncoder.ea() );
		}


		/**
		 * @return the scheme of the current URL.
		 */
		public string fu()
		{
			return this.scheme;
		}
		
		/**
		 * Sets the scheme of the current URL.
		 */
		public void bm( string value )
		{
			this.scheme = ipw81gf.ax(value);
		}
		
		public string f5()
		{
			return this.host;
		}
			
		/**
		 * @param value a host to connect to when a new connection is made.
		 */
		public void b0( String value )
		{
			// Changing the host filters cookies through fn; setting the same host keeps them.
			String oldHost = this.host;
			this.host = value != null ? value : ipw81cx.d;
			
			// The cookie list becomes invalid for another host.
			if( !ipw81gf.c7( oldHost, this.host ) ) {
				this.fn();
			}
		}
		

		public int fp()
		{
			return this.port;
		}

		/// <summary>
		/// Setting the same port keeps the cookies; a new port filters them through fn.
		/// </summary>
		public void cv( int value )
		{
			if( this.port != value ) { // Accept changes only.
				this.port = value;
				this.fn();
			}
		}
		
		public string gb()
		{
			return this.path;
		}

		public void bw( string value )
		{
			this.path = ipw81gf.ax(value);
		}

		public ipw81aj fx()
		{
			return this.xp;
		}

		public void li( ipw81aj value )
		{
			this.xp = value;
		}


		public byte[] fq()
		{
			return this.postData;
		}
		
		/**
		 * Sets the post data.
		 */
		public void ig( byte[] value )
		{
			this.postData = ipw81gf.cf(value);
		}
		
		public string es()
		{
			return this.contentType;
		}

		/**
		 * Sets the content type for this request. This can be used for PUTing as well as POSTing.
		 */
		public void y( string value )
		{
			this.contentType = value != null ? value : ipw81cx.d;
		}
		
		/**
		 * @return the content type of the response.
		 */
		public string gc()
		{
			return this.responseContentType;
		}
		

		/// <summary>
		/// Turning capture on starts an empty buffer; turning it off discards what was captured.
		/// </summary>
		public void i7( bool value )
		{
			if( value ) {
				be = new ipw81bh();
			} else {
				be = null;
			}
		}

		public string gj()
		{
			if( this.be == null ) {
				return "";
			}
			
			return ipw81gf.ca( this.be.e() );
		}

		public bool f3()
		{
			return allowCompression;
		}
		
		public void i8( bool value )
		{
			this.allowCompression = value;
		}
		
		
		public bool fw()
		{
			return useChunkedEncoding;
		}

		public void i2( bool value )
		{
			this.useChunkedEncoding = value;
		}
		
		/**
		 * Returns the authorization information.
		 */
		public string fo()
		{
			// Rebuilds the Authorization value before returning it, so it reflects the current
			// credentials and challenge.
			this.SetupAuthorization();
			return this.authorization;
		}



		/// <summary>
		/// Builds the proxy credential value in xp.aqe: Basic (0) when a proxy user or password is
		/// set, Digest (1) once a nonce is known, and NTLM (4) once the proxy sent a challenge.
		/// Other schemes leave it unchanged.
		/// </summary>
		private void SetupProxyAuthorization()
		{
			switch( xp.d() ) 
			{
				case 0:
					xp.aqe = ipw81cx.d;
					if( !(xp.k().Length == 0 && xp.j().Length == 0) )
					{
						xp.aqe = "Basic " + ipw81gf.bz(1, xp.k() + ipw81cx.h + xp.j());
					}
					break;
				
				case 1:
					xp.aqe = ipw81cx.d;
					if( (xp.k().Length != 0 || xp.j().Length != 0) && digestNonce.Length > 0 )
					{
						xp.aqe = BuildDigestHeader(xp.k(), xp.j(), proxyAuthenticate);
					}
					break;
				
				case 4:
					xp.aqe = ipw81cx.d;
					if( proxyAuthenticate.Length != 0 ) 
					{
						xp.aqe = ntlmScheme + " " + dj(ntlmScheme, xp.k(), xp.j(), host, authChallenge);
					}
					break;
			}
		}


		/// <summary>
		/// Builds the server Authorization value: Basic when a user or password is set, Digest only
		/// after a challenge with a nonce, NTLM and Negotiate after a challenge or up front when
		/// AuthenticateAfterHeader is off. Negotiate uses the name from ha(), or 'HTTP/' plus host
		/// when that is empty. Scheme 2 keeps the value set by bt.
		/// </summary>
		private void SetupAuthorization()
		{
			switch( vo ) 
			{
				case 0:
					authorization = ipw81cx.d;
					if( !(user.Length == 0 && password.Length == 0) )
					{
						authorization = "Basic " + ipw81gf.bz(1, user + ipw81cx.h + password);
					}
					break;
				
				case 1:
					authorization = ipw81cx.d;
					if( (user.Length != 0 || password.Length != 0) && wwwAuthenticate.Length > 0 && digestNonce.Length > 0 ) {
						authorization = BuildDigestHeader(user, password, wwwAuthenticate);
					}
					break;
				
				case 4:
					authorization = ipw81cx.d;
					if( !authenticateAfterHeader || wwwAuthenticate.Length > 0 ) 
					{
						authorization = ntlmScheme + " " + dj(ntlmScheme, user, password, host, authChallenge);
					}
					break;
					
				case 5:
					authorization = ipw81cx.d;
					if( !authenticateAfterHeader || wwwAuthenticate.Length > 0 ) 
					{
						String spnString = ha();
						if( spnString == null || spnString.Length == 0 )
							spnString = "HTTP/" + host;
						authorization = "Negotiate " + dj("Negotiate", user, password, spnString, authChallenge);
					}
					break;
			}
		}


		/// <summary>
		/// Assembles the Digest header from the parsed challenge. Each call increments the nonce
		/// count, so nc and response change for every header built; a leading '*' is removed from
		/// the cnonce before use. An empty challenge gives an empty value.
		/// </summary>
		private String BuildDigestHeader( string userName, string userPassword, string challenge )
		{
			if( challenge.Length == 0 ) 
			{
				return ipw81cx.d;
			}
			
			nsoftware.core.j2cs.ipw81d rs = new nsoftware.core.j2cs.ipw81d("Digest username=\"" + userName + "\"");
			rs.k( ", realm=\"" + digestRealm + "\"" );
			if( digestQop.Length > 0 ) {
				rs.k( ", qop=\"" + digestQop + "\"" );
			}
			rs.k( ", algorithm=\"" + digestAlgorithm + "\"" );
			rs.k( ", uri=\"" + gb() + "\"" );
			rs.k( ", nonce=\"" + digestNonce + "\"" );
			byte[] tmp = ipw81gf.c2(8, ipw81gf.b4(++this.digestNonceCount, 4));
			rs.k( ", nc=" + ipw81gf.ca(tmp) );
			String cnonce = digestCnonce;
			
			if( cnonce.StartsWith("*") ) {
				cnonce = ipw81gf.bp(cnonce, 1);
			}
			rs.k( ", cnonce=\"" + cnonce + "\"" );
			rs.k( ", response=\"" + ComputeDigestResponse( userName, userPassword, cnonce ) + "\"" );
			if( digestOpaque.Length > 0 ) {
				rs.k( ", opaque=\"" + digestOpaque + "\"" );
			}
			
			return rs.a();
		}

		// Returns a string containing the digest response value.
		private String ComputeDigestResponse( String userName, String userPassword, String cnonce )
		{
			// Computes the response as the hash of HA1's hash joined with the nonce, the qop
			// fields when a qop is set, and the hash of HA2. HA1 is user, realm and password,
			// rehashed with nonce and cnonce for MD5-sess; HA2 is method and path, plus the post
			// data hash for auth-int. Only algorithms starting with 'MD5' set the hash type;
			// others leave it -1.
			int type = -1;
			String HA1 = ipw81cx.d;
			if( digestAlgorithm.StartsWith("MD5") ) {
				type = 6;
				HA1 = userName + ipw81cx.h + digestRealm + ipw81cx.h + userPassword;
				if( digestAlgorithm.Equals("MD5-sess") ) {
					HA1 = HashHex(type, HA1) + ipw81cx.h + digestNonce + ipw81cx.h + cnonce;
				}
			} 
			
			String HA2 = currentMethod + ipw81cx.h + gb();
			if( ipw81gf.c7( digestQop, "auth-int" ) ) {
				HA2 += ipw81cx.h + HashHex(type, ipw81gf.ca(fq()));
			}
			
			String KD = digestNonce + ipw81cx.h;
			if( digestQop.Length > 0 ) {
				// nc is rebuilt from the counter BuildDigestHeader already incremented, so it
				// matches the nc sent in the header.
				String nc = ipw81gf.ca(ipw81gf.c2(8, ipw81gf.b4(this.digestNonceCount, 4)));
				KD += nc + ipw81cx.h + cnonce + ipw81cx.h + digestQop + ipw81cx.h;
			}
			KD += HashHex(type, HA2);

			// Hash everything together one last time.
			KD = HashPair(type, HashHex(type, HA1), KD);
			return KD;
		}


		/// <summary>
		/// Applies ipw81gf.c2 with the given type and then with 8 to the text's bytes, and returns
		/// the result as a string.
		/// </summary>
		private static String HashHex( int hashType, String text )
		{
			byte[] b = ipw81gf.at( text );
			b = ipw81gf.c2( hashType, b );
			b = ipw81gf.c2( 8, b );

			return ipw81gf.ca( b );
		}

		private static String HashPair( int hashType, String first, String second )
		{
			return HashHex( hashType, first + ipw81cx.h + second );
		}


		public string eu()
		{
			return this.user;
		}

		public void z( string value )
		{
			this.user = ipw81gf.ax(value);
		}
		
		public string et()
		{
			return this.password;
		}
		
		public void x( String value )
		{
			this.password = ipw81gf.ax(value);
		}
		
		/// <summary>
		/// Setting Authorization directly switches the scheme to 2, which SetupAuthorization leaves
		/// untouched.
		/// </summary>
		public void bt( string value )
		{
			this.authorization = ipw81gf.ax(value);
			vo = 2;
		}
		

		public int fr()
		{
			return this.vo;
		}

		/// <summary>
		/// Changing the scheme clears user, password and authorization; connectionAuth follows
		/// whether the scheme is 4 or 5 even when it did not change.
		/// </summary>
		public void cw( int value )
		{
			if( this.vo != value ) {
				this.vo = value;
				this.authorization = this.password = this.user = "";
			}
			this.connectionAuth = vo == 4 || vo == 5;
		}
	
		public string f7()
		{
			return this.accept;
		}

		public void br( string value )
		{
			this.accept = value != null ? value : ipw81cx.d;
		}
		
		public string ft()
		{
			return this.fromHeader;
		}

		public void bp( string value )
		{
			this.fromHeader = value != null ? value : ipw81cx.d;
		}

		public string gh()
		{
			return this.userAgent;
		}
		
		/**
		 * @param value a string containing the user-agent to send with the HTTP header.
		 */
		public void bh( string value )
		{
			this.userAgent = value != null ? value : ipw81cx.d;
		}
		
		public string f9()
		{
			return this.ifModifiedSince;
		}

		public void bq( string value )
		{
			this.ifModifiedSince = value != null ? value : ipw81cx.d;
		}

		/**
		 * @return the referer sent with the request.
		 */
		public string f1()
		{
			return this.referer;
		}
		
		public void bs( string value )
		{
			this.referer = value != null ? value : ipw81cx.d;
		}
		
		public string ge()
		{
			return this.pragma;
		}
		
		public void bl( string value )
		{
			this.pragma = value != null ? value : ipw81cx.d;
		}
		
		public string d8()
		{
			return this.otherHeaders;
		}

		public void v( string value )
		{
			this.otherHeaders = ipw81c8.k( value );
		}
		
		public string gk()
		{
			return this.statusLine;
		}

		public bool fs()
		{
			return this.usePlatformClient;
		}

		public void i1( bool value )
		{
			this.usePlatformClient = value;
		}

		public string gl()
		{
			return this.httpVersion;
		}

		public void bg( string value )
		{
			this.httpVersion = value != null ? value : ipw81cx.d;
		}

		// Follow redirects?
		public int gm()
		{
			return this.followRedirects;
		}

		public void cx( int value )
		{
			this.followRedirects = value;
		}
		
		public long gi()
		{
			return this.transferLimit;
		}

		/// <summary>
		/// Negative limits are stored as 0, which disables the limit.
		/// </summary>
		public void cd( long value )
		{
			this.transferLimit = value >= 0 ? value : 0;
		}
		
		/**
		 * @return all cookies.
		 */
		public nsoftware.core.j2cs.ipw81b f4()
		{
			return this.cookies;
		}

		/// <summary>
		/// Validates the index and fills a null slot with an empty cookie before returning it.
		/// </summary>
		public ipw81a8 cz( int index )
		{
			cu( index );
			return (ipw81a8)cookies.am( index );
		}
		
		// subclass needs to be able to see this too.
		internal void cu( int index )
		{
			// Throws error 156 for an index outside the cookie list.
			if( index < 0 || index >= this.cookies.ad() ) {
				throw new ipw81ex( 156, "Invalid cookie index." );
			}
			
			if( this.cookies.am( index ) == null )
			{
				this.cookies.ai( new ipw81a8(), index );
			} // if
		}
		
		public nsoftware.core.j2cs.ipw81b fm()
		{
			return this.xt;
		}

		public string f2()
		{
			return this.methodOverride;
		}

		public void bo( string value )
		{
			this.methodOverride = ipw81gf.ax(value);
		}
		
		public byte[] f8()
		{
			return this.transferredData.e();
		}

		public void ih( byte[] value )
		{
			this.transferredData.y( value );
		}

		/**
		 * Returns the response header.
		 */
		public string gg()
		{
			return this.responseHeaders.f();
		}

		// Property setting and retrieving
		protected internal override string c6( ipw81bi setting )
		{
			// For each known setting name, a read (setting.c()) returns the value as text and a
			// write applies it and returns an empty string; unknown names go to the base class.
			// TransferredData, SentHeaders, ReturnedContentType and BytesTransferred are only
			// handled as reads, so a write falls through to the base class, and ProxySSL is
			// handled only when base.am is set. IgnoreInvalidChunkHeaders is accepted and ignored.
			if( setting.a("UsePlatformHTTPClient") ) {
				if( setting.c() ) {
					return "" + this.fs();
				}

				this.i1( setting.i() );
			} else
			if( setting.a("HttpVersion") ) {
				if( setting.c() ) {
					return this.gl();
				}
				
				this.bg( setting.g() );
			} else 
			if( setting.a("UseChunkedEncoding") ) {
				if( setting.c() ) {
					return "" + this.fw();
				}
				
				this.i2( setting.i() );
			} else 
			if( setting.a("IgnoreInvalidChunkHeaders") ) {
			} else
			if( setting.a("AllowHTTPCompression") ) {
				if( setting.c() ) {
					return "" + this.f3();
				}

				this.i8( setting.i() );
			} else 
			if( setting.a("UserAgent") ) {
				if( setting.c() ) {
					return this.gh();
				}
				
				this.bh( setting.g() );
			} else 
			if( setting.a("Authorization") ) {
				if( setting.c() ) {
					return this.fo();
				}

				this.bt( setting.g() );
			} else
			if( setting.a("TransferredDataLimit") || setting.a("MaxTransferredData") ) {
				if( setting.c() ) {
					return ipw81cx.d + transferLimit;
				}
				this.transferLimit = setting.f();
			} else
			if( setting.a("TransferredData") && setting.c() ) {
				return ipw81gf.ca(f8());
			} else
			if( setting.a("TransferredRequest") ) {
				if( setting.c() ) {
					return "" + this.gj();
				}
				
				// Capture is on only when the value matches 'On' under ipw81gf.c7.
				i7( ipw81gf.c7( setting.d(), "On" ) );
			} else
			if( setting.a("SentHeaders") && setting.c() ) {
				return ipw81gf.ca( this.bd );
			} else if( setting.a("ReturnedContentType") && setting.c() ) {
				return this.gc();
			} else if( setting.a("KeepAlive") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.fz();
				}
				
				this.i6( setting.i() );
			} else if( setting.a("ProxyAuthScheme") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.xp.d();
				}

				this.xp.br( setting.h() );
			} else if( setting.a("ProxyAuthorization") ) {
				if( setting.c() ) {
					return this.xp.i();
				}
				
				this.xp.@as( setting.g() );
			} else if( setting.a("ProxyPassword") ) {
				if( setting.c() ) {
					return this.xp.j();
				}
				
				this.xp.aq( setting.g() );
			} else if( setting.a("ProxyUser") ) {
				if( setting.c() ) {
					return this.xp.k();
				}
				
				this.xp.ap( setting.g() );
			} else if( setting.a("ProxyServer") ) {
				if( setting.c() ) {
					return this.xp.e();
				}
				
				this.xp.ar( setting.g() );
			} else if( setting.a("ProxyPort") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.xp.g();
				}
				
				this.xp.bt( setting.h() );
			} else if( setting.a("ProxySSL") && base.am ) {
				if( setting.c() ) {
					return ipw81cx.d + this.xp.h();
				}
				
				this.xp.bs( setting.h() );
			} else if( setting.a("IfModifiedSince") ) {
				if( setting.c() ) {
					return this.f9();
				}
				
				this.bq( setting.d() );
			} else if( setting.a("LocalFile") ) {
				if( setting.c() ) {
					return this.fy();
				}
				
				this.@as( setting.d() );
			} else if( setting.a("MaxHTTPCookies") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.maxCookies;
				}
				
				this.maxCookies = setting.h();
			} else if( setting.a("MaxHeaders") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.maxHeaders;
				}
				
				this.maxHeaders = setting.h();
			} else if( setting.a("AcceptEncoding") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.acceptEncoding;
				}
				
				this.acceptEncoding = setting.g();
			} else if( setting.a("EncodeURL") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.encodeUrl;
				}
				
				this.encodeUrl = setting.i();
			} else if( setting.a("EncodeQueryString") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.encodeQueryString;
				}
				
				this.encodeQueryString = setting.i();
			} else if( setting.a("EncodeRedirectLocation") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.encodeRedirectLocation;
				}
				
				this.encodeRedirectLocation = setting.i();
			} else if( setting.a("GetOn302Redirect") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.getOn302Redirect;
				}
				
				this.getOn302Redirect = setting.i();
			} else if( setting.a("AbsoluteURI") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.absoluteUri;
				}
				
				this.absoluteUri = setting.i();
			} else if( setting.a("AuthenticateAfterHeader") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.authenticateAfterHeader;
				}
				
				this.authenticateAfterHeader = setting.i();
			} else if( setting.a("PostDataAfterNTLM") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.postDataAfterNtlm;
				}
				
				this.postDataAfterNtlm = setting.i();
			} else if( setting.a("DontClearCookiesOnUrlChange") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.keepCookiesOnUrlChange;
				}
				
				this.keepCookiesOnUrlChange = setting.i();
			} else if( setting.a("FollowRedirects") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.gm();
				}
				
				this.cx( setting.h() );
			} else if( setting.a("MaxRedirectAttempts") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.maxRedirects;
				}
				
				this.maxRedirects = setting.h();
			} else if( setting.a("HttpCookies") ) {
				if( setting.c() ) {
					return ipw81cx.d + this.cookieHeader;
				}
				
				this.cookieHeader = setting.g();
			} else if( setting.a("BytesTransferred") && setting.c() ) {
				return ipw81cx.d + this.bytesReceived;
			} else {
				return base.c6( setting );
			} // if

			return ipw81cx.d;
		}

		/// <summary>
		/// Each event override forwards to eventSink when one was given and does nothing otherwise.
		/// </summary>
		public override void c7( int code, string description )
		{
			if( eventSink != null ) {
				eventSink.a9( code, description );
			}
		}

		public override void c8( string A_0, int A_1, string A_2, string A_3 )
		{
			if( eventSink != null ) {
				eventSink.a9( A_0, A_1, A_2 );
			}
		}
		
		public override void c9( int code, string description )
		{
			if( eventSink != null ) {
				eventSink.ba( code, description );
			}
		}

		public override void da( int direction )
		{
			if( eventSink != null ) {
				eventSink.ba( direction );
			}
		}

		/// <summary>
		/// Adds a percentage from the progress tracker m for that direction before forwarding
		/// through ky.
		/// </summary>
		public override void db( int direction, long count, byte[] data )
		{
			ky( direction, count, base.m[direction].a( count ), data );
		}

		public virtual void ky( int direction, long count, int percent, byte[] data )
		{
			if( eventSink != null ) {
				eventSink.a9( direction, count, percent, data );
			}
		}
		
		/// <summary>
		/// Every block passed through dc is appended to be while capture is on.
		/// </summary>
		public override void dc( int direction, byte[] data )
		{
			if( be != null )
				be.v( data, 0, data.Length );

			base.dc( direction, data );
		}
		
		public override void dd( int direction )
		{
			if( eventSink != null ) {
				eventSink.a9( direction );
			}
		}
		
		public override void de( int code, string description )
		{
			if( eventSink != null ) {
				eventSink.bb( code, description );
			}
		}

		// called when headers are added
		public void ke( string name, string value )
		{
			// An empty name marks a continuation line, appended to the last stored header; new
			// entries stop at maxHeaders, while bg is called for every header.
			if( name.Length == 0 && (maxHeaders == -1 || xt.ad() <= maxHeaders) ) // DEPRECATED
			{
				((ipw81f8)xt.af()).@as( value ); // continuation of the last header
			}
			else if( maxHeaders == -1 || xt.ad() < maxHeaders )
			{
				xt.ah( new ipw81f8( name, value ) );
			} 
			bg( name, value );
		}
		
		
		/// <summary>
		/// Header events are suppressed once base.t is set.
		/// </summary>
		public virtual void bg( string name, string value )
		{
			if( eventSink != null && base.t == null ) {
				eventSink.a9( name, value );
			}
		}
		
		public virtual void bi( string version, int code, string description )
		{
			if( eventSink != null ) {
				eventSink.ba( version, code, description );
			}
		}
		
		/// <summary>
		/// Replaces an equal cookie in place; a new one is added only while below maxCookies. The
		/// cookie event fires even when the cookie was not stored.
		/// </summary>
		public void k3( ipw81a8 cookie )
		{
			int k = this.k2( cookie );

			// If the cookie exists, replace the old one.
			if( k != -1 ) {
				this.cookies.ai( cookie, k );
			} else if( maxCookies == -1 || cookies.ad() < maxCookies ) {
				this.cookies.ah( cookie );
			}

			// Notify user
			bj( cookie.e(), cookie.c(), cookie.g(), cookie.b(), cookie.d(), cookie.a() );
		}

		public virtual void bj( string A_0, string A_1, string A_2, string A_3, string A_4, bool A_5 )
		{
			if( eventSink != null && base.t == null ) {
				eventSink.a9( A_0, A_1, A_2, A_3, A_4, A_5 );
			}
		}
		
		public virtual void bh( string location, bool[] allow )
		{
			if( eventSink != null ) {
				eventSink.a9( location, allow );
			}
		}
		
		/// <summary>
		/// Static HTTP version strings; b is the default version and the one that enables the
		/// HTTP/1.1 headers in lf.
		/// </summary>
		internal static string a = "1.0";
		internal static string b = "1.1";
		internal static string c = "x-nsproxy-";
	}
}
