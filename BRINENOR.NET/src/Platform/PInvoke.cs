namespace Platform
{
    /// <summary>
    /// The platform type of the device ("PocketPC", "SmartPhone"), as Base.Common.Win32 reads it.
    /// </summary>
    internal class PInvoke
    {
        public static string GetPlatformType()
        {
            return Base.Common.Win32.GetPlatformType();
        }
    }
}
