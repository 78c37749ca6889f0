/*
 * Declares a sized base type for native buffers, a length-prefixed block, and the Ras entry
 * points. Each entry point appears in a desktop form bound to rasapi32 and a compact form bound to
 * coredll under the same entry point name. Callers pick the Desktop or Ce member themselves;
 * DialDesktop and DialCe let one call shape pass the notifier as an Object, which is then cast to
 * the form each import expects.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private
{
	/// <summary>
	/// Each width below is a count multiplied by ipw81n.f, so all of them change together with that
	/// factor; with f equal to 2, for example, b would be 256.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class ipw81u : ipw81n
	{
		/// <summary>
		/// Several widths repeat: c and r are both 15, f and i both 32, k, l and m all 200, and o,
		/// p and q all 256; s is a single ipw81n.f.
		/// </summary>
		protected static int a = 16 * ipw81n.f;
		protected static int b = 128 * ipw81n.f;
		protected static int c = 15 * ipw81n.f;
		protected static int d = 21 * ipw81n.f;
		protected static int e = 20 * ipw81n.f;
		protected static int f = 32 * ipw81n.f;
		protected static int g = 48 * ipw81n.f;
		protected static int h = 10 * ipw81n.f;
		protected static int i = 32 * ipw81n.f;
		protected static int j = 260 * ipw81n.f;
		protected static int k = 200 * ipw81n.f;
		protected static int l = 200 * ipw81n.f;
		protected static int m = 200 * ipw81n.f;
		protected static int n = 1024 * ipw81n.f;
		protected static int o = 256 * ipw81n.f;
		protected static int p = 256 * ipw81n.f;
		protected static int q = 256 * ipw81n.f;
		protected static int r = 15 * ipw81n.f;
		protected static int s = ipw81n.f;
		/// <summary>
		/// The second base argument is true only when ipw81n.d equals PlatformID.Win32Windows.
		/// </summary>
		internal ipw81u() : base(true, (PlatformID.Win32Windows == ipw81n.d)) {}
	}
	/// <summary>
	/// A 4-byte length field at offset 0 followed by ipw81n.g bytes of data, so Size is 4 +
	/// ipw81n.g.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	class NativeBlock : ipw81u
	{
		internal static int LengthOffset = 0;
		internal static int DataOffset = LengthOffset + 4;
		internal static int Size = DataOffset + ipw81n.g;
		protected override int cz() { return Size;}
	}
	/// <summary>
	/// Every Ras function is imported twice with matching parameters, except Dial, whose notifier
	/// is a Delegate in the desktop form and an IntPtr in the compact form.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class RasNative {

		/// <summary>
		/// The Delegate notifier is marshalled as a function pointer; connection receives the new
		/// handle, which RasHangUpDesktop later takes.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasDial", CharSet = CharSet.Auto)]
		internal static extern int RasDialDesktop(IntPtr extensions,
			String phonebook,
			IntPtr dialParams,
			int notifierType,
			Delegate notifier,
			ref IntPtr connection);
		/// <summary>
		/// Here the notifier is a raw IntPtr rather than a Delegate, so it takes a value already in
		/// native form, or zero.
		/// </summary>
		[DllImport("coredll", EntryPoint = "RasDial", CharSet = CharSet.Auto)]
		internal static extern int RasDialCe(IntPtr extensions,
			String phonebook,
			IntPtr dialParams,
			int notifierType,
			IntPtr notifier,
			ref IntPtr connection);
		/// <summary>
		/// Ends a connection handle that came back through the connection argument of a dial call.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasHangUp", CharSet = CharSet.Auto)]
		internal static extern int RasHangUpDesktop(IntPtr connection); //HANDLE hRasCon (hangup conneciton dialed previously)
		[DllImport("coredll", EntryPoint = "RasHangUp", CharSet = CharSet.Auto)]
		internal static extern int RasHangUpCe(IntPtr connection); //HANDLE hRasCon (hangup conneciton dialed previously)
		/// <summary>
		/// buffer is filled in place, and bufferSize tells the native side how much room the array
		/// has.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetErrorString", CharSet = CharSet.Auto)]
		internal static extern int RasGetErrorStringDesktop(int errorCode, char[] buffer, [In] int bufferSize); //UINT uErrCode, LPSTR pszOutbuf, UINT uSizebuf
		[DllImport("coredll", EntryPoint = "RasGetErrorString", CharSet = CharSet.Auto)]
		internal static extern int RasGetErrorStringCe(int errorCode, char[] buffer, [In] int bufferSize); //UINT uErrCode, LPSTR pszOutbuf, UINT uSizebuf
		/// <summary>
		/// size is passed in as the buffer size in bytes and can be updated by the call; count
		/// receives the number of entries written.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasEnumConnections", CharSet = CharSet.Auto)]
		internal static extern int RasEnumConnectionsDesktop(IntPtr connections,
			ref int size, //LPDWORD lpdwSize
			out int count);
		[DllImport("coredll", EntryPoint = "RasEnumConnections", CharSet = CharSet.Auto)]
		internal static extern int RasEnumConnectionsCe(IntPtr connections,
			ref int size, //LPDWORD lpdwSize
			out int count);
		/// <summary>
		/// Follows the same size and count pattern as the connection enumeration.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasEnumDevices", CharSet = CharSet.Auto)]
		internal static extern int RasEnumDevicesDesktop( IntPtr devices,
			ref int size, //LPDWORD lpdwSize
			out int count);
		[DllImport("coredll", EntryPoint = "RasEnumDevices", CharSet = CharSet.Auto)]
		internal static extern int RasEnumDevicesCe( IntPtr devices,
			ref int size, //LPDWORD lpdwSize
			out int count);
		/// <summary>
		/// status points to caller-prepared memory that the call fills.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetConnectStatus", CharSet = CharSet.Auto)]
		internal static extern int RasGetConnectStatusDesktop(IntPtr connection, //HANDLE hRasCon
			IntPtr status); //LPRASCONSTATUS lpRasConStatus
		[DllImport("coredll", EntryPoint = "RasGetConnectStatus", CharSet = CharSet.Auto)]
		internal static extern int RasGetConnectStatusCe(IntPtr connection, //HANDLE hRasCon
			IntPtr status); //LPRASCONSTATUS lpRasConStatus
		/// <summary>
		/// notification is a handle value passed as an IntPtr; flags select which events are
		/// reported.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasConnectionNotification", CharSet = CharSet.Auto)]
		internal static extern int RasConnectionNotificationDesktop(IntPtr connection, //HANDLE hRasCon
			IntPtr notification,
			int flags); //DWORD dwFlags
		[DllImport("coredll", EntryPoint = "RasConnectionNotification", CharSet = CharSet.Auto)]
		internal static extern int RasConnectionNotificationCe(IntPtr connection, //HANDLE hRasCon
			IntPtr notification,
			int flags); //DWORD dwFlags
		/// <summary>
		/// credentials points to caller memory that receives the stored credentials of the named
		/// entry.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetCredentials", CharSet = CharSet.Auto)]
		internal static extern int RasGetCredentialsDesktop(string phonebook, string entry, IntPtr credentials);
		[DllImport("coredll", EntryPoint = "RasGetCredentials", CharSet = CharSet.Auto)]
		internal static extern int RasGetCredentialsCe(string phonebook, string entry, IntPtr credentials);
		/// <summary>
		/// reserved is passed as an int; entries, size and count follow the enumeration pattern.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetAutodialAddress", CharSet = CharSet.Auto)]
		internal static extern int RasGetAutodialAddressDesktop(string address,
			int reserved,
			IntPtr entries,
			ref int size,
			out int count);
		[DllImport("coredll", EntryPoint = "RasGetAutodialAddress", CharSet = CharSet.Auto)]
		internal static extern int RasGetAutodialAddressCe(string address,
			int reserved,
			IntPtr entries,
			ref int size,
			out int count);
		/// <summary>
		/// passwordRetrieved is written by the call to report whether a password came back with the
		/// dial parameters.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetEntryDialParams", CharSet = CharSet.Auto)]
		internal static extern int RasGetEntryDialParamsDesktop( string phonebook,
			IntPtr dialParams, // pointer to struct
			ref bool passwordRetrieved); //fpasswordretrieved
		[DllImport("coredll", EntryPoint = "RasGetEntryDialParams", CharSet = CharSet.Auto)]
		internal static extern int RasGetEntryDialParamsCe(string phonebook,
			IntPtr dialParams, // pointer to struct
			ref bool passwordRetrieved); //fpasswordretrieved
		/// <summary>
		/// With removePassword set to true, the saved password is cleared instead of stored.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasSetEntryDialParams", CharSet = CharSet.Auto)]
		internal static extern int RasSetEntryDialParamsDesktop(String phonebook, IntPtr dialParams, bool removePassword);
		[DllImport("coredll", EntryPoint = "RasSetEntryDialParams", CharSet = CharSet.Auto)]
		internal static extern int RasSetEntryDialParamsCe(String phonebook, IntPtr dialParams, bool removePassword);
		/// <summary>
		/// statistics is the ipw81u from the Public namespace, a different type from the ipw81u
		/// declared above, and it is passed by reference.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetConnectionStatistics", CharSet = CharSet.Auto)]
		internal static extern int RasGetConnectionStatisticsDesktop(IntPtr connection,
			ref nsoftware.Sys.Internal.Public.ipw81u statistics);
		[DllImport("coredll", EntryPoint = "RasGetConnectionStatistics", CharSet = CharSet.Auto)]
		internal static extern int RasGetConnectionStatisticsCe(IntPtr connection,
			ref nsoftware.Sys.Internal.Public.ipw81u statistics);
		/// <summary>
		/// reserved and phonebook are strings; entries, size and count follow the same pattern.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasEnumEntries", CharSet = CharSet.Auto)]
		internal static extern int RasEnumEntriesDesktop(string reserved, string phonebook, IntPtr entries, ref int size, out int count);
		[DllImport("coredll", EntryPoint = "RasEnumEntries", CharSet = CharSet.Auto)]
		internal static extern int RasEnumEntriesCe(string reserved, string phonebook, IntPtr entries, ref int size, out int count);
		/// <summary>
		/// The get form takes size by reference so it can report the length it needs, while the set
		/// form takes it by value; deviceInfo is passed as an int.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasGetEntryProperties", CharSet = CharSet.Auto)]
		internal static extern int RasGetEntryPropertiesDesktop(string phonebook, string entry, IntPtr entryInfo, ref int size, int deviceInfo, int deviceInfoSize);
		[DllImport("coredll", EntryPoint = "RasGetEntryProperties", CharSet = CharSet.Auto)]
		internal static extern int RasGetEntryPropertiesCe(string phonebook, string entry, IntPtr entryInfo, ref int size, int deviceInfo, int deviceInfoSize);
		[DllImport("rasapi32", EntryPoint = "RasSetEntryProperties", CharSet = CharSet.Auto)]
		internal static extern int RasSetEntryPropertiesDesktop(string phonebook, string entry, IntPtr entryInfo, int size, int deviceInfo, int deviceInfoSize);
		[DllImport("coredll", EntryPoint = "RasSetEntryProperties", CharSet = CharSet.Auto)]
		internal static extern int RasSetEntryPropertiesCe(string phonebook, string entry, IntPtr entryInfo, int size, int deviceInfo, int deviceInfoSize);
		/// <summary>
		/// Returns 0 on success and an error code otherwise, like the other imports.
		/// </summary>
		[DllImport("rasapi32", EntryPoint = "RasValidateEntryName", CharSet = CharSet.Auto)]
		internal static extern int RasValidateEntryNameDesktop(string phonebook,
			string entry);
		[DllImport("coredll", EntryPoint = "RasValidateEntryName", CharSet = CharSet.Auto)]
		internal static extern int RasValidateEntryNameCe(string phonebook,
			string entry);
		[DllImport("rasapi32", EntryPoint = "RasDeleteEntry", CharSet = CharSet.Auto)]
		internal static extern int RasDeleteEntryDesktop(String phonebook,
			String entry); //name of pb entry to remove;
		[DllImport("coredll", EntryPoint = "RasDeleteEntry", CharSet = CharSet.Auto)]
		internal static extern int RasDeleteEntryCe(String phonebook,
			String entry); //name of pb entry to remove;
		/// <summary>
		/// This is the only import without a desktop twin; SetLastError lets the caller read the
		/// native error through Marshal.GetLastWin32Error, and index selects which destination is
		/// written to destination.
		/// </summary>
		[DllImport("cellcore", EntryPoint = "ConnMgrEnumDestinations", SetLastError = true)]
		internal static extern int ConnMgrEnumDestinations(int index,
			IntPtr destination);
		/// <summary>
		/// Casts notifier to Delegate; null passes through, but any other non-Delegate object
		/// throws InvalidCastException before the native call.
		/// </summary>
		internal static int DialDesktop(IntPtr extensions, string phonebook, IntPtr dialParams, int notifierType, Object notifier, ref IntPtr connection) {
			return RasDialDesktop(extensions,phonebook,dialParams,notifierType,(Delegate)notifier,ref connection);
		}
		/// <summary>
		/// Unboxes notifier as an IntPtr, so null or any non-IntPtr object throws before the native
		/// call; a boxed IntPtr.Zero stands for no callback.
		/// </summary>
		internal static int DialCe(IntPtr extensions, string phonebook, IntPtr dialParams, int notifierType, Object notifier, ref IntPtr connection) {
			return RasDialCe(extensions,phonebook,dialParams,notifierType,(IntPtr)notifier,ref connection);
		}
	}
}
