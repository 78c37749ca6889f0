using System;
using System.Reflection;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Velrara.API;

namespace Velrara.API
{
    /// <summary>
    /// Device class contains the Velrara Device APIs
    /// </summary>
    public sealed class Device
    {
        #region Constants

        /// <summary>
        /// Constant Return to indicate error (DL_ERROR)
        /// </summary>
        public const int		DLError             = -1;

        #endregion

		#region Enumerations

		/// <summary>
		/// DL keys structure for Custom Keyboard
		/// </summary>
		[FlagsAttribute]
		public enum DLKeys : int {
			/// <summary>
			/// Each value is a Windows virtual-key code in the low 16 bits. Modifier flags sit in
			/// the high 16 bits. Several names share a value, such as Return and Enter, or Prior
			/// and PageUp, so ToString may show either alias.
			/// </summary>
			None				= 0x0000,
			Cancel				= 0x0003,
			Backspace			= 0x0008,
			Tab					= 0x0009,
			Clear				= 0x000c,
			Return				= 0x000d,
			Enter				= 0x000d,
			ShiftKey			= 0x0010,
			ControlKey			= 0x0011,
			Menu                = 0x0012,
			AltKey              = 0x0012,
			Pause				= 0x0013,
			Capital				= 0x0014,
			CapsLock			= 0x0014,
			Escape				= 0x001b,
			Space				= 0x0020,
			Prior				= 0x0021,
			PageUp				= 0x0021,
			Next				= 0x0022,
			PageDown			= 0x0022,
			End					= 0x0023,
			Home				= 0x0024,
			Left				= 0x0025,
			Up					= 0x0026,
			Right				= 0x0027,
			Down				= 0x0028,
			FieldExit			= 0x0029,
			Snapshot			= 0x002c,
			PrintScreen			= 0x002c,
			Insert				= 0x002d,
			Delete				= 0x002e,
			Help				= 0x002f,
			D0					= 0x0030,
			D1					= 0x0031,
			D2					= 0x0032,
			D3					= 0x0033,
			D4					= 0x0034,
			D5					= 0x0035,
			D6					= 0x0036,
			D7					= 0x0037,
			D8					= 0x0038,
			D9					= 0x0039,
			A					= 0x0041,
			B					= 0x0042,
			C					= 0x0043,
			D					= 0x0044,
			E					= 0x0045,
			F					= 0x0046,
			G					= 0x0047,
			H					= 0x0048,
			I					= 0x0049,
			J					= 0x004a,
			K					= 0x004b,
			L					= 0x004c,
			M					= 0x004d,
			N					= 0x004e,
			O					= 0x004f,
			P					= 0x0050,
			Q					= 0x0051,
			R					= 0x0052,
			S					= 0x0053,
			T					= 0x0054,
			U					= 0x0055,
			V					= 0x0056,
			W					= 0x0057,
			X					= 0x0058,
			Y					= 0x0059,
			Z					= 0x005a,
			Win					= 0x005b,
			F1					= 0x0070,
			F2					= 0x0071,
			F3					= 0x0072,
			F4					= 0x0073,
			F5					= 0x0074,
			F6					= 0x0075,
			F7					= 0x0076,
			F8					= 0x0077,
			F9					= 0x0078,
			F10					= 0x0079,
			F11					= 0x007A,
			F12					= 0x007B,
			F13					= 0x007C,
			F14					= 0x007D,
			F15					= 0x007E,
			F16					= 0x007F,
			F17					= 0x0080,
			F18					= 0x0081,
			F19					= 0x0082,
			F20					= 0x0083,
			F21					= 0x0084,
			F22					= 0x0085,
			F23					= 0x0086,
			F24					= 0x0087,
			Attn				= 0x00F6,
			FieldPlus			= 0x00F7,
			FieldMinus			= 0x00F8,
			// new keys for KeyCodes 1.3.4 for Check the Keycode.h file
			Blue				= 0x002a,
			KeyboardLock		= 0x00e3,
			Yellow				= 0x00e4,
			PushToTalk			= 0x00e6,
			BacklightToggle		= 0x00e9,
			SIP					= 0x00ea,
			VolumeUp			= 0x00ed,
			VolumeDown			= 0x00ee,
			BacklightUp			= 0x00ef,
			BacklightDown		= 0x00f0,
			Semicolon			= 0x00ba,
			Plus				= 0x00bb,
			Comma				= 0x00bc,
			Minus				= 0x00bd,
			Period				= 0x00be,
			Question			= 0x00bf,
			Tilde				= 0x00c0,
			OpenBrackets		= 0x00db,
			Pipe				= 0x00dc,
			CloseBrackets		= 0x00dd,
			Quotes				= 0x00de,
			// origin FieldPlus and FieldMinus mapped to SNF_SCROLL_UP and SNF_SCROLL_DOWN
			// including a new key SNF_ROLL  for checking SNF keypad
			RollPlus			= 0x00f9,
			RollMinus			= 0x00fd,
			// mask
			KeyCode				= 0x0000FFFF,
			/// <summary>
			/// The unchecked cast lets the 0xFFFF0000 mask fit in a signed int. It selects every
			/// modifier bit, while KeyCode selects the key itself.
			/// </summary>
			Modifiers			= unchecked((int)0xFFFF0000),
			ShiftMod			= 0x00010000,
			AltMod				= 0x00040000,
			ControlMod			= 0x00020000
		}

		/// <summary>
		/// Type of terminal Keyboard
		/// </summary>
		public enum KbdType : int
		{
			/// <summary>
			/// Unknown keyboard
			/// </summary>
			KeyError			= DLError,
			/// <summary>
			/// No keyboard
			/// </summary>
			KeyNone				= 0x00,
			/// <summary>
			/// Numeric keyboard
			/// </summary>
			KeyNumeric			= 0x01,
			/// <summary>
			/// AlphaNumeric keyboard
			/// </summary>
			KeyAlphaNumeric		= 0x02,
			/// <summary>
			/// Qwerty keyboard
			/// </summary>
			KeyQwerty			= 0x03
		}

		/// <summary>
		/// Keyboard multitap delay values
		/// </summary>
		public enum KbdMultitapDelay : int
		{
			/// <summary>
			/// Delay of 165 ms
			/// </summary>
			Delay165			= 0,
			/// <summary>
			/// Delay of 220 ms
			/// </summary>
			Delay220			= 1,
			/// <summary>
			/// Delay of 275 ms
			/// </summary>
			Delay275			= 2,
			/// <summary>
			/// Delay of 330 ms
			/// </summary>
			Delay330			= 3,
			/// <summary>
			/// Delay of 385 ms
			/// </summary>
			Delay385			= 4,
			/// <summary>
			/// Delay of 440 ms
			/// </summary>
			Delay440			= 5,
			/// <summary>
			/// Delay of 495 ms
			/// </summary>
			Delay495			= 6,
			/// <summary>
			/// Delay of 550 ms
			/// </summary>
			Delay550			= 7,
			/// <summary>
			/// Delay of 605 ms
			/// </summary>
			Delay605			= 8,
			/// <summary>
			/// Delay of 660 ms
			/// </summary>
			Delay660			= 9,
			/// <summary>
			/// Call failed
			/// </summary>
			DelayError			= DLError,
		}

		/// <summary>
		/// Keyboard remap error codes
		/// </summary>
		public enum KbdRemapError : int
		{
			/// <summary>
			/// Unable to open key definition file
			/// </summary>
			FileOpenError		= -10,
			/// <summary>
			/// File signature error
			/// </summary>
			FileSignatureError	= -20,
			/// <summary>
			/// Check sum error on keyboard tables
			/// </summary>
			CheckSumError		= -30,
			/// <summary>
			/// File size error
			/// </summary>
			FileSizeError		= -40,
			/// <summary>
			/// File version error
			/// </summary>
			VersionError		= -50,
			/// <summary>
			/// Keypad incopatibillity error
			/// </summary>
			KeypadError			= -60,
			/// <summary>
			/// Unable to load key definitions
			/// </summary>
			TableLoadError		= -70,
			/// <summary>
			/// Keys have been remapped
			/// </summary>
			RemapSuccess		= 0x00,
			/// <summary>
			/// Remapping is locked
			/// </summary>
			RemapBusy			= 0x01
		}

		/// <summary>
		/// Keyboard state flags
		/// </summary>
		[FlagsAttribute]
		public enum KbdState : uint
		{
			/// <summary>
			/// Keys peculiar to Falcon X3 keypad
			/// </summary>
			BlueDown			= 0x00000001,
			/// <summary>
			/// Keys peculiar to Falcon X3 keypad
			/// </summary>
			BlueOn				= 0x00000002,

			/// <summary>
			/// Keys present on all enabled keypads
			/// </summary>
			ShiftDown			= 0x00000004,
			/// <summary>
			/// Keys present on all enabled keypads
			/// </summary>
			ShiftOn				= 0x00000008,

			/// <summary>
			/// Keys present on all enabled keypads
			/// </summary>
			CtrlDown			= 0x00000010,
			/// <summary>
			/// Keys present on all enabled keypads
			/// </summary>
			CtrlOn				= 0x00000020,

