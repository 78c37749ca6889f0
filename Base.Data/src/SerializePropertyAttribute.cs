/*
 * Declares an empty attribute class with no data or members of its own.
 */
using System;
using System.Runtime.CompilerServices;

namespace Base.Data
{
    public class SerializePropertyAttribute : Attribute {
    }
}
