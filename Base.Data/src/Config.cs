/*
 * Declares an empty Config class with no members of its own.
 */
using System.Security.Cryptography;
namespace Base.Data {
    public class Config {
    }
}