			/// <summary>
			/// Keys present on all enabled keypads
			/// </summary>
			AltDown				= 0x00000040,
			/// <summary>
			/// Keys present on all enabled keypads
			/// </summary>
			AltOn				= 0x00000080,

			/// <summary>
			/// Keys peculiar to SHIFT keypad
			/// </summary>
			YellowDown			= 0x00000400,
			/// <summary>
			/// Keys peculiar to SHIFT keypad
			/// </summary>
			YellowOn			= 0x00000800,

			/// <summary>
			/// Keys peculiar to SHIFT keypad
			/// </summary>
			CapsDown			= 0x00001000,
			/// <summary>
			/// Keys peculiar to SHIFT keypad
			/// </summary>
			CapsOn				= 0x00002000,

			/// <summary>
			/// Error
			/// </summary>
			StateError			= unchecked((uint)DLError)
		}

		#endregion

		#region Custom Key

		/// <summary>
		/// Structure that defines a Custom Key Entry
		/// </summary>
		public struct DLCustomKey
		{
			/// <summary>
			/// Logical key to be modified
			/// </summary>
			public DLKeys Key;
			/// <summary>
			/// Output key associated to the logical key.
			/// </summary>
			public DLKeys Output;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="Key"></param>
			/// <param name="Output"></param>
			public DLCustomKey(DLKeys Key, DLKeys Output)
			{
				this.Output			= Output;
				this.Key			= Key;
			}

			/// <summary>
			/// Convert the structure to a String
			/// </summary>
			/// <returns></returns>
			public string ToString()
			{
				// This hides ValueType.ToString rather than overriding it. A boxed DLCustomKey, or
				// a struct called through object, uses the default text.
				return this.Key + "," + this.Output;
			}
		}
		#endregion

		#region Keyboard Functions

		/*=====================================================================*\
				Keyboard Functions
		\*=====================================================================*/

		/// <summary>
		/// This functions will return the type of the installed keypad
		/// </summary>
		/// <returns>KeyType enumeration</returns>
		public static KbdType KeybdGetType()
		{
			return (KbdType)DeviceWrapApi.Unmanaged_KeybdGetType();
		}

		/// <summary>
		/// This functions will return the current keyboard multitap delay
		/// </summary>
		/// <returns>KbdGetMultitapDelay enumeration</returns>
		public static KbdMultitapDelay KeybdGetMultitapDelay()
		{
			return (KbdMultitapDelay)DeviceWrapApi.Unmanaged_KeybdGetMultitapDelay();
		}

		/// <summary>
		/// This functions will Set the value of the current MultitapDelay
		/// </summary>
		/// <param name="DelaySetting">TapDelay enumeration</param>
		/// <returns>"True" if the operation was successful, "False" otherwise</returns>
		public static bool KeybdSetMultitapDelay(KbdMultitapDelay DelaySetting)
		{
			return DeviceWrapApi.Unmanaged_KeybdSetMultitapDelay((int)DelaySetting);
		}

		/// <summary>
		/// Read the specified XML file and install the contents as a keyboard definition. 
		/// </summary>
		/// <param name="keyMapPath"></param>
		/// <returns></returns>
		public static KbdRemapError KeybdLoadKeymap(string keyMapPath)
		{
			StringBuilder key_path = new StringBuilder(keyMapPath);
			int ret				= DeviceWrapApi.Unmanaged_KeybdLoadKeymap(key_path);
			return (KbdRemapError)ret;
		}

		/// <summary>
		/// Return the ID string of the currently installed keyboard definition.
		/// </summary>
		/// <returns></returns>
		public static string KeybdGetKeymapID()
		{
			// The capacity and the length passed to native code must match. Both are 17 here.
			StringBuilder id_string	= new StringBuilder(17);
			bool ret				= DeviceWrapApi.Unmanaged_KeybdGetKeymapID(id_string, 17);
			// A failed call gives string.Empty rather than whatever the buffer holds.
			return (ret == false) ? string.Empty : id_string.ToString();
		}

		/// <summary>
		/// Return a bitset indicating the state of the keys CAPS-LOCK, SHIFT, CTRL, ALT and BLUE (on Falcon X3 Only) and ORANGE (on Lynx
		/// and Joya only). Each key has two bits designating “downness” and “toggled-on-ness”
		/// </summary>
		/// <returns></returns>
		public static uint KeybdGetKeyInputState()
		{
			return DeviceWrapApi.Unmanaged_KeybdGetKeyInputState();
		}

		/// <summary>
		/// Set the state bits for modifier keys: LEFT_BLUE, LEFT_SHIFT, LEFT_CTRL, LEFT_ALT, ORANGE, and CAPS LOCK. These key states will be returned
		/// in response to a keyboard message. This is primarily useful when simulating key input.
		/// </summary>
		/// <param name="State"></param>
		/// <returns></returns>
		public static bool KeybdSetKeyInputState(uint State)
		{
			return DeviceWrapApi.Unmanaged_KeybdSetKeyInputState(State);
		}

		/// <summary>
		/// Install an array of DLCustomKey structures as the reference for the custom
		/// keyboard table. If this table has been enabled for use, the keyhook message
		/// handler will use the values in the table in effect to substitute outputs for
		/// inputs for all inputs present in the table. When a match with the DLKeys.key
		/// value is found, the corresponding DLKeys.Output value is substituted and passed
		/// in all generated KEY messages.
		/// </summary>
		/// <param name="List">Array of CustomKeys structures</param>
		/// <returns></returns>
		public static bool KeybdCustomSetList(DLCustomKey[] List)
		{
			bool ret = false;
			// An empty array clears the native table through its own call rather than sending a
			// zero-length buffer. A null array throws NullReferenceException here.
			if (List.Length == 0) {
				//Clear the list
				ret = DeviceWrapApi.Unmanaged_KeybdCustomClearList();
			}
			else if (List.Length > 0) {
				// Each entry is two packed shorts, key then output. For example, 3 entries need 6
				// shorts, which is 12 bytes.
				int data_size	= 2 * 2 * List.Length;		// 2 parameters per entry, 2 bytes per Param.
				short[] k_list	= new short[2 * List.Length];

				//Copy the key map into the array
				for (int i=0; i < List.Length; i++) {
					// The layout is interleaved: even slots hold inputs and odd slots hold
					// outputs. The native side reads the table in this order.
					k_list[2*i] = (short)PackDLKey(List[i].Key);
					k_list[2*i + 1] = (short)PackDLKey(List[i].Output);
				}

				// Allocate memory and set the key list [local_malloc]
				IntPtr key_list_ptr = WinCEApi.AllocHLocal(data_size);
				if (key_list_ptr != IntPtr.Zero) {
					System.Runtime.InteropServices.GCHandle gch1 = System.Runtime.InteropServices.GCHandle.Alloc(key_list_ptr, System.Runtime.InteropServices.GCHandleType.Pinned);
					if (gch1.IsAllocated) {
						System.Runtime.InteropServices.Marshal.Copy(k_list, 0, key_list_ptr, 2 * List.Length);
						// The count passed is the number of entries, not the number of shorts.
						ret = DeviceWrapApi.Unmanaged_KeybdCustomSetList(key_list_ptr, (uint)List.Length);
					}
					gch1.Free();
				}
				// The native buffer is freed on every path after the call, so the native side must
				// not keep the pointer.
				WinCEApi.FreeHLocal(key_list_ptr); // [local_free]
			}	

			return ret;
		}
		/// <summary>
		/// Copy the current custom keyboard table up to the number of entries in
		/// CustomSize. Returns the maximum number of entries copied to the caller’s
		/// buffer or a negative number to indicate failure.
		/// </summary>
		/// <param name="List"></param>
		/// <returns></returns>
		public static bool KeybdCustomGetList(out DLCustomKey[] List)
		{		
			bool ret			= false;
			int list_length		= 0;
			List				= new DLCustomKey[0];

			// Find out how many items are in the current table
			list_length			= DeviceWrapApi.Unmanaged_KeybdCustomGetListLength();
			// A negative length means the query failed. In that case the caller gets the empty
			// array set above, never null.
			if (list_length >= 0 ) {
				// Allocate memory to hold the list [local_malloc]
                IntPtr key_list_ptr = WinCEApi.AllocHLocal(2 * 2 * list_length);
				short[] k_list		= new short[list_length * 2];
				if (key_list_ptr != IntPtr.Zero) {
					System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(key_list_ptr, System.Runtime.InteropServices.GCHandleType.Pinned);
					// The managed array is filled only after the native copy reports success.
					if (gch.IsAllocated && DeviceWrapApi.Unmanaged_KeybdCustomGetList(key_list_ptr, (uint)list_length) >= 0) {
						System.Runtime.InteropServices.Marshal.Copy(key_list_ptr, k_list, 0, list_length * 2);
						// List is replaced only on success, so a failed read leaves the empty
						// array rather than a partial table.
						List = new DLCustomKey[list_length];
						for (int i=0; i < list_length; i++) {
							// The casts to ushort keep the 16-bit pattern, so a set top bit
							// (Shift) is not lost to sign extension.
							List[i].Key		= UnpackDLKey((ushort)k_list[2*i]);
							List[i].Output	= UnpackDLKey((ushort)k_list[2*i + 1]);
						}
						ret = true;
					}	
					gch.Free();
				}
				WinCEApi.FreeHLocal(key_list_ptr); // [local_free]
			}

			return ret;
		}
		/// <summary>
		/// Clear the entire custom keyboard table. This will destroy any remap table that is
		/// currently installed. Check the table length by calling DLKeybdGetCustomLength
		/// </summary>
		/// <returns></returns>
		public static bool KeybdCustomClearList()
		{
			return DeviceWrapApi.Unmanaged_KeybdCustomClearList();
		}
		/// <summary>
		/// Set a single entry in an already configured keyboard layout. CustomInput is the input that
		/// is being remapped with CustomOutput as the output. Specifying the same key as CustomInput
		/// replaces any existing entry with the same target key.
		/// </summary>
		/// <param name="CustomKey">Custom Key structure</param>
		/// <returns></returns>
		public static bool KeybdCustomSetEntry(DLCustomKey CustomKey)
		{
			return DeviceWrapApi.Unmanaged_KeybdCustomSetEntry(PackDLKey(CustomKey.Key), 
				PackDLKey(CustomKey.Output));
		}
		/// <summary>
		/// Look for the key given by the parameter TheKey and return the value of the key that
		/// it has been mapped to in Output. This function will search the currently installed custom
		/// key map and the current keymap to determine the actual output code.
		/// </summary>
		/// <param name="Key">Input key</param>
		/// <param name="Output">Output key</param>
		/// <returns></returns>
		public static bool KeybdCustomGetEntry(DLKeys Key, ref DLKeys Output)
		{
			bool ret			= false;
			ushort outputkey	= 0;
			if (DeviceWrapApi.Unmanaged_KeybdCustomGetEntry(PackDLKey(Key), ref outputkey)) {
				ret		= true;
				Output	= UnpackDLKey(outputkey);
			}
			return ret;
		}
		/// <summary>
		/// Enable or disable the custom keyboard table.
		/// </summary>
		/// <param name="Enable">true or false to enable or disable the custom keyboard map</param>
		/// <returns></returns>
		public static bool KeybdCustomSetEnableState(bool Enable)
		{
			return DeviceWrapApi.Unmanaged_KeybdCustomSetEnableState(Enable);
		}
		/// <summary>
		/// Return the enabled state of the Custom keyboard table.
		/// </summary>
		/// <returns></returns>
		public static bool KeybdCustomGetEnableState()
		{
			return DeviceWrapApi.Unmanaged_KeybdCustomGetEnableState();
		}

