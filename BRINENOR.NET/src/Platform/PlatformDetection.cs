#region Using Directives


#endregion

namespace Platform
{
    /// <summary>
    /// Summary description for Platform.
    /// </summary>
    internal class PlatformDetection
    {
      /// <summary>
      /// Return true if Smartphone.
      /// </summary>
      public static bool IsSmartphone()
      {
         // The comparison is exact and case-sensitive, and the platform is queried on every call.
         return (PInvoke.GetPlatformType() == "SmartPhone");
      }

      /// <summary>
      /// Return true if PocketPC.
      /// </summary>
      public static bool IsPocketPC()
      {
         return (PInvoke.GetPlatformType() == "PocketPC");
      }
    }
}
