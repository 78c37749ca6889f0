// Stands in for the vendor's Win32Api constants class that Velrara.API's decoder opens its
// device with (CreateFile share mode, creation disposition, flags).
namespace Velrara.API
{
    internal class Win32Api
    {
        public const int FILE_SHARE_NONE = 0;
        public const int OPEN_EXISTING = 3;
        public const int FILE_FLAG_NONE = 0;
    }
}