		/// <summary>
		/// Packs a key into the 16-bit native form. Only the low 8 bits of the key code are kept,
		/// and Shift, Control and Alt map to bits 15, 14 and 13. For example, A|ShiftMod
		/// (0x00010041) becomes 0x8041.
		/// </summary>
		internal static ushort PackDLKey(DLKeys Key)
		{
			ushort key				= 0;
			//Pack the Keys
			key = (ushort)((int)Key & 0xFF);			//Virtual Key code
			// Each modifier is tested on its own, so a key with several modifiers sets several top
			// bits. For example, Control+Alt+A gives 0x6041.
			if ((Key & DLKeys.ShiftMod) != 0) {			//Shift Key Modifier
				key		|= 0x8000;
			}
			if ((Key & DLKeys.ControlMod) != 0) {		//Control Key Modifier
				key		|= 0x4000;
			}
			if ((Key & DLKeys.AltMod) != 0) {			//Alt Key Modifier
				key		|= 0x2000;
			}
			return key;
		}

		/// <summary>
		/// Reverses PackDLKey: 0x8041 becomes A|ShiftMod. Bits 8 to 12 of the packed value are
		/// ignored, so they never reach the result.
		/// </summary>
		internal static DLKeys UnpackDLKey(ushort Key)
		{
			DLKeys key		= 0;
			key = (DLKeys)(Key & 0xFF);					//Virtual Key code
			if ((Key & 0x8000) != 0) {					//Shift Key Modifier
				key		|= DLKeys.ShiftMod;
			}
			if ((Key & 0x4000) != 0) {					//Control Key Modifier
				key		|= DLKeys.ControlMod;
			}
			if ((Key & 0x2000) != 0) {					//Alt Key Modifier
				key		|= DLKeys.AltMod;
			}
			return key;
		}
		#endregion

		#region Device Functions

		/*=====================================================================*\
				Device Functions
		\*=====================================================================*/

		/// <summary>
		/// Boot Types
		/// </summary>
		public enum BootType
		{
			/// <summary>
			/// A cold boot initializes the device and does not allow data recovery. Use a
			/// cold boot only when a warm boot fails to recover the device.
			/// </summary>
			Cold				= 0,
			/// <summary>
			/// A warm boot initializes the application processor with some files and resources
			/// restored but no installed programs. Data files are maintained.
			/// </summary>
			Warm				= 1,
			/// <summary>
			/// A clean boot initializes the application processor with the factory default files
			/// and resources.
			/// </summary>
			Clean				= 2,
			/// <summary>
			/// Unknown
			/// </summary>
			Error				= DLError
		}

		/// <summary>
		/// Structure that holds the firmware version and label
		/// </summary>
		public sealed class DLVersionInfo
		{
		    /// <summary>
		    /// Component label
		    /// </summary>
		    public string Label;
		    
            /// <summary>
		    /// Component version
		    /// </summary>
		    public string Version;

		    /// <summary>
		    /// Constructor that initializes the labels and versions
		    /// </summary>
		    /// <param name="sLabel"></param>
		    /// <param name="sVersion"></param>
			public DLVersionInfo(string sLabel, string sVersion)
			{
				this.Label		= sLabel;
				this.Version	= sVersion;
			}
		}

		/// <summary>
		/// Structure that holds the information about the battery
		/// </summary>
		public sealed class BatteryInfo
		{
			/// <summary>
			/// Battery capacity in mWh units
			/// </summary>
			public uint Capacity;
			/// <summary>
			/// Absolute year
			/// </summary>
			public ushort Year;
			/// <summary>
			/// Absolute week
			/// </summary>
			public ushort Week;
			/// <summary>
			/// Additional serial number text
			/// </summary>
			public string SerialNumber;
			/// <summary>
			/// Battery pack manufacturer
			/// </summary>
			public string Manufacturer;
		}

		/// <summary>
		/// Device Models
		/// </summary>
		public enum DeviceModel
		{
			/// <summary>
			/// Elf
			/// </summary>
			Elf              = 6,
			/// <summary>
			/// Falcon X3
			/// </summary>
			Falcon_X3        = 7,
			/// <summary>
			/// Lynx
			/// </summary>
			Lynx             = 8,
			/// <summary>
			/// Joya
			/// </summary>
			Joya             = 9,
			/// <summary>
			/// Skorpio X3
			/// </summary>
			Skorpio_X3       = 10,
			/// <summary>
			/// Unknown
			/// </summary>
			Error            = DLError
		}

		/// <summary>
		/// Version identifiers, with more values reserved for future
		/// expansion.
		/// </summary>
		public enum VersionIndex : uint
		{
			/// <summary>
			/// Firmware identifier
			/// </summary>
			Firmware        = 0,
		}
		/// <summary>
		/// External device hardware identifier
		/// </summary>
		[FlagsAttribute]
		public enum HardwareOptions : uint
		{
			/// <summary>
			/// This device has Bluetooth hardware
			/// </summary>
			Bluetooth		= 0x0001,
			/// <summary>
			/// This device has Camera hardware
			/// </summary>
			Camera			= 0x0002,
			/// <summary>
			/// This device has GPS hardware
			/// </summary>
			GPS				= 0x0004,
			/// <summary>
			/// This device has WWAN hardware
			/// </summary>
			WWAN			= 0x0008,
			/// <summary>
			/// This device has Vibrator hardware
			/// </summary>
			Vibrator		= 0x0010,
			/// <summary>
			/// This device has G-sensor hardware
			/// </summary>
			[ObsoleteAttribute("Use Accelerometer")]
			GSensor			= 0x0020,
			/// <summary>
			/// This device has Accelerometer hardware
			/// </summary>
			Accelerometer	= 0x0020
		}
		/// <summary>
		/// Custom metric identifiers affecting performance
		/// statistics gathering
		/// </summary>
		public enum PerformanceMetrics
		{
			/// <summary>
			/// Battery age identifier
			/// </summary>
			Battery_Age         = 0
		}

		/// <summary>
		/// Guarantee-able language identifiers
		/// </summary>
		public enum Language
		{
			/// <summary>
			/// No language
			/// </summary>
			None				    = 0,
			/// <summary>
			/// Western European language
			/// </summary>
			WesternEuropean		= 1,
			/// <summary>
			/// Simple Chinese language
			/// </summary>
			SimpChinese			= 2,
			/// <summary>
			/// Traditional Chinese language
			/// </summary>
			TradChinese			= 3,
			/// <summary>
			/// Japanese language
			/// </summary>
			Japanese			= 4,
			/// <summary>
			/// Korean language
			/// </summary>
			Korean				= 5,
			/// <summary>
			/// Thai language
			/// </summary>
			Thai				= 6,
			/// <summary>
			/// Indic language
			/// </summary>
			Indic				= 7,
			/// <summary>
			/// Rest of world language
			/// </summary>
			RestOfWorld			= 8,
			/// <summary>
			/// Arabic language
			/// </summary>
			Arabic				= 9,

