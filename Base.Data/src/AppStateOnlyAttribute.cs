/*
 * Declares an empty attribute class that carries no data of its own.
 */
using System;
using System.Runtime.CompilerServices;

namespace Base.Data
{
    public class AppStateOnlyAttribute : Attribute {
    }
}
