using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Text;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class NativeStruct: IDisposable {
        protected static PlatformID platform = Environment.OSVersion.Platform;
        protected static Version osVersion = Environment.OSVersion.Version;

        protected static int charSize = (platform == PlatformID.Win32Windows) ? 1 : Marshal.SystemDefaultCharSize;  // 1=ANSI, 2=Unicode
        protected static int pointerSize = IntPtr.Size; // 4=32bit or 8=64bit

        internal IntPtr handle = IntPtr.Zero;
        private bool aligned = false; // is this a native structure with fixed-size 4-byte aligned fields 
        private bool ansi = true; // 'true' indicates ANSI, 'false' indicates Unicode

        /// <summary>Returns the native pointer of the given structure, or zero if there is none.</summary>
        public static IntPtr ToPointer(NativeStruct value) {
            return value != null ? value.handle : IntPtr.Zero;
        }

        /// <summary>
        /// Allocates a zeroed buffer of the aligned size; when the structure has a size field, that
        /// size is written into it so the native callee can check it.
        /// </summary>
        internal NativeStruct(bool isnew, bool createAsAnsi)
        {
            aligned = isnew;
            ansi = createAsAnsi;
            Allocate();
            if (SizeFieldOffset() > -1) Marshal.WriteInt32(handle, SizeFieldOffset(), AlignedSize());
        }

        /// <summary>
        /// Wraps memory owned elsewhere, but still writes the size field when there is one, which
        /// modifies the caller's buffer.
        /// </summary>
        internal NativeStruct(bool isnew, bool createAsAnsi, IntPtr ptrToExisting)
        {
            aligned = isnew;
            ansi = createAsAnsi;
            handle = ptrToExisting;
            if (SizeFieldOffset() > -1) Marshal.WriteInt32(ptrToExisting, SizeFieldOffset(), AlignedSize());
        }

        /// <summary>
        /// The finalizer frees the handle through the same Dispose path, so subclasses that
        /// override Dispose also control what finalization releases.
        /// </summary>
        ~NativeStruct() 
        {
            Dispose();
        }

        /// <summary>
        /// Offset at which the structure size is written, or -1 if the structure has no size field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual int SizeFieldOffset() { return -1; }

        /// <summary>
        /// Size of the structure in bytes.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual int StructSize() { return 0;  }

        /// <summary>Dispose resources used by this object</summary>
        public virtual void Dispose() {
            ipw81s.t(ref handle);
        }

        /// <summary>
        /// Returns the size of the structure, rounded up to a multiple of 4 for aligned native structures.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public virtual int AlignedSize() {
            // Rounds up to a multiple of 4 only for aligned structures, e.g. StructSize 13 gives
            // (13/4)*4 + 4 = 16, while 12 stays 12.
            if (!aligned) 
                return StructSize();
            else {
                int val = StructSize();
                return (val / 4) * 4 + ((val % 4 == 0) ? 0 : 4);
            }
        }

        /// <summary>Create a clean instance of this structure</summary>
        internal void Allocate() { Allocate(AlignedSize()); }
        /// <summary>Create a clean instance of this structure</summary>
        internal void Allocate(int len) {
            // Any previous buffer is released before the new one is taken, so pointers obtained
            // from the old handle become invalid.
            ipw81s.t(ref handle);            
            handle = ipw81s.j(len);
        }

        /// <summary>Fill the structure at the specified offset with the specified string</summary>
        /// <param name="offset">the starting point inside the structure to write the provided string</param>
        /// <param name="val">the source string</param>
        /// <param name="count">the number of characters to copy to the structure</param>
        protected void WriteString(int offset, String val, int count) {
            // Clamps the count to the structure end; count is in characters, so for Unicode the
            // clamp converts it to bytes first.
            int width = ansi ? 1 : sizeof(char);
            if (offset + count * width > StructSize()) count = (StructSize() - offset) / width;
            if (count == 0) return;
            // A string shorter than the field writes only its own characters followed by a
            // terminator.
            count = Math.Min(val.Length, count - 1);

            IntPtr dest = new IntPtr(handle.ToInt64() + offset);
            if (ansi) { // ANSI
                for (int i = 0; i < count; i++) {
                    // Characters above 0xFF are truncated to their low byte.
                    Marshal.WriteByte(dest, i, (byte)(val[i])); // only byte is allowed here
                }
                // The terminator is written at index count, one past the copied text, which the
                // count leaves room for inside the field.
                Marshal.WriteByte(dest, count, 0);
            } else { // Unicode
                Marshal.Copy(val.ToCharArray(), 0, dest, count);
                // always append a NULL-terminator
                int index = (count) * charSize;
                switch (charSize) {
                    case 1: Marshal.WriteByte(dest, index, 0); break;
                    case 2: Marshal.WriteInt16(dest, index, 0); break;
                }
            }
        }

        /// <summary>Reads a string of up to 256 bytes from the given pointer, in the encoding of this structure.</summary>
        /// <param name="source">Pointer to character data.</param>
        /// <returns>A String.</returns>
        protected String ReadString(IntPtr source) { return ReadString(source, 256); }

        /// <summary>Reads a string of up to the given length from the given pointer, in the encoding of this structure.</summary>
        /// <param name="source">Pointer to character data.</param>
        /// <param name="len">length in bytes</param>
        /// <returns>A String.</returns>
        protected String ReadString(IntPtr source,int len)
        {
            if (ansi) {
                return ReadAnsi(source, len);
            } else {
                return ReadUnicode(source,len);
            }
        }

        /// <summary>Reads a fixed length string from this buffer at specified offset. The encoding is designated by the constructor</summary>
        /// <param name="offset">Index of string to return.</param>
        /// <param name="length">Number of bytes to read from offset.</param>
        /// <returns>A String.</returns>
        protected String GetString(int offset, int length) { return GetString(offset, length, ansi); }
        /// <summary>Reads a fixed length string from this buffer at specified offset.</summary>
        /// <param name="offset">Index of string to return.</param>
        /// <param name="length">Number of bytes to read from offset.</param>
        /// <param name="ansiEncoded">If true, the source is ANSI; otherwise it is Unicode</param>
        /// <returns>A String.</returns>
        protected String GetString(int offset, int length, bool ansiEncoded) {
            // Clamps the read to the structure end; an offset past the end yields a negative
            // length, which is not handled here.
            if (offset + length > StructSize()) length = StructSize() - offset;
            if (length == 0) return "";

            IntPtr dest = new IntPtr(handle.ToInt64() + offset);
            if (ansiEncoded) {
                return ReadAnsi(dest,length);
            } else {
                return ReadUnicode(dest,length);
            }
        }

        protected String ReadAnsi(IntPtr dest, int length)
        {
            // Stops at the first zero byte, so the result never contains the terminator; with no
            // zero byte all length bytes are used.
            for (int i = 0; i < length; i++) {
                if (0 == Marshal.ReadByte(dest, i)) {   /* ? null terminated string */
                    length = i;
                    break;
                }
            }
            byte[] target = new byte[length];
            Marshal.Copy(dest, target, 0, (int)length);
            return Encoding.ASCII.GetString(target, 0, target.Length);
        }

        protected  String ReadUnicode(IntPtr dest, int length)
        {
            // Steps by charSize and keeps scanning after a terminator, so length ends up at the
            // last zero character found, not the first.
            for (int i = 0; i < length; i += charSize) {
                switch (charSize) {
                    case 1: if (0 == Marshal.ReadByte(dest, i)) { length = i; } break; /* ? null terminated string */
                    case 2: if (0 == Marshal.ReadInt16(dest, i)) { length = i; } break; /* ? null terminated string */
                }
            }
            // Length is in bytes; e.g. 10 bytes at charSize 2 gives 5 characters.
            char[] source = new char[length / charSize];
            Marshal.Copy(dest, source, 0, source.Length);
            return new String(source);
        }

        protected String GetAnsiStringAt(int offset) {
            // Temporarily switches the encoding and restores it; this is not thread-safe if other
            // threads use the same instance.
            bool prev = ansi;
            ansi = true; // ANSI
            String val = ReadString(GetPointer(offset));
            ansi = prev;
            return val;
        }
        protected String GetUnicodeStringAt(int offset) {
            bool prev = ansi;
            ansi = false; // Unicode
            String val = ReadString(GetPointer(offset));
            ansi = prev;
            return val;
        }

        /// <summary>Read a specified number of bytes from a pointer.</summary>
        /// <param name="start">The pointer to read from.</param>
        /// <param name="numBytes">The number of bytes to read.</param>
        /// <returns>A byte[] containing the bytes from reading the pointer.</returns>
        protected static byte[] ReadBytes(IntPtr start, int numBytes) {
            byte[] dest = new byte[numBytes];
            Marshal.Copy(start, dest, 0, numBytes);
            return dest;
        }

        protected static void WriteBytes(IntPtr dest, byte[] source) {
            WriteBytes(dest, source, 0, source.Length);
        }

        protected static void WriteBytes(IntPtr dest, byte[] source, int sourceStart, int sourceLen) {
            Marshal.Copy(source, sourceStart, dest, sourceLen);
        }

        protected void SetBytes(int offset, byte[] val, int len) {
            if (offset + len > StructSize()) len = StructSize() - offset;
            if (len == 0) return;
            len = Math.Min(val.Length, len);

            IntPtr dest = new IntPtr(handle.ToInt64() + offset);
            Marshal.Copy(val, 0, dest, len);
        }

        protected byte[] GetBytes(int offset, int len) {
            if (offset + len > StructSize()) len = StructSize() - offset;
            if (len == 0) return new byte[0];

            IntPtr dest = new IntPtr(handle.ToInt64() + offset);
            byte[] data = new byte[len];
            Marshal.Copy(dest, data, 0, len);
            return data;
        }

        protected IntPtr PointerAt(int offset, int length) {
            // Unlike GetBytes and GetString, this throws rather than clamping when the range
            // passes the structure end.
            if (offset + length > StructSize()) {
                throw new Exception("Cannot read structure: offset plus length is out of bounds.");
            } else {
                return new IntPtr(handle.ToInt64() + offset);
            }
        }

        protected IntPtr GetPointer(int idx) {
            // Reads a pointer-sized value, 4 or 8 bytes depending on the process.
            return new IntPtr(GetLong(idx, pointerSize));
        }

        protected void SetShort(int idx, short val) {
            WriteShort(handle, idx, val);
        }
        protected void SetInt(int idx, int val) {
            WriteInt(handle, idx, val);
        }

        protected int GetInt(int idx) {
            return ReadInt(handle, idx);
        }

        protected long GetLong(int idx, int numBytes) {
            return ReadLong(handle, idx, numBytes);
        }
        /// <summary>Get a byte from the lpvoid at specified idx. Does not check bounds (Win9X)</summary>
        protected static byte ReadByte(IntPtr ptr, int idx) {
            return Marshal.ReadByte(ptr, idx);
        }

        /// <summary>Set a short from an lpvoid at specified idx. Does not check bounds (Win9X)</summary>
        protected static void WriteShort(IntPtr ptr, int idx, short val) {
            Marshal.WriteInt16(ptr, idx, val);
        }

        /// <summary>Set an int from an lpvoid at specified idx. Does not check bounds (Win9X)</summary>
        protected static void WriteInt(IntPtr ptr, int idx, int val) {
            Marshal.WriteInt32(ptr, idx, val);
        }

        /// <summary>Get an int from an lpvoid at specified idx. Does not check bounds (Win9X)</summary>
        protected static int ReadInt(IntPtr ptr, int idx) {
            return Marshal.ReadInt32(ptr, idx);
        }

        /// <summary>Get a long from an lpvoid at specified idx. Does not check bounds (Win9X)</summary>
        protected static long ReadLong(IntPtr ptr, int idx, int count) {
            // Builds the value little-endian from count bytes; 4 bytes give an unsigned 32-bit
            // value inside the long, e.g. bytes 01 00 00 80 give 0x80000001.
            long i = 0;
            for (int j = count - 1; j >= 0; j--) {
                i = (i << 8) | ReadByte(ptr, idx + j);
            }
            return i;
        }
    }
}
