using System;
using System.Runtime.InteropServices;

namespace Core.Base
{
    /// <summary>
    /// Memory figures for the performance log: the region of the process heap and the global
    /// memory status.
    /// </summary>
    public class MemoryInfo
    {
        /// <summary>
        /// Field order and sizes follow the native layout that VirtualQuery fills, so fields must
        /// not be reordered or retyped.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MEMORY_BASIC_INFORMATION
        {
            public IntPtr BaseAddress;
            public IntPtr AllocationBase;
            public uint AllocationProtect;
            public IntPtr RegionSize;
            public uint State;
            public uint Protect;
            public uint Type;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct MEMORYSTATUS
        {
            public uint Length;
            public uint MemoryLoad;
            public uint TotalPhysical;
            public uint AvailablePhysical;
            public uint TotalPageFile;
            public uint AvailablePageFile;
            public uint TotalVirtual;
            public uint AvailableVirtual;
        }

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern int VirtualQuery(IntPtr lpAddress, ref MEMORY_BASIC_INFORMATION lpBuffer, int dwLength);

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern void GlobalMemoryStatus(ref MEMORYSTATUS lpBuffer);

        /// <summary>
        /// The memory region that holds a freshly allocated heap block.
        /// </summary>
        public static MEMORY_BASIC_INFORMATION ShowMemory()
        {
            var info = new MEMORY_BASIC_INFORMATION();
            // Only the block's address is used, to find the region of the heap that holds it, so
            // any small size serves.
            IntPtr block = Marshal.AllocHGlobal(16);
            try
            {
                // The result of VirtualQuery is not checked; when the call fails the fields keep
                // their zero defaults.
                VirtualQuery(block, ref info, Marshal.SizeOf(info));
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
            return info;
        }

        public static MEMORYSTATUS GetMemoryStatus()
        {
            var status = new MEMORYSTATUS();
            // GlobalMemoryStatus takes the structure size from Length, so it is set before the
            // call.
            status.Length = (uint)Marshal.SizeOf(status);
            GlobalMemoryStatus(ref status);
            return status;
        }
    }
}