			//
			// Translations
			//
			
			/// <summary>
			/// English language
			/// </summary>
			English_T			= 32,
			/// <summary>
			/// Simplified Chinese language
			/// </summary>
			SimplifiedChinese_T	= 33,
			/// <summary>
			/// Traditional Chinese language
			/// </summary>
			TraditionalChinese_T= 34,
			/// <summary>
			/// French language
			/// </summary>
			French_T			= 35,
			/// <summary>
			/// German language
			/// </summary>
			German_T			= 36,
			/// <summary>
			/// Italian language
			/// </summary>
			Italian_T			= 37,
			/// <summary>
			/// Spanish language
			/// </summary>
			Spanish_T			= 38,
			/// <summary>
			/// Korean language
			/// </summary>
			Korean_T			= 39
		}
		// LED Indexes
		/// <summary>
		/// LEDs
		/// </summary>
		public enum LEDs
		{
			/// <summary>
			/// LED indicating Good Read
			/// </summary>
			GoodRead		= 0,
			/// <summary>
			/// Green spot status laser
			/// </summary>
			GreenSpot		= 1
		}

		/// <summary>
		/// Real time display backlight power states
		/// </summary>
		public enum DisplayBacklight
		{
			/// <summary>
			/// Enable display backlight power
			/// </summary>
			Enable			    = 1,
			/// <summary>
			/// Disable display backlight power
			/// </summary>
			Disable		    = 0,
			/// <summary>
			/// Error
			/// </summary>
			Error			= DLError
		}
		// Backlight Brightness defines
		/// <summary>
		/// Real time display backlight brightness levels
		/// </summary>
		public enum DisplayBrightness
		{
			/// <summary>
			/// Set to low brightness
			/// </summary>
			Low				= 5,
			/// <summary>
			/// Set to medium brightness
			/// </summary>
			Medium			= 10,
			/// <summary>
			/// Set to high brightness
			/// </summary>
			High			= 15,
			/// <summary>
			/// Set to full brightness
			/// </summary>
			Full			= 20,
			/// <summary>
			/// Error
			/// </summary>
			Error			= DLError
		}
		/// <summary>
		/// Trigger identifiers
		/// </summary>
		[FlagsAttribute]
		public enum TriggerId
		{
			/// <summary>
			/// Scan trigger for wwan
			/// </summary>
			Scan		= 0x00010000,
			/// <summary>
			/// Pistol trigger
			/// </summary>
			Pistol		= 0x00020000,
			/// <summary>
			/// Left Side trigger
			/// </summary>
			LeftSide	= 0x00040000,
			/// <summary>
			/// Right Side trigger
			/// </summary>
			RightSide	= 0x00080000
		}
		/// <summary>
		/// Input types(methods) for performing triggered actions
		/// </summary>
		[FlagsAttribute]
		public enum TriggerInputType
		{
			/// <summary>
			/// No trigger action
			/// </summary>
			None							= 0,
			/// <summary>
			/// Bar Code level triggered
			/// </summary>
			Barcode							= 0x00001000,
			/// <summary>
			/// Bar Code edge detection triggered or
			/// camera shutter edge detection trigger (if supported).
			/// </summary>
			BarcodeOrCameraShutter			= 0x00020000,
			/// <summary>
			/// Camera shutter edge detection trigger. See Device.TriggerType
			/// Further description to disambiguate what this
			/// entails on 'non-Lynx' devices because this feature
			/// is not supported on other platforms.
			/// </summary>
			CameraShutter					= 0x00008000,
			/// <summary>
			/// Magnetic strip reader	
			/// 
			/// Do not configure Trigger(s) to
			/// this input type
			/// </summary>
			Msr								= 0x00002000,
			/// <summary>
			/// Keyboard (physical or virtual keyboard)
			/// </summary>
			Keyboard						= 0x00010000
		}

		/// <summary>
		/// Battery Suspend threshold values
		/// </summary>
		public struct BatteryThreshold
		{
			/// <summary>
			/// Low battery threshold
			/// </summary>
			public ushort Low;
			/// <summary>
			/// Critical battery threshold
			/// </summary>
			public ushort Critical;
		}

		/// <summary>
		/// Beep Tones
		/// </summary>
		public enum BeepTone
		{
			/// <summary>
			/// These are index values passed to native code, not frequencies. The name gives the
			/// tone.
			/// </summary>
			F2400Hz				= 0,
			F2600Hz				= 1,
			F2800Hz				= 2,
			F3000Hz				= 3,
			F3200Hz				= 4,
			F3400Hz				= 5,
			F3600Hz				= 6,
			F3840Hz				= 7
		}
		/// <summary>
		/// Beep Duration
		/// </summary>
		public enum BeepTime
		{
			/// <summary>
			/// These are index values passed to native code, not milliseconds. The name gives the
			/// duration.
			/// </summary>
			T70ms				= 0,
			T130ms				= 1,
			T180ms				= 2,
			T360ms				= 3
		}
		/// <summary>
		/// Operating system types
		/// </summary>
		[ObsoleteAttribute("Use OSType enum")]
		public enum OperatingSystem
		{
			/// <summary>
			/// Indicates an error
			/// </summary>
			Error			= DLError,
			/// <summary>
			/// Indicates WinCE OS
			/// </summary>
			WinCE			= 0,
			/// <summary>
			/// Indicates WinMobile OS
			/// </summary>
			WinMobile		= 1
		}

		/// <summary>
		/// Operating system types
		/// </summary>
		public enum OSType
		{
			/// <summary>
			/// Indicates an error
			/// </summary>
			Error			= DLError,
			/// <summary>
			/// Indicates WinCE OS
			/// </summary>
			WinCE			= 0,
			/// <summary>
			/// Indicates WinMobile OS
			/// </summary>
			WinMobile		= 1
		}

		/// <summary>
		///  This function returns wether the program is running on a cold, warm
		///  or clean boot.
		/// </summary>
		/// <returns>Device.BootType</returns>
		/// <remarks>
		///  Return DLError if an error occurred
		/// </remarks>
		public static BootType GetBootType()
		{
			return (BootType)DeviceWrapApi.Unmanaged_DeviceGetBootType();
		}

		/// <summary>
		/// This function returns the firmware version
		/// </summary>
		/// <returns>string holding the firmware version</returns>
		/// <remarks></remarks>
		public static string GetFirmwareVersion()
		{
		    string version		= string.Empty;
		    StringBuilder label = new StringBuilder(20);
		    StringBuilder info	= new StringBuilder(24);
		    int count				= DeviceWrapApi.Unmanaged_DeviceGetVersionCount();

		    //Check for any possible firmware modules
		    if ((count > 0) && DeviceWrapApi.Unmanaged_DeviceGetVersionInfo(0, info, 24, label, 20)) {
			    version = label.ToString();
			}
			return version;
		}

		/// <summary>
		/// This function returns a list of all the firmware modules and its versions
		/// running on the device FED board
		/// </summary>
		/// <returns>Array of module labels and versions</returns>
		public static DLVersionInfo[] GetReportedVersionsInfo()
		{
			StringBuilder label = new StringBuilder(20);
			StringBuilder info	= new StringBuilder(24);
			int count = DeviceWrapApi.Unmanaged_DeviceGetVersionCount();
			DLVersionInfo[] versionInfo = new DLVersionInfo[count];

			for (int i=0; i < count; i++) {
				// Buffer sizes 24 and 20 must match the StringBuilder capacities above. Both
				// buffers are reused for every index.
				if (!DeviceWrapApi.Unmanaged_DeviceGetVersionInfo((uint)i, info, 24, label, 20)) {
					// A failure at any index discards the whole result and returns null, even if
					// earlier entries were read.
					versionInfo = null;
					break;
				}	
				// The constructor takes (label, version), so Label receives the info text and
				// Version receives the label text.
				versionInfo[i] = new DLVersionInfo(info.ToString(), label.ToString());
			}
			return versionInfo;
		}

		/// <summary>
		/// Returns the path to the writable file system.
		/// </summary>
		/// <returns>Path to flash file system</returns>
		public static string GetFlashFileRoot()
		{
		    StringBuilder path = new StringBuilder(17);
		    // The return value is ignored, so a failed call yields whatever text the 17-character
		    // buffer holds.
		    DeviceWrapApi.Unmanaged_DeviceGetFlashFileRoot(path, 17);
			return path.ToString();
		}

		/// <summary>
		/// Enable or disable the FED Board touch screen. This function has no effect if
		/// the device is not equipped with a FED board.
		/// </summary>
		/// <param name="bEnable">true to enable the touchscreen.</param>
		public static bool SetTouchScreenEnable(bool bEnable)
		{
			return DeviceWrapApi.Unmanaged_DeviceSetTouchScreenEnable(bEnable);
		}

