/*
 * Declares an empty attribute class, derived directly from System.Attribute, without members.
 */
using System.Runtime.CompilerServices;

namespace Base.Data {
    public class SpezificObject : System.Attribute {
    }
}
