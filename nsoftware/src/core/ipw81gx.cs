/*
 * Computes a digest-style reply from server challenges. f() reads headers in order: the first
 * gives charset, qop, algorithm, realm, nonce and opaque and may derive a client nonce, and the
 * second gives the rspauth token that i() returns. dm hashes user, realm and password into a1, and
 * the authenticate prefix plus digest URI into a2. It joins both with the nonce, count, client
 * nonce and qop, and returns a field list carrying the response. One static hasher performs every
 * Encode and Decode.
 */
namespace nsoftware.core {
using System;


using nsoftware.core.j2cs;

internal class ipw81gx : ipw81av {
    /// <summary>
    /// Counts the non-empty headers seen by f: step 1 reads the challenge, step 2 reads rspauth,
    /// and later steps read nothing.
    /// </summary>
    private int step = 1;
    private string authenticatePrefix = "AUTHENTICATE";
    private string digestUri = "";
    private string realm = "";
    private string nonce = "";
    private string opaque = "";
    private string algorithm = "MD5";
    private string qop = "";
    private string cnonce = "";
    private string charset = "utf-8";
    /// <summary>
    /// Sent as nc. It starts at 1, is reset to 1 by h(), and rises by one on each dm call.
    /// </summary>
    private int nonceCount = 1;
    private string zeroHash = "00000000000000000000000000000000";
    private string responseAuth = "";
    private static byte[] Colon = new byte[] {(byte)(':')};
    /// <summary>
    /// f keeps a cnonce that begins with "*" instead of replacing it, and dm drops the "*" before
    /// use, so h("*abc") makes dm send cnonce "abc".
    /// </summary>
    private static string CnoncePrefix = "*";
    /// <summary>
    /// Shared by all instances. Encode and Decode call ipw81s.c before using it and ipw81s.b in a
    /// finally block, so b runs even if a step throws.
    /// </summary>
    private static ipw81ci hasher = null;


    static ipw81gx() {
        hasher = new ipw81ci(null, new object());

    }

    // getToken
    public string i() { return responseAuth; }


    // setCnonce
    public void h(string value) {
        cnonce = value; nonceCount = 1;
    }


    // setDigestUri
    public void g(string value) {
        digestUri = value;
    }

    // processServerHeader
    public void f(string header) {
        // An empty header returns before step++, so it does not advance the exchange. When asq is
        // set, the header is first decoded with it under the current charset.
        if ((header.Length == 0)) return;
        if ((asq != -1)) {
            header = DecodeString(asq, header, charset);
        }

        nsoftware.core.j2cs.ipw81b fields = ipw81fo.g(header, ',');
        if ((step == 1)) {
            string offeredCharset = ipw81fo.a(fields, "charset");
            if ((offeredCharset.Length > 0)) {
                charset = offeredCharset;
            }
            qop = ipw81fo.a(fields, "qop");
            algorithm = ipw81fo.a(fields, "algorithm");
            // A missing algorithm falls back to "MD5", which dm maps to hash selector 6.
            if ((algorithm.Length == 0)) {
                algorithm = "MD5";
            }
            realm = ipw81fo.a(fields, "realm");
            nonce = ipw81fo.a(fields, "nonce");
            opaque = ipw81fo.a(fields, "opaque");

            // We support 'auth-int' QOP.
            if ((qop.Length > 0)) {     //'auth' or 'auth-int'
                // Keeps the first listed option that is exactly auth or auth-int, so
                // "auth-conf,auth-int,auth" gives "auth-int". If none match, qop ends up empty.
                string[] options = ipw81gf.bw(qop, ",", true);
                qop = "";
                for(int j=0;(j < options.Length);j++) {
                    if (options[j].Equals("auth") || options[j].Equals("auth-int")) {	// might have 'auth-conf'
                        qop = options[j];
                        break;
                    }
                }
            }

            // A client nonce is derived only when a qop was chosen and no "*" cnonce was supplied.
            // The challenge values and ipw81l.b() are hashed and encoded, and storing the result
            // through h also resets the count to 1.
            if ((qop.Length > 0) && !(cnonce.StartsWith(CnoncePrefix))) {
                ipw81bh seed = new ipw81bh();

                seed.af(charset);
                seed.ag(qop);
                seed.ag(algorithm);
                seed.ag(realm);
                seed.ag(nonce);
                seed.ag(opaque);
                seed.ad(nsoftware.core.j2cs.ipw81l.b());

                h(EncodeToString(1, Hash(6, seed.e()), charset));
            }
        }
        else if ((step == 2)) {
            responseAuth = ipw81fo.a(fields, "rspauth");
        }

        step++;

    }