		/// <summary>
		/// Returns the touch screen enabled status.
		/// </summary>
		/// <param name="enabled"></param>
		/// <returns></returns>
		public static bool GetTouchScreenEnable(out bool enabled)
		{
			enabled			= false;
			bool bRet		= false;
			IntPtr iptr		= WinCEApi.AllocHLocal(4);
			if (iptr == IntPtr.Zero) {
				return bRet;
			}
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			bRet			= DeviceWrapApi.Unmanaged_DeviceGetTouchScreenEnable(iptr);
			if (bRet) {
				// Any nonzero 32-bit value counts as enabled.
				enabled		= (0 == Marshal.ReadInt32(iptr)) ? false : true;
			}
			gch.Free();
			WinCEApi.FreeHLocal(iptr);
			return bRet;
		}

		/// <summary>
		/// Device Model
		/// </summary>
		/// <returns></returns>
		public static DeviceModel GetModel()
		{
			return (DeviceModel)DeviceWrapApi.Unmanaged_DeviceGetModel();
		}

		/// <summary>
		/// Returns the device model name.
		/// </summary>
		/// <returns>Device model name</returns>
		public static string GetModelName()
		{
		    StringBuilder id = new StringBuilder(255);
		    int ret				= DeviceWrapApi.Unmanaged_DeviceGetModelName(id, 255);
			// Negative results mean failure and give an empty name.
			if (ret >=0 )
				return id.ToString();
			else
				return string.Empty;
		}
		/// <summary>
		/// Retrieve the serial number of the terminal.
		/// </summary>
		/// <returns></returns>
		public static string GetSerialNumber()
		{
		    StringBuilder serial_num = new StringBuilder(17);
		    bool ret				= DeviceWrapApi.Unmanaged_DeviceGetSerialNumber(serial_num, 17);
			// A failed read gives String.Empty.
			return (ret == false)? String.Empty : serial_num.ToString();
		}

		/// <summary>
		/// Returns information regarding the type of battery installed in the device
		/// and how old it is.
		///
		/// The battery information is accessible only if a battery is installed. On the device
		/// battery age is reported in both absolute year and week of year, however, not
		/// all device batteries record battery age information, for some versions reported
		/// year and week will always be 0.
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		public static bool GetBatteryInfo(out BatteryInfo info)
		{
			info = new BatteryInfo();
			info.Capacity		= 0;
			info.Year			= 0;
			info.Week			= 0;
			info.SerialNumber	= String.Empty;
			info.Manufacturer	= String.Empty;
			bool bRet			= true;
            // 32 slots are cleared but only the first 16 are filled, so each resulting string is
            // always 32 chars long with NUL padding at the end.
            char[] chstr = new char[32];
			// The native block is 72 bytes. Capacity is a uint at 0, Year a ushort at 4, and Week
			// a ushort at 6. The serial is 16 UTF-16 chars at 8 to 39, and the manufacturer is 16
			// UTF-16 chars at 40 to 71 (40 + 16*2 = 72).
			IntPtr iptr			= WinCEApi.AllocHLocal(72);
			if (iptr == IntPtr.Zero)
				return false;
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			try {
				if (!DeviceWrapApi.Unmanaged_DeviceGetBatteryInfo(iptr))
					throw (new Exception());
				byte[] data	= new byte[72];
				Marshal.Copy(iptr, data, 0, 72);
				if (data != null && data.Length == 72) {
					info.Capacity	= BitConverter.ToUInt32(data, 0);
					info.Year		= BitConverter.ToUInt16(data, 4); // 6 with padding before
					info.Week		= BitConverter.ToUInt16(data, 6); // 8 with padding before
                    Array.Clear(chstr, 0, chstr.Length);
                    for (int i = 0; i < 16; i++)
                    {
                        chstr[i] = BitConverter.ToChar(data, 8 + i * 2);
                    }
                    info.SerialNumber = new string(chstr);
                    Array.Clear(chstr, 0, chstr.Length);
                    for (int i = 0; i < 16; i++)
                    {
                        chstr[i] = BitConverter.ToChar(data, 40 + i * 2);
                    }
                    info.Manufacturer = new string(chstr);
				}
				else
					throw (new Exception());
			}
			catch(Exception) {
				bRet = false;
			}
			finally {
				// The finally block releases the pinned handle and the native block on success and
				// on failure alike.
				gch.Free();
				WinCEApi.FreeHLocal(iptr);
			}
			return bRet;
		}
		/// <summary>
		/// Returns the relative battery level that is displayed in the upper right corner of the screen.
		/// </summary>
		/// <returns></returns>
		public static int GetBatteryLevel()
		{
			return DeviceWrapApi.Unmanaged_DeviceGetBatteryLevel();
		}

		/// <summary>
		/// Query the device for its external power status, if any cable is currently connected to the device for power.
		/// </summary>
		/// <returns></returns>
		public static bool GetExtPowerStatus()
		{
			return DeviceWrapApi.Unmanaged_DeviceGetExtPowerStatus();
		}

		/// <summary>
		/// Query the time period(minutes) prior to which the device automatically suspends if running on battery power only.
		/// </summary>
		/// <returns></returns>
		public static int GetBatterySuspendTimeout()
		{
			return DeviceWrapApi.Unmanaged_DeviceGetBatterySuspendTimeout();
		}

		/// <summary>
		/// Set the time period prior to which the device automatically suspends if running on battery power only.
		/// If the device is running on external power this function has no effect.
		/// </summary>
		/// <param name="Timeout"></param>
		/// <returns></returns>
		public static bool SetBatterySuspendTimeout(uint Timeout)
		{
			return DeviceWrapApi.Unmanaged_DeviceSetBatterySuspendTimeout(Timeout);
		}
		/// <summary>
		/// Query the time period prior to which the device automatically suspends if power to the device is provided by an external source.
		/// </summary>
		/// <returns></returns>
		public static int GetACSuspendTimeout()
		{
			return DeviceWrapApi.Unmanaged_DeviceGetACSuspendTimeout();
		}

		/// <summary>
		/// Set the time period prior to which the device automatically suspends if power to the device is provided by an external source
		/// </summary>
		/// <param name="Timeout"></param>
		/// <returns></returns>
		public static bool SetACSuspendTimeout(uint Timeout)
		{
			return DeviceWrapApi.Unmanaged_DeviceSetACSuspendTimeout(Timeout);
		}

		/// <summary>
		/// This function is used to power on the modem of FW00200203D011 or Higher version.
		/// </summary>
		/// <param name="Enable">Enable or Disable modem</param>
		/// <returns></returns>
		public static bool EnableModem(bool Enable)
		{
			return DeviceWrapApi.Unmanaged_DeviceEnableModem(Enable);
		}
		/// <summary>
		/// Play the beep defined by the Duration and Tone parameters.
		/// </summary>
		/// <param name="Tone"></param>
		/// <param name="Duration"></param>
		/// <param name="Asynchronous"></param>
		/// <returns></returns>
		public static bool PlayBeep(BeepTone Tone , BeepTime Duration , bool Asynchronous)
		{
			return DeviceWrapApi.Unmanaged_DevicePlayBeep(Tone, Duration, Asynchronous);
		}

		/// <summary>
		/// Turn on or off an LED.
		/// </summary>
		/// <param name="LED"></param>
		/// <param name="Enable"></param>
		/// <returns></returns>
		public static bool EnableLED(LEDs LED, bool Enable)
		{
			return DeviceWrapApi.Unmanaged_DeviceEnableLED(LED, Enable);
		}

		/// <summary>
		/// Blink an LED a specified number of cycles. This function will not return
		/// until the requested number of cycles has been completed.
		/// </summary>
		/// <param name="LED"></param>
		/// <param name="Count"></param>
		/// <param name="OnTime"></param>
		/// <param name="OffTime"></param>
		/// <returns></returns>
		public static bool BlinkLED(LEDs LED, int Count, uint OnTime, uint OffTime)
		{
			return DeviceWrapApi.Unmanaged_DeviceBlinkLED(LED, Count, OnTime, OffTime);
		}

		/// <summary>
		/// Set suspend timeout threshold when running under battery pack power.
		/// 
		/// In most cases the current charge level will not reflect the cutoff level. The
		/// device will tell when charging is complete and the charging pack is removed
		/// by indicating that the battery is fully charged. Meanwhile, the battery charge
		/// is independently monitored with the device hibernating based on the battery suspend timeout value.
		/// </summary>
		/// <param name="batThreshold"></param>
		/// <returns></returns>
		public static bool SetBatteryThreshold(BatteryThreshold batThreshold)
		{
			// Two WORDs are written, Low then Critical.
			IntPtr iptr		= WinCEApi.AllocHLocal(4);	// sizeof(WORD) * 2
			if (iptr == IntPtr.Zero)
				return false;
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			// The casts to Int16 keep the bit pattern. For example, Low = 40000 is stored as
			// -25536 and reads back as 40000 through the ushort cast in GetBatteryThreshold.
			Int16[] data	= {(Int16)batThreshold.Low, (Int16)batThreshold.Critical};
			Marshal.Copy(data, 0, iptr, data.Length);
			// The pinned buffer must stay valid until this call returns. It is freed right after.
			bool bRet		= DeviceWrapApi.Unmanaged_DeviceSetBatteryThreshold(iptr);
			WinCEApi.FreeHLocal(iptr);
			gch.Free();
			return bRet;
		}

