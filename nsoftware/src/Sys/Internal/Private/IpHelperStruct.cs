/*
 * Base for the wrappers over native records, adding ownership control and helpers that turn raw
 * pointers and offsets into wrapper objects. An owning instance gets its buffer from NativeStruct
 * when it is built. An instance built from a pointer reads memory held by another object and does
 * not release it on Dispose. Socket addresses are decoded from, and encoded to, a block with a
 * 32-bit family value followed by the address bytes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using nsoftware.Sys.Internal.Public;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    ///   Base class for the IP helper structures read from native memory.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class IpHelperStruct : NativeStruct {
        /// <summary>
        /// The parameterless path owns its buffer; the base call allocates it with ANSI text and no
        /// 4-byte rounding.
        /// </summary>
        internal IpHelperStruct(): this(true) { }
        internal IpHelperStruct(bool ownsPtr): base(false,true) {
            ownsPointer = ownsPtr;
        }

        protected bool ownsPointer = false;
        internal IpHelperStruct(bool ownsPtr, IntPtr p): base(false,true,p) {
            ownsPointer = ownsPtr;
        }

        /// <summary>
        /// The finalizer also calls this; non-owning wrappers skip base.Dispose, which leaves the
        /// shared buffer in place.
        /// </summary>
        public override void Dispose() {
            if (ownsPointer) {
                base.Dispose ();
            }
        }

        // some helpers
        protected AdapterInfo AdapterInfoFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new AdapterInfo(false, val);
        }
        /// <summary>
        /// The embedded-record helpers return an address inside this buffer, never null, and throw
        /// through PointerAt when offset plus the record size exceeds StructSize.
        /// </summary>
        protected IpAddrString AddrStringAt(int offset) { return AddrStringFrom(PointerAt(offset, IpAddrString.Size)); }
        protected IpAddrString AddrStringFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new IpAddrString(false, val);
        }
        protected IpAddressString AddressStringAt(int offset) { return AddressStringFrom(PointerAt(offset, IpAddressString.Size)); }
        protected IpAddressString AddressStringFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new IpAddressString(false, val);
        }

        protected AdapterAddresses AdapterAddressesFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new AdapterAddresses(false, val);
        }
        protected UnicastAddress UnicastAddressFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new UnicastAddress(false, val);
        }
        protected ServerAddress ServerAddressFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new ServerAddress(false, val);
        }
        protected AdapterPrefix PrefixFrom(IntPtr val) {
            return val == IntPtr.Zero ? null : new AdapterPrefix(false, val);
        }

        protected IPAddress GetSocketAddress(int offset) {
            IntPtr val = GetPointer(offset);
            if (val == IntPtr.Zero) return null;
            // The 4-byte length follows the pointer, and the address byte count is that length
            // minus 12. A 16-byte IPv4 block gives 4 bytes read from offset 4; a 28-byte IPv6
            // block gives 16 bytes from offset 8.
            int valLen = GetInt(offset + pointerSize);

            int family = Marshal.ReadInt32(val);
            if (family == (int)AddressFamily.InterNetwork) { // IPv4
                return new IPAddress(ReadBytes(new IntPtr(val.ToInt64() + 4), valLen - 12));
            } else if (family == (int)AddressFamily.InterNetworkV6) { // IPv6
                return new IPAddress(ReadBytes(new IntPtr(val.ToInt64() + 8), valLen - 12));
            } else return null; // unknown address space (e.g. Bluetooth, SNA)
        }

        public static IntPtr ToSocketAddress(IPAddress val) {
            int len;
            return ToSocketAddress(val, out len);
        }

        public static IntPtr ToSocketAddress(IPAddress val, out int len) {
            byte[] bytes = val.GetAddressBytes();
            // Mirrors GetSocketAddress: 4 address bytes give a 16-byte block and 16 give 28. The
            // block is zero-filled first, so unset fields read as 0.
            len = bytes.Length + 12;
            // The caller owns this block and must release it with Marshal.FreeHGlobal.
            IntPtr ptr = Marshal.AllocHGlobal(len);
            Marshal.Copy(new byte[len], 0, ptr, len);
            WriteInt(ptr, 0, (int)val.AddressFamily);
            int offset = 4;
            if (val.AddressFamily == AddressFamily.InterNetworkV6) offset += 4;
            WriteBytes(new IntPtr(ptr.ToInt64() + offset), bytes);
            return ptr;
        }
    }
}
