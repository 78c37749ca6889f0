/*
 * dm turns credentials into a string; a(int) stores asq, a selector left at -1 until set.
 */
namespace nsoftware.core {
public abstract class ipw81av {
    public abstract string dm(string user, string password, string authorizationId);
        // MakeTag

    public void a(int value) {
        asq = value;
    }
    
    protected internal int asq = -1;

    protected ipw81av() {}
}
}