		/// <summary>
		/// Retrieve suspend timeout threshold when running under battery pack power.
		/// 
		/// In most cases the current charge level will not reflect the cutoff level. The
		/// device will tell when charging is complete and the charging pack is removed by
		/// indicating that the battery is fully charged. Meanwhile, the battery charge
		/// is independently monitored with the device hibernating based on the battery suspend timeout value.
		/// </summary>
		/// <param name="batThreshold"></param>
		/// <returns></returns>
		public static bool GetBatteryThreshold(out BatteryThreshold batThreshold)
		{
			batThreshold				= new BatteryThreshold();
			IntPtr iptr					= WinCEApi.AllocHLocal(4);
			if (iptr == IntPtr.Zero) {
				return false;
			}
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			bool bRet					= DeviceWrapApi.Unmanaged_DeviceGetBatteryThreshold(iptr);
			if (bRet) {
				Int16[] data			= new Int16[2];
				Marshal.Copy(iptr, data, 0, data.Length);
				// This undoes the signed cast used when setting the value, so values above 32767
				// come back unchanged.
				batThreshold.Low		= (ushort)data[0];
				batThreshold.Critical	= (ushort)data[1];
			}
			gch.Free();
			WinCEApi.FreeHLocal(iptr);
			return bRet;
		}

		/// <summary>
		/// Get the hardware information of the device
		/// </summary>
		/// <param name="hardware"></param>
		/// <returns></returns>
		public static bool GetHardwareInfo(out Int32 hardware)
		{
			hardware		= 0;
			IntPtr iptr		= WinCEApi.AllocHLocal(4);
			if (iptr == IntPtr.Zero) {
				return false;
			}
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			bool bRet		= DeviceWrapApi.Unmanaged_DeviceGetHardwareInfo(iptr);
			if (bRet) {
				// The raw 32-bit value can be tested against the HardwareOptions flags.
				hardware	= Marshal.ReadInt32(iptr);
			}
			gch.Free();
			WinCEApi.FreeHLocal(iptr);
			return bRet;
		}
		/// <summary>
		/// Get a custom gauge metric based on a 'performance metric identifier'
		/// </summary>
		/// <param name="metricId"></param>
		/// <returns></returns>
		public static int GetMetric(PerformanceMetrics metricId)
		{
			return DeviceWrapApi.Unmanaged_DeviceGetMetric((int)metricId);
		}
		/// <summary>
		/// Get the trigger input type for the specified trigger identifier
		/// </summary>
		/// <param name="trigger"></param>
		/// <returns></returns>
		public static TriggerInputType GetTriggerType(TriggerId trigger)
		{
			// The trigger flag is passed as its int value. Combining several TriggerId flags
			// passes the combined bits unchanged.
			return (TriggerInputType)DeviceWrapApi.Unmanaged_DeviceGetTriggerType((int)trigger);
		}
		/// <summary>
		/// Set the trigger input type for the specified trigger identifier
		/// </summary>
		/// <param name="trigger"></param>
		/// <param name="inputType"></param>
		/// <returns></returns>
		public static bool SetTriggerType(TriggerId trigger, TriggerInputType inputType)
		{
			return DeviceWrapApi.Unmanaged_DeviceSetTriggerType((int)trigger, (int)inputType);
		}

