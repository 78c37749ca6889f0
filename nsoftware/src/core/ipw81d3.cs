/*
 * Joins authorization id, user and password with NUL characters, so ("admin", "bob", "pw") gives
 * "admin\0bob\0pw". Once asq has been set through a(int), the joined text goes through ipw81gf.b1
 * with asq.
 */
namespace nsoftware.core {
internal class ipw81d3 : ipw81av {
    // MakeTag
    public override string dm(string user, string password, string authorizationId) {
        string result;

        if ((asq == -1)) {
            result = authorizationId + '\x0000' + user + '\x0000' + password;
        }
        else {
            result = ipw81gf.b1(asq, (authorizationId + '\x0000' + user + '\x0000' + password));
        }

        return result;
    }
}
}
