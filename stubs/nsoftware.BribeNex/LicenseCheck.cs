// Stands in for the runtime-licence check of the networking library in nsoftware/, shared by
// every component of this stand-in. The library's check is not part of the repository; this one
// holds no licence data, so no key passes it: a missing key and any given key are both refused.
using System;

namespace nsoftware.BribeNex
{
    internal static class LicenseCheck
    {
        /// <summary>Refuses the runtime licence of <paramref name="component"/> with the exception
        /// that <paramref name="refuse"/> makes from the reason.</summary>
        internal static void Verify(Type component, string runtimeLicense, Func<string, Exception> refuse)
        {
            if (string.IsNullOrEmpty(runtimeLicense))
            {
                throw refuse("No runtime license for " + component.Name + " was given.");
            }
            throw refuse("The runtime license for " + component.Name + " is not valid.");
        }
    }
}