		/// <summary>
		/// Return device API Version assembly
		/// </summary>
		/// <returns>device API Version or empty string</returns>
		public static string GetTerminalAPIVersion()
		{
			Assembly a		= Assembly.GetExecutingAssembly();
			if (a != null) {
				AssemblyName name	= a.GetName();
				if (name != null) {
					// This is the assembly version of this library, not the firmware version.
					return name.Version.ToString();
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// Return the state of the brightness control.
		/// </summary>
		/// <returns>Current brightness level on device</returns>
		public static DisplayBrightness DisplayGetBkltBrightness()
		{
			return (DisplayBrightness)DeviceWrapApi.Unmanaged_DisplayGetBkltBrightness();
		}

		/// <summary>
		/// Set the state of the brightness control
		/// </summary>
		/// <param name="brightness">Level to set</param>
		/// <returns>set brightness</returns>
		public static DisplayBrightness DisplaySetBkltBrightness(DisplayBrightness brightness)
		{
			// Returns the level the native call reports, which may differ from the level
			// requested.
			return (DisplayBrightness)DeviceWrapApi.Unmanaged_DisplaySetBkltBrightness((int)brightness);
		}

		/// <summary>
		/// Return the state of the backlight power
		/// </summary>
		/// <returns>0 if off, 1 if on</returns>
		public static DisplayBacklight DisplayGetBkltState()
		{
			return (DisplayBacklight)DeviceWrapApi.Unmanaged_DisplayGetBkltState();
		}

		/// <summary>
		/// Turn on or off the backlight power.  This function turns on display
		/// backlight power as in the properties window
		/// </summary>
		/// <param name="Enable">Enable display backlight power</param>
		/// <returns>Zero if off.  One if on</returns>
		public static DisplayBacklight DisplayBkltEnable(DisplayBacklight Enable)
		{
			return (DisplayBacklight)DeviceWrapApi.Unmanaged_DisplayBkltEnable((int)Enable);
		}

		/// <summary>
		/// This function determines and returns the operating system.
		/// </summary>
		/// <returns>1 for WM and 0 for CE, ERROR(-1) if generic error.</returns>
		[ObsoleteAttribute("Use GetOSType2 instead")]
		public static OperatingSystem GetOSType()
		{
			return (OperatingSystem)DeviceWrapApi.Unmanaged_DeviceGetOSType();
		}

		/// <summary>
		/// This function determines and returns the operating system.
		/// </summary>
		/// <returns>1 for WM and 0 for CE, ERROR(-1) if generic error.</returns>
		public static OSType GetOSType2()
		{
			return (OSType)DeviceWrapApi.Unmanaged_DeviceGetOSType();
		}

		/// <summary>
		/// This function determines and returns the configured regional language setting.
		/// </summary>
		/// <returns>Returns LanguageId</returns>
		public static Language GetLanguage()
		{
			return (Language)DeviceWrapApi.Unmanaged_DeviceGetLanguage();
		}

		/// <summary>
		/// This function will reset the application processor. 
		/// </summary>
		/// <param name="bootType"> Cold or Warm or Clean</param>
		public static bool Reset(BootType bootType)
		{
			return DeviceWrapApi.Unmanaged_DeviceReset((int)bootType);
		}

		/// <summary>
		/// Check if the device is docked in the serial cradle
		/// </summary>
		/// <returns></returns>
		public static bool GetIsInCradle()
		{
			return DeviceWrapApi.Unmanaged_DeviceGetIsInCradle();
		}
		#endregion

		#region Phone Functions
		/*=====================================================================*\
				Phone Functions
		\*=====================================================================*/
		/// <summary>
		/// This function is used to power on the phone hardware on RDxx and FDxx devices.
		/// </summary>
		/// <param name="on">true to power on phone hardware, false to power off</param>
		/// <returns></returns>
		public static bool SetPhonePowerState(bool on)
		{
			return DeviceWrapApi.Unmanaged_PhoneSetPowerState(on);
		}

		/// <summary>
		/// This function is used to check the power state of the phone on RDxx and FDxx devices.
		/// </summary>
		/// <returns>true if phone is on, otherwise false</returns>
		public static bool GetPhonePowerStatus()
		{
			return DeviceWrapApi.Unmanaged_PhoneGetPowerStatus();
		}
		#endregion

		#region GPS Functions
		/*=====================================================================*\
				GPS Functions
		\*=====================================================================*/
		/// <summary>
		/// This function is used to turn on the GPS hardware on RDxx and FDxx devices.
		/// </summary>
		/// <param name="on">true to power on GPS hardware, false to power off</param>
		/// <returns></returns>
		public static bool SetGPSPowerState(bool on)
		{
			return DeviceWrapApi.Unmanaged_GPSSetPowerState(on);
		}

		/// <summary>
		/// This function is used to check the power state of the GPS on RDxx and FDxx devices.
		/// </summary>
		/// <returns>true if GPS is on, otherwise false</returns>
		public static bool GetGPSPowerStatus()
		{
			return DeviceWrapApi.Unmanaged_GPSGetPowerStatus();
		}
		#endregion

		#region Wi-Fi Functions
		/*=====================================================================*\
				WiFi Functions
		\*=====================================================================*/
		/// <summary>
		/// This function is used to power on the Wi-Fi hardware  on RDxx and FDxx devices.
		/// </summary>
		/// <param name="on">true to power on WiFi hardware, false to power off</param>
		/// <returns></returns>
		public static bool SetWiFiPowerState(bool on)
		{
			return DeviceWrapApi.Unmanaged_WiFiSetPowerState(on);
		}

		/// <summary>
		/// This function is used to check the power state of the Wi-fi on RDxx and FDxx devices.
		/// </summary>
		/// <returns>true if Wi-Fi is on, otherwise false</returns>
		public static bool GetWiFiPowerStatus()
		{
			return DeviceWrapApi.Unmanaged_WiFiGetPowerStatus();
		}

		/// <summary>
		/// Query the MAC address of the Wi-Fi 802.11 hardware.
		/// </summary>
		/// <param name="macAddress"></param>
		/// <returns></returns>
		public static bool WiFiGetMacAddress(out byte[] macAddress)
		{
			bool bRet;
			// A MAC address is 6 bytes. On failure the returned array stays all zero, and the
			// return value must be checked.
			int addrLen	= 6;
			macAddress	= new byte[addrLen];
			IntPtr iptr	= WinCEApi.AllocHLocal(addrLen);  // sizeof(ADDR_LEN)
			if (iptr == IntPtr.Zero) {
				return false;
			}
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			bRet = DeviceWrapApi.Unmanaged_WiFiGetMacAddress(iptr);
			if (bRet)
				Marshal.Copy(iptr, macAddress, 0, addrLen);
          	gch.Free();
			WinCEApi.FreeHLocal(iptr);
			return bRet;
		}
		/// <summary>
		/// Query the 802.11 hardware current RSSI (Receive Signal Strength
		/// Indicator) or return a DL_ERROR if it cannot be read (e.g.
		/// if no 802.11 link is currently established).
		/// </summary>
		/// <param name="rssi"></param>
		/// <returns></returns>
		public static bool WiFiGetRssi(out Int32 rssi)
		{
			bool bRet;
			rssi		= 0;
			int rssiLen	= 4;	// sizeof(INT32)
			IntPtr iptr	= WinCEApi.AllocHLocal(rssiLen);
			if (iptr == IntPtr.Zero) {
				return false;
			}
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			bRet = DeviceWrapApi.Unmanaged_WiFiGetRssi(iptr);
			if (bRet)
				rssi = Marshal.ReadInt32(iptr);
          	gch.Free();
			WinCEApi.FreeHLocal(iptr);
			return bRet;
		}

		/// <summary>
		/// Query the 802.11 hardware current Zero-to-Hundred Signal Quality or return a DL_ERROR value if it cannot be
		/// read (e.g. no 802.11 link is currently established).
		/// </summary>
		/// <param name="quality"></param>
		/// <returns></returns>
		public static bool WiFiGetSignalQuality(out uint quality)
		{
			bool bRet;
			quality			= 0;
			int bufferLen   = 4;//sizeof(UINT32)
			IntPtr iptr		= WinCEApi.AllocHLocal(bufferLen);
			if (iptr == IntPtr.Zero) {
				return false;
			}
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(iptr, System.Runtime.InteropServices.GCHandleType.Pinned);
			bRet = DeviceWrapApi.Unmanaged_WiFiGetSignalQuality(iptr);
			if (bRet)
				quality = (uint)Marshal.ReadInt32(iptr);
          	gch.Free();
			WinCEApi.FreeHLocal(iptr);
			return bRet;
		}
		#endregion

		#region Accelerometer Functions
		/*=====================================================================*\
				Accelerometer Functions
		\*=====================================================================*/
		
		/// <summary>
		/// Delegate for DataReady event of AccStream
		/// </summary>
		public delegate void AccDataReady(object sender, AccEventArgs e);

		/// <summary>
		/// This structure defines the accelerometer sensor data.
		/// </summary>
		public struct AccData 
		{
			/// <summary>
			/// The time in milliseconds when the samples were taken.
			/// </summary>
			public uint timeStampMs;
			/// <summary>
			/// Accelerations in m/s^2
			/// </summary>
			public float x;
			/// <summary>
			/// Accelerations in m/s^2
			/// </summary>
			public float y;
			/// <summary>
			/// Accelerations in m/s^2
			/// </summary>
			public float z;
		}

		/// <summary>
		/// This class defines Acceleration EventArgs
		/// </summary>
		public sealed class AccEventArgs: System.EventArgs 
		{
			private AccData accData;
/// <summary>
/// Constructor to construct accelerometer event argumanets.
/// </summary>
/// <param name="data"></param>
			public AccEventArgs(AccData data)
			{
				this.accData = data;
			}

		/// <summary>
		/// Accelerometer Data associated with the EventArgs.
		/// </summary>
		public AccData Data
		{
			get {return accData;}
		}
		}

		/// <summary>
		/// This class handles accelerometer samples.
		/// </summary>
		public sealed class AccStream: System.IDisposable
		{
			private bool enable;
			private uint sampleInterval;
			private IntPtr hAcc;
			private AccMessageWnd msgWnd;
			private readonly Object _locker;
			private bool disposed;

			/// <summary>
			/// Event raised when a new accelerometer sample is available.
			/// </summary>
			public event AccDataReady DataReady;

			/// <summary>
			/// Device name used to open a handle to the accelerometer sensor.
			/// </summary>
			private readonly String deviceName 	= "DGS1:";

/// <summary>
/// Constructor to construct accelerometer stream object.
/// </summary>
/// <param name="interval"></param>
			public AccStream(uint interval)
			{
				this._locker	= new object();
				this.msgWnd		= new AccMessageWnd(this);
				// The constructors open the sensor with start set to false. Sampling begins only
				// when Enable is set to true.
				OpenAccelerometer(interval,false);
			}

			/// <summary>
			/// Default constructor to construct Acceleration Stream Object. 
			/// </summary>
			public AccStream()
			{
				this._locker	= new object();
				this.msgWnd		= new AccMessageWnd(this);
				OpenAccelerometer(0,false);
			}

			private void OnDataReady(AccEventArgs accArg)
			{
				// CompareExchange with null, null reads the delegate field atomically. The
				// snapshot then cannot become null between the check and the call if a handler
				// unsubscribes.
				AccDataReady dataReady = Interlocked.CompareExchange(ref DataReady, null, null);
				if (dataReady != null)
				{
					dataReady(this, accArg);
				}
			}


		/// <summary>
		/// Messages can still arrive after Dispose, when hAcc is already zero, so the disposed flag
		/// stops a read on a closed handle.
		/// </summary>
		internal void OnSampleEvent()
		{
			if (disposed) return;
			AccData data = new AccData();
			// The read result is ignored, so a failed read still raises DataReady with whatever
			// the native call left in data.
			DeviceWrapApi.Unmanaged_AccelerometerRead(hAcc, ref data);
			AccEventArgs accArg = new AccEventArgs(data);
			OnDataReady(accArg);
		}


			private void OpenAccelerometer(uint interval, bool start) 
			{
				this.sampleInterval = interval;
				this.enable = start;

				try 
				{
					this.hAcc = DeviceWrapApi.Unmanaged_AccelerometerOpen(this.deviceName);
					// A zero handle means the device could not be opened. The object is left
					// unusable and the constructor throws.
					if (this.hAcc == IntPtr.Zero)
						throw new ApplicationException("Unable to open a handle to an accelerometer.");

					if (this.enable) //Start the accels
					{
						if (!DeviceWrapApi.Unmanaged_AccelerometerStartMsg(this.hAcc, this.sampleInterval, this.msgWnd.Hwnd, 1024u))
							throw new ApplicationException("Error starting the accelerometer sampling.");
					}
				} 
				catch(System.MissingMethodException) 
				{
					// A missing native entry point surfaces as MissingMethodException. It is
					// turned into an ApplicationException so callers handle one exception type.
					throw new ApplicationException("Device Firmware version does not support the Accelerometer API.");
				}
			}

			/// <summary>
			/// Prop to get a variable that indicates whether this collection is enabled to receive sample data.
			/// </summary>
			public bool Enable
			{
				get {return this.enable;}
				set 
				{
					if (this.disposed)
						throw new ObjectDisposedException("Device.AccStream");

					lock(_locker) 
					{
						// Setting the current value does nothing, so repeated sets do not restart
						// sampling.
						if (value != this.enable) 
						{
							if (this.hAcc == IntPtr.Zero || this.msgWnd == null)
								throw new ApplicationException("Initialization Error.");

							this.enable = value;

							if (this.enable) //Start the accel
							{
								if (!DeviceWrapApi.Unmanaged_AccelerometerStartMsg(this.hAcc, this.sampleInterval, this.msgWnd.Hwnd, 1024u))
									throw new ApplicationException("Error starting the accelerometer sampling.");

							} 
							else  //Stop the accel
							{
								if (!DeviceWrapApi.Unmanaged_AccelerometerStop(this.hAcc))
									throw new ApplicationException("Error stopping the accelerometer sampling.");
							}
						}
					}
				}
			}

			/// <summary>
			/// Prop to get a variable that is the sampling interval in milliseconds.
			/// </summary>
			public uint Interval
			{
				get {return this.sampleInterval;}
				set 
				{
					if (this.disposed)
						throw new ObjectDisposedException("Device.AccStream");

					lock (_locker) 
					{
						if (value != this.sampleInterval) 
						{
							this.sampleInterval = value;

							// Sampling is restarted only while running. When stopped, the new
							// interval takes effect at the next Enable = true.
							if (this.enable) //Restart the accel with a new interval
							{
								if (this.hAcc == IntPtr.Zero || this.msgWnd == null)
									throw new ApplicationException("Initialization Error.");

								if (!DeviceWrapApi.Unmanaged_AccelerometerStop(this.hAcc))
									throw new ApplicationException("Error stopping the accelerometer sampling.");
								
								// enable is false between stop and start. If the start throws,
								// Enable then reports false, matching the stopped sensor.
								this.enable = false; //We need to trick the start routine here
								if (!DeviceWrapApi.Unmanaged_AccelerometerStartMsg(this.hAcc, this.sampleInterval, this.msgWnd.Hwnd, 1024u))
									throw new ApplicationException("Error starting the accelerometer sampling.");
								this.enable = true; //Turn back on

							} 
						}
					}
				}
			}

			/// <summary>
			/// Implements the IDisposable pattern.
			/// </summary>
			public void Dispose() 
			{
				this.Dispose(true);
				// The finalizer is not needed once resources are released explicitly.
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Releases the accelerometer handle and the message window.
			/// </summary>
			/// <param name="disposing"></param>
			private void Dispose(bool disposing) 
			{
				if (this.disposed)
					return;

				// Sampling is stopped before the handle is closed, then the field is zeroed. A
				// later OnSampleEvent or Dispose then sees no handle.
				if (this.hAcc != IntPtr.Zero) 
				{					
					DeviceWrapApi.Unmanaged_AccelerometerStop(this.hAcc);
					DeviceWrapApi.Unmanaged_AccelerometerClose(this.hAcc);
					WinCEApi.Win32_CloseHandle(this.hAcc);
					this.hAcc = IntPtr.Zero;
				}

				if (this.msgWnd != null) 
				{
					this.msgWnd.Dispose();
				}
				
				// Set last, so a second Dispose or the finalizer returns at once.
				this.disposed = true;
			}


			/// <summary>
			/// Destructor of Accelerometer Stream object.
			/// </summary>
			~AccStream() 
			{
				this.Dispose(false);
			}
		}

		#endregion

		#region Bluetooth Functions
		/*=====================================================================*\
				Bluetooth Functions
		\*=====================================================================*/
		/// <summary>
		/// Connection Direction
		/// </summary>
		public enum BTDirect
		{
			/// <summary>
			/// Incomming connection
			/// </summary>
			INCOMING, 
			/// <summary>
			/// Outgoing connection
			/// </summary>
			OUTGOING
		}

		/// <summary>
		/// Structure that holds the information of bluetooth pairs
		/// </summary>
		public sealed class BTPair
		{
			/// <summary>
			/// Every array holds exactly 15 slots. Unused slots keep default values.
			/// </summary>
			private ulong[]  bt_addr  = new ulong[15];
			private uint[]   cod      = new uint[15];
			private string[] addrstr  = new string[15];
			private string[] name     = new string[15];
			private bool[]   auth     = new bool[15];
			private bool[]   encrypt  = new bool[15];
			private string[] port	  = new string[15];
			private int[]    portindex= new int[15];
			private BTDirect[] direction = new BTDirect[15];

			/// <summary>
			/// BT_Addr property to get ulong array of BT_ADDR_COUNT
			/// </summary>
			public ulong[] BT_Addr
			{
				get	{return bt_addr;}
			}

			/// <summary>
			/// COD property to get uint array of BT_ADDR_COUNT
			/// </summary>
			public uint[] COD
			{
				get {return cod;}
			}
			/// <summary>
			/// AddrStr to get string array of BT_ADDR_COUNT
			/// </summary>
			public string[] AddrStr
			{
				get {return addrstr;}
			}
			/// <summary>
			/// Name property to get string array of BT_ADDR_COUNT
			/// </summary>
			public string[] Name
			{
				get	{return name;}
			}
			/// <summary>
			/// Auth property to get bool array of BT_ADDR_COUNT
			/// </summary>
			public bool[] Auth
			{
				get	{return auth;}
			}	
			/// <summary>
			/// Encrypt property to get bool array of BT_ADDR_COUNT
			/// </summary>
			public bool[] Encrypt
			{
				get	{return encrypt;}
			}	
			/// <summary>
			/// Port property to get string array of BT_ADDR_COUNT
			/// </summary>
			public string[] Port
			{
				get	{return port;}
			}
			/// <summary>
			/// PortIndex property to get int array of BT_ADDR_COUNT
			/// </summary>
			public int[] PortIndex
			{
				get	{return portindex;}
			}
			/// <summary>
			/// Direction property to get BTDirect array of BT_ADDR_COUNT
			/// </summary>
			public BTDirect[] Direction
			{
				get	{return direction;}
			}

			/// <summary>
			/// Constructor for the BTPair class
			/// </summary>
			public BTPair(){}

			/// <summary>
			/// Constructor for the BTPair class
			/// </summary>
			/// <param name="bt_addr"></param>
			/// <param name="cod"></param>
			/// <param name="addrstr"></param>
			/// <param name="name"></param>
			/// <param name="auth"></param>
			/// <param name="encrypt"></param>
			/// <param name="port"></param>
			/// <param name="portindex"></param>
			/// <param name="direction"></param>
			public BTPair(ulong[]  bt_addr, uint[] cod, string[] addrstr, 
				string[] name, bool[] auth, bool[] encrypt, string[] port,
				int[] portindex, BTDirect[] direction)
			{
				// Exactly 15 elements are copied from each argument. Any array shorter than 15
				// throws IndexOutOfRangeException, and elements past 15 are ignored.
				for (int i=0; i< 15; i++) {
					this.addrstr[i]  = addrstr[i];
					this.name[i]     = name[i];
					this.port[i]     = port[i];
					this.bt_addr[i]  = bt_addr[i];
					this.cod[i]		 = cod[i];
					this.auth[i]     = auth[i];
					this.encrypt[i]  = encrypt[i];
					this.portindex[i]= portindex[i];					
					this.direction[i]= direction[i];					
				}
			}
		}

		/// <summary>
		/// This function is used to Initialize the BTAPI DLL.
		/// </summary>
		/// <returns></returns>
		public static bool BtInitialize()
		{
			return DeviceWrapApi.Unmanaged_BtInitialize();
		}

		/// <summary>
		/// This function is used to perform cleanup operation
		/// </summary>
		/// <returns></returns>
		public static bool BtTerminate()
		{
			return DeviceWrapApi.Unmanaged_BtTerminate();
		}

		/// <summary>
		/// This function is used to determine whether Bluetooth is enabled.
		/// 
		/// A configured Bluetooth manager enables and disables Bluetooth RF as a function of power mode, the presence of pairings and the presence or absence
		/// of a blocking parameter.
		/// </summary>
		/// <param name="status"></param>
		/// <returns></returns>
		public static bool BtStatus(out bool status)
		{
			status = false;
			int i=0;

			bool ret = DeviceWrapApi.Unmanaged_BtStatus(ref i);
			// Any nonzero native value means Bluetooth is enabled. status is valid only when the
			// return value is true.
			status = (i!=0);
			return ret;
		}

		/// <summary>
		/// This function is used to enable or disable Bluetooth RF.
		/// </summary>
		/// <param name="On"> Enable Bluetooth Func if 'value = true',
		/// otherwise disable Bluetooth Func</param>
		/// <returns></returns>
		public static bool BtEnable(bool On)
		{
			return DeviceWrapApi.Unmanaged_BtEnable(On);
		}
		/// <summary>
		/// This function returns the number of paired Bluetooth nodes.
		/// The returned pairing count will be most useful for dynamically sizing
		/// arrays used when retrieving pairings with BtGetPairingInfo().
		/// </summary>
		/// <returns></returns>
		public static int BtGetPairingCount()
		{
			return DeviceWrapApi.Unmanaged_BtGetPairingCount();
		}

		/// <summary>
		/// This function is used to retrieve the pairing information
		/// between the device and remote serial-port–derived-service Bluetooth devices.
		/// </summary>
		/// <param name="PairCount"></param>
		/// <returns></returns>
		public static BTPair BtGetPairingInfo(int PairCount)
		{
			return DeviceWrapApi.InternalBtGetPairingInfo(PairCount);
		}

		/// <summary>
		/// This function is used to create a pairing between the device and a
		/// new remote node. The remote node can be a server
		/// (use SPP port B or C) or client (use SPP port A).
		/// </summary>
		/// <param name="addrStr"></param>
		/// <param name="portIndex"></param>
		/// <returns></returns>
		public static bool BtCreateSerialPairing(char[] addrStr, int portIndex)
		{
			return DeviceWrapApi.Unmanaged_BtCreateSerialPairing(addrStr, portIndex);
		}

		/// <summary>
		/// This function is used to remove a pairing between the
		/// unit and a remote node.
		/// </summary>
		/// <param name="addrStr"></param>
		/// <returns></returns>
		public static bool BtClearSerialPairing(char[] addrStr)
		{
			return DeviceWrapApi.Unmanaged_BtClearSerialPairing(addrStr);
		}
		/// <summary>
		/// This function is used to remove all pairings between
		/// the device and Bluetooth nodes.
		/// </summary>
		/// <returns></returns>
		public static bool BtClearAllPairings()
		{
			return DeviceWrapApi.Unmanaged_BtClearAllPairings();
		}
		#endregion
	}
}