    public override string dm(string user, string password, string authorizationId) {
        string clientNonce = cnonce;
        if ((clientNonce.StartsWith(CnoncePrefix))) {
            clientNonce = ipw81gf.bp(clientNonce, 1); // remove leading '*'
        }

        // nonceCount is read and then incremented, so the first call sends 1 and the next sends 2.
        byte[] nonceCountHex = Encode(8, ipw81gf.cw(nonceCount++, 4));
        int hashAlgorithm = -1;
        // ToUpper makes the check case-insensitive, so it also matches "md5-sess". Any other
        // algorithm leaves -1, which is passed to Encode unchanged.
        if (algorithm.ToUpper().StartsWith("MD5")) {
            hashAlgorithm = 6;
        }

        ipw81bh buffer = new ipw81bh();

        buffer.af(charset);
        buffer.ag(user);
        buffer.ab(Colon);
        buffer.ag(realm);
        buffer.ab(Colon);
        buffer.ag(password);

        // In this branch, the Hash of the user:realm:password bytes goes to buffer.y. Then nonce,
        // client nonce and, if non-empty, the authorization id are added after colons.
        if (ipw81gf.c7(algorithm, "md5-sess")) {
            buffer.y(Hash(hashAlgorithm, buffer.e()));
            buffer.ab(Colon);
            buffer.ag(nonce);
            buffer.ab(Colon);
            buffer.ag(clientNonce);

            if ((authorizationId != null) && !(authorizationId.Length == 0)) {
                buffer.ab(Colon);
                buffer.ag(authorizationId);
            }
        }

        byte[] a1 = buffer.e();

        // second hash
        buffer.ae(authenticatePrefix);
        buffer.ab(Colon);
        buffer.ag(digestUri);
        if (ipw81gf.c7(qop, "auth-int") || ipw81gf.c7(qop, "auth-conf")) {
            buffer.ab(Colon);
            buffer.ag(zeroHash);
        }
        // a2 holds the authenticate prefix and the digest URI, plus a colon and zeroHash when qop
        // is auth-int or auth-conf.
        byte[] a2 = buffer.e();
        // The response input is hex(hash(a1)):nonce:nc:cnonce:qop:hex(hash(a2)), and the hex of
        // its hash becomes response.
        buffer.y(HexEncode(Hash(hashAlgorithm, a1)));

        buffer.ab(Colon);
        buffer.ag(nonce);
        buffer.ab(Colon);
        buffer.ab(nonceCountHex);
        buffer.ab(Colon);
        buffer.ag(clientNonce); // cnonce
        buffer.ab(Colon);
        buffer.ag(qop);
        buffer.ab(Colon);
        buffer.ab(HexEncode(Hash(hashAlgorithm, a2)));

        byte[] response = HexEncode(Hash(hashAlgorithm, buffer.e()));

        // The reply always carries username, realm, nonce, cnonce, nc, response and charset. qop
        // and digest-uri appear only when non-empty, and qop is unquoted.
        buffer.ae("username=\"" + user + "\"");
        buffer.ag(",realm=\"" + realm + "\"");
        buffer.ag(",nonce=\"" + nonce + "\"");
        buffer.ag(",cnonce=\"" + clientNonce + "\"");
        buffer.ag(",nc=").ab(nonceCountHex);
        if (qop.Length > 0) {
            buffer.ag(",qop=" + qop); // no quotes
        }
        if ((digestUri.Length > 0)) {
            buffer.ag(",digest-uri=\"" + digestUri + "\"");
        }
        buffer.ag(",response=").ab(response);
        buffer.ag(",charset=" + charset);

        // When asq is set, the whole reply is encoded with it, matching the decode that f applies
        // to incoming headers.
        if ((asq != -1)) {
            buffer.y(Encode(asq, buffer.e()));
        }

        string result = buffer.f();

        return result;
    }

    /// <summary>
    /// Converts the text with ipw81gf under the given charset on both sides of Decode.
    /// </summary>
    private static string DecodeString(int encoding, string text, string charset) {
        byte[] data = ipw81gf.c5(text, charset);
        return DecodeToString(encoding, data, charset);
    }

    private static string DecodeToString(int encoding, byte[] data, string charset) {
        data = Decode(encoding, data);
        return ipw81gf.bl(data, charset);
    }

    private static byte[] Decode(int encoding, byte[] data) {
        nsoftware.core.j2cs.ipw81s.c(hasher);
        try {
            hasher.cm(encoding);
            hasher.ie(data);
            hasher.d8();
            return (hasher.et());
        } finally {
            nsoftware.core.j2cs.ipw81s.b(hasher);
        }
    }

    private static string EncodeToString(int encoding, byte[] data, string charset) {
        data = Encode(encoding, data);
        return ipw81gf.bl(data, charset);
    }

    private static byte[] Encode(int encoding, byte[] data) {
        nsoftware.core.j2cs.ipw81s.c(hasher);
        try {
            hasher.cm(encoding);
            hasher.@if(data);
            hasher.eb();
            return hasher.ea();
        } finally {
            nsoftware.core.j2cs.ipw81s.b(hasher);
        }
    }


    /// <summary>
    /// HexEncode and Hash are both Encode with a selector: 8 for HexEncode, and the caller's value
    /// for Hash.
    /// </summary>
    private static byte[] HexEncode(byte[] data) {
        return Encode(8, data);
    }

    private static byte[] Hash(int hashAlgorithm, byte[] data) {
        return Encode(hashAlgorithm, data);
    }
}
}
