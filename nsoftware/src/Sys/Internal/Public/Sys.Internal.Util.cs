/*
 * Platform wrappers and pass-through helpers. ipw81a chooses between the icmp and iphlpapi imports
 * of the ICMP echo functions by platform, and ipw81n sets the system clock through coredll. ipw81j
 * and ipw81d forward each call unchanged to classes in nsoftware.Sys.Internal.Private, and ipw81p
 * turns an error code into an exception whose message comes from ipw81s.h.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Net.Sockets;


using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class ipw81a
	{
		/// <summary>
		/// Each Icmp function is imported twice under distinct C# names so the same entry point can
		/// be bound from either library. A library is only loaded when one of its imports is first
		/// called.
		/// </summary>
		[DllImport("icmp", EntryPoint="IcmpCreateFile")]
		public static extern IntPtr IcmpCreateFileIcmp();
		[DllImport("iphlpapi", EntryPoint="IcmpCreateFile")]
		public static extern IntPtr IcmpCreateFileIphlpapi();

		[DllImport("icmp", EntryPoint="IcmpCloseHandle")]
		public static extern bool IcmpCloseHandleIcmp(IntPtr handle);
		[DllImport("iphlpapi", EntryPoint="IcmpCloseHandle")]
		public static extern bool IcmpCloseHandleIphlpapi(IntPtr handle);

		[DllImport("icmp", EntryPoint="IcmpSendEcho")]
		public static extern int IcmpSendEchoIcmp(IntPtr handle, int destinationAddress, byte[] requestData, short requestSize, ref ipw81k requestOptions, IntPtr replyBuffer, int replySize, int timeout);
		[DllImport("iphlpapi", EntryPoint="IcmpSendEcho")]
		public static extern int IcmpSendEchoIphlpapi(IntPtr handle, int destinationAddress, byte[] requestData, short requestSize, ref ipw81k requestOptions, IntPtr replyBuffer, int replySize, int timeout);

		public static IntPtr g()	{
			// Win32NT uses icmp and WinCE uses iphlpapi, and every other platform gets a
			// SystemException naming the OS. Methods a and d make the same choice, so a handle is
			// closed and used through the library that opened it.
			switch(Environment.OSVersion.Platform) {
				case PlatformID.Win32NT:
					return IcmpCreateFileIcmp();
				case PlatformID.WinCE:
					return IcmpCreateFileIphlpapi();
				default:
					String msg = String.Format("IcmpCreateFile not supported on current operating system ({0}).", Environment.OSVersion.ToString());
					throw new SystemException(msg);
			}
		}

		public static bool a(IntPtr handle)	{
			switch(Environment.OSVersion.Platform) {
				case PlatformID.Win32NT:
					return IcmpCloseHandleIcmp(handle);
				case PlatformID.WinCE:
					return IcmpCloseHandleIphlpapi(handle);
				default:
					String msg = String.Format("IcmpCloseHandle not supported on current operating system ({0}).", Environment.OSVersion.ToString());
					throw new SystemException(msg);
			}
		}

		/// <summary>
		/// Passes every argument through unchanged. replyBuffer and replySize describe memory the
		/// caller supplies, which this method neither allocates nor frees.
		/// </summary>
		public static int d(IntPtr handle, int destinationAddress, byte[] requestData, short requestSize, ref ipw81k requestOptions, IntPtr replyBuffer, int replySize, int timeout)	{
			switch(Environment.OSVersion.Platform) {
				case PlatformID.Win32NT:
					return IcmpSendEchoIcmp(handle, destinationAddress, requestData, requestSize, ref requestOptions, replyBuffer, replySize, timeout);
				case PlatformID.WinCE:
					return IcmpSendEchoIphlpapi(handle, destinationAddress, requestData, requestSize, ref requestOptions, replyBuffer, replySize, timeout);
				default:
					String msg = String.Format("IcmpSendEcho not supported on current operating system ({0}).", Environment.OSVersion.ToString());
					throw new SystemException(msg);
			}
		}
	}
	public sealed class ipw81n
	{
		/// <summary>
		/// Bound to coredll.dll, so a call fails wherever that library cannot be loaded.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint="SetSystemTime")]
		private static extern bool SetSystemTime(ref ipw81l systemTime);

		public static void a(DateTime time)
		{
			// Fields are filled in the Win32 SYSTEMTIME order: year, month, day of week, day,
			// hour, minute, second, millisecond. DayOfWeek casts with Sunday as 0, and
			// SetSystemTime reads the value as UTC, so time is used as given without conversion.
			ipw81l systemTime;
			systemTime = new ipw81l();
			systemTime.a = ((Int16) time.Year);
			systemTime.b = ((Int16) time.Month);
			systemTime.c = ((Int16) time.DayOfWeek);
			systemTime.d = ((Int16) time.Day);
			systemTime.e = ((Int16) time.Hour);
			systemTime.f = ((Int16) time.Minute);
			systemTime.g = ((Int16) time.Second);
			systemTime.h = ((Int16) time.Millisecond);
			// A false return becomes an ipw81p carrying the code from ipw81j.d.
			if(!SetSystemTime(ref systemTime))
				throw new ipw81p(ipw81j.d()); 
		}
	}

	/// <summary>
	/// Each method forwards to one ipw81s method with its arguments unchanged, ref parameters
	/// included, so its behaviour is exactly that of the ipw81s method.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ipw81j
	{
		public static IntPtr k(int value)	{
			return ipw81s.j(value);
		}
		public static void f()	{
			ipw81s.b();
		}
		public static String e()	{
			return ipw81s.a();
		}
		public static String j(int errorCode)	{
			return ipw81s.h(errorCode);
		}
		public static void h(ref IntPtr handle)	{
			ipw81s.t(ref handle);
		}
		public static int d()	{
			return ipw81s.c();
		}
		public static byte[] i(IntPtr pointer, int length)	{
			return ipw81s.m(pointer, length);
		}
		public static bool c(ref long value)	{
			return ipw81s.ac(ref value);
		}
		public static bool b(ref long value)	{
			return ipw81s.ab(ref value);
		}
		public static bool a(IntPtr handle)	{
			return ipw81s.v(handle);
		}
		public static void g(Socket firstSocket, Socket secondSocket, ref IntPtr handle, short value, ref int result)	{
			ipw81s.u(firstSocket, secondSocket, ref handle, value, ref result);
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ipw81p:Exception
	{
		/// <summary>
		/// The code is stored alongside the message that ipw81s.h builds from it during
		/// construction.
		/// </summary>
		private int errorCode = 0;
		public ipw81p(int errorCode):base(ipw81s.h(errorCode))
		{
			this.errorCode = errorCode;
		}
	}
	/// <summary>
	/// Static forwarders to nsoftware.Sys.Internal.Private.ipw81c. c returns the ipw81o that
	/// ipw81c.d produces.
	/// </summary>
	internal class ipw81d
	{
		public static void d(String value, bool flag)
		{
			nsoftware.Sys.Internal.Private.ipw81c.f(value, flag);
		}
		public static void b(IList list, bool flag)
		{
			nsoftware.Sys.Internal.Private.ipw81c.c(list, flag);
		}
		public static String a(String first, String second)
		{
			return nsoftware.Sys.Internal.Private.ipw81c.b(first, second);
		}
		public static ipw81o c()
		{
			return nsoftware.Sys.Internal.Private.ipw81c.d();
		}
	}
}
