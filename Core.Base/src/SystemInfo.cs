namespace Core.Base {
	#region using

	using System;
	using System.Linq;
	using System.Net;
	using System.Net.Sockets;
	using System.Runtime.InteropServices;
	using System.Text;

	using Velrara.API;

	using Microsoft.WindowsMobile.Status;

	using Symbol.ResourceCoordination;

	#endregion

	/// <summary>
	///     Get system informations.
	/// </summary>
	public class SystemInfo {
		#region Constructors

		/// <summary>
		///     Initializes a new instance of the <see cref="SystemInfo" /> class.
		/// </summary>
		private SystemInfo() {}

		#endregion

		#region Enums

		/// <summary>
		///     CPU Architecture.
		/// </summary>
		public enum CPUArch {
			/// <summary>
			///     ARM.
			/// </summary>
			ARM,

			/// <summary>
			///     X86
			/// </summary>
			X86,

			/// <summary>
			///     SH3
			/// </summary>
			SH3,

			/// <summary>
			///     MIPS
			/// </summary>
			MIPS,

			/// <summary>
			///     unknown architecture.
			/// </summary>
			Unknown
		};

		/// <summary>
		///     CPU InstructionSet.
		/// </summary>
		public enum CpuInstructionSet {
			/// <summary>
			///     x86
			/// </summary>
			X86 = ProcessorX8632BitInstruction,

			/// <summary>
			///     SH3
			/// </summary>
			SH3 = ProcessorHitachiSH3Instruction,

			/// <summary>
			///     SH4
			/// </summary>
			SH4 = ProcessorHitachiSH4Instruction,

			/// <summary>
			///     MIPSV4
			/// </summary>
			MIPSV4 = ProcessorMIPSMipsivInstruction,

			/// <summary>
			///     MIPSV4WithFp
			/// </summary>
			MIPSV4Fp = ProcessorMIPSMipsivfpInstruction,

			/// <summary>
			///     MIPSVII
			/// </summary>
			MIPSVII = ProcessorMIPSMipsiiInstruction,

			/// <summary>
			///     MIPSVIIWithFp
			/// </summary>
			MIPSVIIFp = ProcessorMIPSMipsiifpInstruction,

			/// <summary>
			///     MIPS16
			/// </summary>
			MIPS16 = ProcessorMIPSMIPS16Instruction,

			/// <summary>
			///     ARMV4
			/// </summary>
			ARMV4 = ProcessorARMV4Instruction,

			/// <summary>
			///     ARMV4I
			/// </summary>
			ARMV4I = ProcessorARMV4IInstruction,

			/// <summary>
			///     ARMV4T
			/// </summary>
			ARMV4T = ProcessorARMV4TInstruction
		};

		#endregion

		#region Properties

		/// <summary>
		///     Platform name from compact framework.
		/// </summary>
		public static string PlatformName {
			get {
				// Cached after the first non-null result; if the lookup and the OEM fallback both
				// yield null, the query runs again on every read.
				if (_PlatformName == null) {
					var result = GetValue(SPI.SPI_GETPLATFORMNAME);

					// Falls back to the OEM text only when the system query gives nothing; the
					// vendor word is removed by a case-sensitive Replace, so only an upper-case
					// occurrence is stripped.
					if (String.IsNullOrEmpty(result) && !String.IsNullOrEmpty(OemInfo)) {
						if (OemInfo.ToUpper().Contains("MOTOROLA")) {
							_PlatformName = OemInfo.Replace("MOTOROLA", "").Trim();
						}
						// When both vendor words appear, this later check wins.
						if (OemInfo.ToUpper().Contains("SYMBOL")) {
							_PlatformName = OemInfo.Replace("SYMBOL", "").Trim();
						}
					} else {
						_PlatformName = result;
					}
				}
				return _PlatformName;
			}
		}

		/// <summary>
		///     Gets the platform manufacturer.
		/// </summary>
		/// <value>
		///     The platform manufacturer.
		/// </value>
		public static string PlatformManufacturer {
			get {
				if (_PlatformManufacturer == null) {
					var result = GetValue(SPI.SPI_GETPLATFORMMANUFACTURER);

					// The checks run in order and each overwrites the last, so the last matching
					// vendor word in the OEM text decides the manufacturer.
					if (String.IsNullOrEmpty(result) && !String.IsNullOrEmpty(OemInfo)) {
						if (OemInfo.ToUpper().Contains("MOTOROLA")) {
							_PlatformManufacturer = "Motorola";
						}
						if (OemInfo.ToUpper().Contains("SYMBOL")) {
							_PlatformManufacturer = "Symbol";
						}
						if (OemInfo.ToUpper().Contains("VELRARA")) {
							_PlatformManufacturer = "Velrara";
						}
						if (OemInfo.ToUpper().Contains("OPTICON")) {
							_PlatformManufacturer = "Opticon";
						}
						if (OemInfo.ToUpper().Contains("PSION")) {
							_PlatformManufacturer = "Psion";
						}
						if (OemInfo.ToUpper().Contains("SANDGATE")) {
							_PlatformManufacturer = "Sandgate";
						}
					} else {
						_PlatformManufacturer = result;
					}
				}
				return _PlatformManufacturer;
			}
		}

		/// <summary>
		///     Gets the name of the project.
		/// </summary>
		/// <value>
		///     The name of the project.
		/// </value>
		public static string ProjectName {
			get {
				if (_ProjectName == null) {
					_ProjectName = GetValue(SPI.SPI_GETPROJECTNAME);
				}
				return _ProjectName;
			}
		}

		/// <summary>
		///     Gets the name of the bootme.
		/// </summary>
		/// <value>
		///     The name of the bootme.
		/// </value>
		public static string BootMeName {
			get {
				if (_BootMeName == null) {
					_BootMeName = GetValue(SPI.SPI_GETBOOTMENAME);
				}
				return _BootMeName;
			}
		}

		/// <summary>
		///     OEM (Original Equipment Manufacturer) device description, including device and manufacturer identification.
		/// </summary>
		public static string OemInfo {
			get {
				if (_OemInfo == null) {
					_OemInfo = GetValue(SPI.SPI_GETOEMINFO);
				}
				// Cuts the text at the first NUL, but only when the string ends with one; this
				// runs on every read, not only when the value is first fetched.
				if (!String.IsNullOrEmpty(_OemInfo) && _OemInfo.EndsWith("\0")) {
					_OemInfo = _OemInfo.Substring(0, _OemInfo.IndexOf('\0'));
				}
				return _OemInfo;
			}
		}

		/// <summary>
		///     The hardware serial number.
		/// </summary>
		public static string HardwareSerialNumber {
			get {
				if (_HardwareSerialNumber == null) {
					_HardwareSerialNumber = GetHardwareSerialNumber();
				}
				return _HardwareSerialNumber;
			}
		}

		/// <summary>
		///     The logical serial number.
		/// </summary>
		public static string LogicalSerialNumber {
			get {
				if (_LogicalSerialNumber == null) {
					_LogicalSerialNumber = GetLogicalSerialNumber();
				}
				return _LogicalSerialNumber;
			}
		}

		/// <summary>
		///     The rom version.
		/// </summary>
		public static string RomVersion {
			get {
				if (_RomVersion == null) {
					_RomVersion = GetRomVersion();
				}
				return _RomVersion;
			}
		}

		/// <summary>
		///     Get the concrete CPU architecture.
		/// </summary>
		public static CPUArch CPUArchitecture {
			get {
				// Not cached; the system structure is queried on each read.
				var cpu = new SYSTEM_INFO();
				GetSystemInfo(ref cpu);
				switch (cpu.WProcessorArchitecture) {
					case ProcessorArchitectureARM:
						return CPUArch.ARM;
					case ProcessorArchitectureShx:
						return CPUArch.SH3;
					case ProcessorArchitectureIntel:
						return CPUArch.X86;
					case ProcessorArchitectureMIPS:
						return CPUArch.MIPS;
					default:
						return CPUArch.Unknown;
				}
			}
		}

		/// <summary>
		///     Get the platform type.
		/// </summary>
		public static String PlatformType {
			get {
				var lpvResult = new StringBuilder(255);
				// The return value is not checked, so a failed call yields an empty string and
				// therefore "Unknown".
				SystemParametersInfo(SpiGetplatformtype, (uint)lpvResult.Capacity, lpvResult, 0);
				var platform = lpvResult.ToString();
				if (platform == "PocketPC") {
					return "PPC";
				}
				if (platform == "Windows CE") {
					return "WCE";
				}
				return "Unknown";
			}
		}

		/// <summary>
		///     Get the concrete instructionset of the cpu.
		/// </summary>
		/// <returns>InstructionSet</returns>
		public static String InstructionSet {
			get {
				CpuInstructionSet currentInstructionSet;
				try {
					// A MissingMethodException means the platform lacks this export; the
					// architecture from GetSystemInfo is then mapped to the base instruction set
					// of that family.
					QueryInstructionSet(0, out currentInstructionSet);
				}
				catch (MissingMethodException) {
					var cpu = new SYSTEM_INFO();
					GetSystemInfo(ref cpu);
					switch (cpu.WProcessorArchitecture) {
						case ProcessorArchitectureARM:
							return CpuInstructionSet.ARMV4.ToString();
						case ProcessorArchitectureShx:
							return CpuInstructionSet.SH3.ToString();
						case ProcessorArchitectureIntel:
							return CpuInstructionSet.X86.ToString();
						case ProcessorArchitectureMIPS:
							return CpuInstructionSet.MIPSV4.ToString();
						default:
							return "Unkown";
					}
				}
				return currentInstructionSet.ToString();
			}
		}

		public static string IPAddress {
			get {
				// Returns an empty string rather than null when no host name, no IPv4 address or a
				// lookup error occurs.
				var ip = "";
				try {
					var strHostName = Dns.GetHostName();

					if (!String.IsNullOrEmpty(strHostName)) {
						var iphostentry = Dns.GetHostEntry(strHostName);

						if (iphostentry != null && iphostentry.AddressList != null) {
							// Only the first IPv4 address is returned; IPv6 entries are skipped.
							var ipaddress =
								iphostentry.AddressList.Where(x => x.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault();

							if (ipaddress != null) {
								ip = ipaddress.ToString();
							}
						}
					}
				}
				catch (Exception) {}

				return ip;
			}
		}

		public static string IPAddressList {
			get {
				var ip = "";
				try {
					var strHostName = Dns.GetHostName();

					if (!String.IsNullOrEmpty(strHostName)) {
						var iphostentry = Dns.GetHostEntry(strHostName);

						if (iphostentry != null && iphostentry.AddressList != null) {
							foreach (var ipaddress in
								iphostentry.AddressList.Where(x => x.AddressFamily == AddressFamily.InterNetwork)) {
								if (ipaddress != null) {
									ip += ", " + ipaddress;
								}
							}
						}
						if (ip.StartsWith(", ")) {
							ip = ip.Substring(2);
						}
					}
				}
				catch (Exception) {}

				return ip;
			}
		}

		/// <summary>
		///     Tests if an integrated camera is present.
		/// </summary>
		/// <returns>True if camera present.</returns>
		public static bool CameraEnabled {
			get {
				try {
					// On OS version 5.2 and later the camera must also be reported as enabled;
					// older versions check presence only.
					if ((Environment.OSVersion.Version.Major > 5)
						|| ((Environment.OSVersion.Version.Major == 5) && (Environment.OSVersion.Version.Minor >= 2))) {
						return SystemState.CameraPresent && CameraEnabledInternal;
					}
					return SystemState.CameraPresent;
				}
				catch {
					return false;
				}
			}
		}

		/// <summary>
		///     Tests if an integrated camera is present.
		/// </summary>
		/// <returns>True if camera present.</returns>
		private static bool CameraEnabledInternal {
			get {
				try {
					return SystemState.CameraEnabled;
				}
				catch {
					return false;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		///     Gets the specified instruction code.
		/// </summary>
		/// <param name="arch">The Architecture.</param>
		/// <param name="core">The Core.</param>
		/// <param name="feature">The Features.</param>
		private int ProcessorInstructionCode(int arch, int core, int feature) {
			// Packs the architecture into the top byte, the core into the next byte and the
			// feature into the low 16 bits, e.g. arch 5, core 5, feature 1 gives 0x05050001.
			return (arch << 24) | (core << 16) | feature;
		}

		/// <summary>
		///     Gets the value.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		private static string GetValue(SPI parameter) {
			try {
				var result = new StringBuilder(200);
				var data = (uint)parameter;
				// The buffer holds 200 characters; a failed call is turned into an exception,
				// logged, and reported as null.
				var value = SystemParametersInfo(data, (uint)result.Capacity, result, 0);
				if (!value) {
					Marshal.ThrowExceptionForHR(Marshal.GetLastWin32Error());
				}
				return result.ToString();
			}
			catch (Exception ex) {
				LogManagerBase.WriteToLog(ex);
			}
			return null;
		}

		/// <summary>
		///     Gets the hardware serial number.
		/// </summary>
		private static string GetHardwareSerialNumber() {
			try {
				// special code for opticons
				if (PlatformManufacturer.ToUpper().Contains("OPTICON")) {
					if (PlatformName.Replace("-", "") == "H21") {
						var result = new StringBuilder(16);
						if (!SysGetSerialNumber(result, result.Capacity)) {
							Marshal.ThrowExceptionForHR(Marshal.GetLastWin32Error());
						}
						var serialnumber = result.ToString();
						// Drops the trailing 0xFF padding from the first 0xFF character onward.
						if (!String.IsNullOrEmpty(serialnumber) && serialnumber.EndsWith(Convert.ToChar(255).ToString())) {
							serialnumber = serialnumber.Substring(0, serialnumber.IndexOf(Convert.ToChar(255).ToString()));
						}
						return serialnumber;
					}
				} else {
					//Velrara
					if (PlatformManufacturer.ToUpper().Contains("VELRARA")) {
						// Manufacturers not matched here and Opticon models other than H21 fall
						// through to null.
						return Device.GetSerialNumber();
					}

					//default, get the symbol scanner number
					if (PlatformManufacturer.ToUpper().Contains("MOTOROLA") || PlatformManufacturer.ToUpper().Contains("SYMBOL")) {
						var tr = new TerminalInfo();
						return tr.ESN;
					}
				}
			}
			catch (Exception ex) {
				LogManagerBase.WriteToLog(ex);
			}
			return null;
		}

		/// <summary>
		///     Gets the logical serial number.
		/// </summary>
		private static string GetLogicalSerialNumber() {
			string result = null;
			// Known vendors use the application-salted device ID; any empty result falls back to
			// the kernel device ID block.
			if (!String.IsNullOrEmpty(PlatformManufacturer)) {
				// special code for opticons
				if (PlatformManufacturer.ToUpper().Contains("OPTICON") || PlatformManufacturer.ToUpper().Contains("MOTOROLA") ||
					PlatformManufacturer.ToUpper().Contains("SYMBOL") || PlatformManufacturer.ToUpper().Contains("VELRARA")) {
					result = GetLogicalSerialNumberViaApplication();
				} else if (PlatformManufacturer.ToUpper().Contains("TONFUNK")) {
					result = HardwareSerialNumber;
				}
			}
			if (String.IsNullOrEmpty(result)) {
				result = GetLogicalSerialNumberViaKernelIO();
			}
			return result;
		}

		/// <summary>
		///     get the logical serialnumber via Windows API
		/// </summary>
		/// <returns>SerialNumber</returns>
		private static string GetLogicalSerialNumberViaKernelIO() {
			try {
				var bytes = new Byte[256];
				int length = bytes.Length;
				int bytesReturned = 0;
				//Read the ID block
				bool isOK = KernelIoControl(IOCTL_HAL_GET_DEVICEID, IntPtr.Zero, 0, bytes, length, ref bytesReturned);
				if (!isOK) {
					return null;
				}
				// SerialNumberOffset:      4
				var snOffset = BitConverter.ToInt32(bytes, 4);
				// GuidListOffset:          12
				var guidListOffset = BitConverter.ToInt32(bytes, 12);
				// GuidListSize:            16
				var guidListSize = BitConverter.ToInt32(bytes, 16);
				var serial = new StringBuilder();
				// The first 10 bytes at the serial offset form groups of 8, 4, 4 and 4 hex digits,
				// then every GUID list byte follows as two hex digits.
				serial.Append(String.Format(
					"{0:X8}-{1:X4}-{2:X4}-{3:X4}-", BitConverter.ToInt32(bytes, snOffset),
					BitConverter.ToInt16(bytes, snOffset + 4), BitConverter.ToInt16(bytes, snOffset + 6), BitConverter.ToInt16(bytes, snOffset + 8)));
				for (int i = guidListOffset; i < (guidListOffset + guidListSize); i++) {
					serial.Append(String.Format("{0:X2}", bytes[i]));
				}
				return serial.ToString();
			}
			catch {
				return null;
			}
		}

		/// <summary>
		///     get the logical serialnumber via application application compatible
		/// </summary>
		/// <returns>SerialNumber</returns>
		private static string GetLogicalSerialNumberViaApplication() {
			try {
				// The device ID depends on this application data, so changing the text changes
				// every logical serial number.
				string application = "MyApplication";
				byte[] appdata = new byte[application.Length];

				for (int i = 0; i < application.Length; i++) {
					appdata[i] = Convert.ToByte(application[i]);
				}
				int appdatasize = appdata.Length;
				byte[] dwDeviceIDOuput = new byte[20];
				uint pcbDeviceIDOutput = 20;
				// The return code is not checked; on failure the zero-filled buffer still produces
				// a serial.
				GetDeviceUniqueID(appdata, appdatasize, 1, dwDeviceIDOuput, out pcbDeviceIDOutput);
				string serial = "";
				for (int i = 0; i < dwDeviceIDOuput.Length; i++) {
					// Dashes go before bytes 4, 6, 8 and 10 of the 20 bytes, giving 8-4-4-4-24 hex
					// digits.
					switch (i) {
						case 4:
						case 6:
						case 8:
						case 10:
							serial = String.Format("{0}-{1}", serial, dwDeviceIDOuput[i].ToString("x2"));
							break;
						default:
							serial = String.Format("{0}{1}", serial, dwDeviceIDOuput[i].ToString("x2"));
							break;
					}
				}
				return serial;
			}
			catch {
				return null;
			}
		}

		/// <summary>
		///     Gets the romversion.
		/// </summary>
		private static string GetRomVersion() {
			try {
				if (string.IsNullOrEmpty(PlatformManufacturer)) {
					return null;
				}
				// special code for opticons
				if (PlatformManufacturer.ToUpper().Contains("OPTICON")) {
					var platformName = PlatformName.Replace("-", "").ToUpper();
					if (platformName.Contains("H21")) {
						var result = new StringBuilder(50);
						if (!SysGetROMVersion(result, result.Capacity)) {
							Marshal.ThrowExceptionForHR(Marshal.GetLastWin32Error());
						}
						return result.ToString();
					}
					// H22 models deliberately report no ROM version, as do all other
					// manufacturers.
					if (platformName.Contains("H22")) {
						return null;
					}
				}
			}
			catch (Exception ex) {
				LogManagerBase.WriteToLog(ex);
			}
			return null;
		}

		#endregion

		#region P/Invokes

		#region Windows

		private const int SpiGetworkarea = 48;
		private const uint SpiGetplatformtype = 0x0101;

		private const int SmCycaption = 4;
		private const int SmCymenu = 15;

		/// <summary>
		///     Rectangle coordinates.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct RECT {
			/// <summary>
			///     Structure Members.
			/// </summary>
			public Int32 Left, Top, Right, Bottom;
		}

		/// <summary>System parameters that can be queried.</summary>
		public enum SPI : uint {
			/// <summary>Platform type</summary>
			SPI_GETPLATFORMTYPE = 0x0101,

			SPI_GETOEMINFO = 0x0102,

			SPI_GETPROJECTNAME = 0x0103,

			SPI_GETPLATFORMNAME = 0x0104,

			SPI_GETBOOTMENAME = 0x0105,

			SPI_GETPLATFORMMANUFACTURER = 0x0106,

			SPI_GETUUID = 0x0107,

			SPI_GETGUIDPATTERN = 0x0108
		};

		/// <summary>
		///     This function retrieves and sets the value of one of the system-wide parameters. This function can also update the
		///     user profile while setting a parameter.
		/// </summary>
		/// <param name="uiAction">System-wide parameter to be retreived.</param>
		/// <param name="uiParam">Depends on the parameter passed in above.</param>
		/// <param name="pvParam">Depends on the parameter passed in above.</param>
		/// <param name="fWinIni">Depends on the parameter passed in above.</param>
		[DllImport("coredll", SetLastError = true)]
		private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, ref RECT pvParam, uint fWinIni);

		/// <summary>
		///     This function retrieves and sets the value of one of the system-wide parameters. This function can also update the
		///     user profile while setting a parameter.
		/// </summary>
		/// <param name="uiAction">System-wide parameter to be retreived.</param>
		/// <param name="uiParam">Depends on the parameter passed in above.</param>
		/// <param name="pvParam">Depends on the parameter passed in above.</param>
		/// <param name="fWinIni">Depends on the parameter passed in above.</param>
		[System.Runtime.InteropServices.DllImport("coredll", SetLastError = true, CharSet = CharSet.Unicode)]
		private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, StringBuilder pvParam, uint fWinIni);

		#endregion

		#region OS

		[DllImport("coredll", SetLastError = true)]
		private static extern int GetSystemMetrics(int nIndex);

		#endregion

		#region IOControl

		private const int FileDeviceHal = 0x00000101;
		private const int FileAnyAccess = 0x00000000;
		private const int MethodBuffered = 0;

		/// <summary>
		/// Built from device type 0x101 in the high word and function 21 shifted left by 2, with
		/// buffered method and any access: (0x101 &lt;&lt; 16) | (21 &lt;&lt; 2) = 0x01010054.
		/// </summary>
		private const int IOCTL_HAL_GET_DEVICEID = 0x01010054;
		// FILE_DEVICE_HAL 101
		// METHOD_BUFFERED 0
		// FILE_ANY_ACCESS 0

		/// <summary>
		///     This function sends a control code directly to a specified device driver, causing the corresponding device to
		///     perform the corresponding operation.
		/// </summary>
		/// <param name="dwIoControlCode">
		///     Control code of the operation to be performed. This parameter can be any one of the control
		///     codes available to the device. When an application uses the ioctl functions, the handle parameter must identify a
		///     device object.
		/// </param>
		/// <param name="lpInBuf">
		///     Pointer to the buffer that contains the data required to perform the operation. This parameter
		///     can be NULL if the dwIoControlCode parameter specifies an operation that does not require input data.
		/// </param>
		/// <param name="nInBufSize">Size, in bytes, of the buffer pointed to by the lpInBuf parameter.</param>
		/// <param name="buf">Pointer to the buffer that receives the operation's output data. This parameter can be NULL if IOControlCode specifies an operation that does not produce output data.</param>
		/// <param name="nOutBufSize">Size, in bytes, of the buffer pointed to by the lpOutBuf parameter.</param>
		/// <param name="lpBytesReturned">
		///     Pointer to the variable that receives the size, in bytes, of the data stored into the buffer
		///     pointed to by the lpOutBuf parameter.
		/// </param>
		/// <returns>True if the operation finished successful.</returns>
		[DllImport("Coredll", SetLastError = true)]
		[return : MarshalAs(UnmanagedType.Bool)]
		private static extern bool KernelIoControl(
			uint dwIoControlCode, 
			IntPtr lpInBuf, 
			uint nInBufSize, 
			Byte[] buf, 
			uint nOutBufSize,
														 [In, Out] uint lpBytesReturned);
		#endregion

		#region System Info

		private const int ProcessorArchitectureIntel = 0;
		private const int ProcessorArchitectureMIPS = 1;
		private const int ProcessorArchitectureAlpha = 2;
		private const int ProcessorArchitecturePPC = 3;
		private const int ProcessorArchitectureShx = 4;
		private const int ProcessorArchitectureARM = 5;
		private const int ProcessorArchitectureIa64 = 6;
		private const int ProcessorArchitectureAlpha64 = 7;
		private const int ProcessorArchitectureUNKNOWN = 0xFFFF;


		private const int ProcessorX8632BitInstruction = 0x00010001;

		private const int ProcessorMIPSMIPS16Instruction = 0x01010000;
		private const int ProcessorMIPSMipsiiInstruction = 0x01020000;
		private const int ProcessorMIPSMipsiifpInstruction = 0x01020001;
		private const int ProcessorMIPSMipsivInstruction = 0x01030000;
		private const int ProcessorMIPSMipsivfpInstruction = 0x01030001;

		private const int ProcessorHitachiSH3Instruction = 0x04030000;
		private const int ProcessorHitachiSH4Instruction = 0x04040001;

		private const int ProcessorARMV4Instruction = 0x05050000;
		private const int ProcessorARMV4IInstruction = 0x05050001;
		private const int ProcessorARMV4TInstruction = 0x05050002;

		/// <summary>
		///     Contains information about the current computer system. This includes the architecture and type of the processor,
		///     the number of processors in the system, the page size, and other such information.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct SYSTEM_INFO {
			/// <summary>
			///     The system's processor architecture.
			/// </summary>
			public ushort WProcessorArchitecture;

			/// <summary>
			///     This member is reserved for future use and should be ignored.
			/// </summary>
			public ushort WReserved;

			/// <summary>
			///     The page size and the granularity of page protection and commitment. This is the page size used by the
			///     VirtualAlloc function.
			/// </summary>
			public uint DwPageSize;

			/// <summary>
			///     A PVOID pointer to the lowest memory address accessible to applications and DLLs. For example, if the lowest memory
			///     address in the process virtual address space that is accessible to the application is 100000000, then this member
			///     is set to 0x100000000.
			/// </summary>
			public Int32 LpMinimumApplicationAddress;

			/// <summary>
			///     A pointer to the highest memory address accessible to applications and DLLs. For example, if the highest memory
			///     address in the process virtual address space that is accessible to the application is E000FFFFFFFF, then this
			///     member is set to 0xE000FFFFFFFF.
			/// </summary>
			public Int32 LpMaximumApplicationAddress;

			/// <summary>
			///     The set of processors that are active. This value is a bitmask 32 bits long.
			/// </summary>
			public uint DwActiveProcessorMask;

			/// <summary>
			///     Number of processors in the system.
			/// </summary>
			public uint DwNumberOfProcessors;

			/// <summary>
			///     Based on the processor on which the host system is running. For example, PROCESSOR_INTEL_PENTIUM is a member of the
			///     PROCESSOR_INTEL family.
			/// </summary>
			public uint DwProcessorType;

			/// <summary>
			///     The granularity with which virtual memory is allocated. For example, a call to VirtualAlloc will allocate memory
			///     at the next factor of dwAllocationGranularity To reserve 1 byte chunk of memory you will end up reserving 4k and
			///     have 4k-1 reserved but unusable
			/// </summary>
			public uint DwAllocationGranularity;

			/// <summary>
			///     A system-dependent value that is defined only if the PROCESSOR_ARCHITECTURE_INTEL constant for the wProcessorArchitecture member is specified. In that case:
			///     PROCESSOR_INTEL_386 = 3
			///     PROCESSOR_INTEL_486 = 4
			///     PROCESSOR_INTEL_PENTIUM = 586
			///     PROCESSOR_INTEL_IA64 = 2200
			/// </summary>
			public ushort WProcessorLevel;

			/// <summary>
			///     A system-dependent value that depends on the processor level. For Windows Mobile for Pocket PC and Smartphone and
			///     for Windows CE HPC, wProcessorRevision contains a value with the following format:
			///     0xAABB
			///     where AA is the stepping, and BB is the model.
			/// </summary>
			public ushort WProcessorRevision;
		}

		/// <summary>Gets system information for the current processor</summary>
		/// <param name="systemInfo">Referrence to the system information structure to be filled</param>
		[DllImport("Coredll", SetLastError = true)]
		private static extern void GetSystemInfo(ref SYSTEM_INFO systemInfo);


		/// <summary>
		///     The QueryInstructionSet function indicates the class of processor instruction set that the device will support on
		///     the specified processor architecture.
		/// </summary>
		/// <param name="dwInstructionSet">
		///     Processor architecture to be queried. If this parameter is
		///     zero, the function returns the instruction set of the current processor architecture.If this parameter is not zero, it
		///     must contain one of the PROCESSOR_ARCHITECTURE_* constants listed in the dwProcessorArchitecture member of the
		///     SYSTEM_INFO structure.
		/// </param>
		/// <param name="currentInstructionSet">
		///     Pointer to the instruction set in use by the device. Examples of instruction sets
		///     include PROCESSOR_HITACHI_SH4, PROCESSOR_INTEL_PENTIUM, PROCESSOR_MIPS_MIPS16, or PROCESSOR_ARM_V4
		/// </param>
		/// <returns>true is everything succeeded, false otherwise.</returns>
		[DllImport("Coredll", SetLastError = true)]
		private static extern bool QueryInstructionSet(uint dwInstructionSet, out CpuInstructionSet currentInstructionSet);
		#endregion

		#region HardwareSerialNumber

		/// <summary>
		/// Asynchronously send a control code a device driver.
		/// </summary>
		/// <param name="ioControlCode">
		/// The I/O Control code to be performed.
		/// When your application uses this function, the hFile parameter must identify a device object or file that has been opened with the OPEN_EXISTING flag
		/// </param>
		/// <param name="inputBuffer">Pointer to the buffer that contains the data required to perform the operation.
		/// This parameter can be NULL if no input data.
		/// </param>
		/// <param name="inputBufferSize">Size of input data in bytes</param>
		/// <param name="outputBuffer">Pointer to the buffer receiving the output data</param>
		/// <param name="outputBufferSize">Size of output data in bytes</param>
		/// <param name="bytesReturned">size, in bytes, of the output data stored into the buffer</param>
		/// <returns>True if the operation finished successful.</returns>
		[DllImport("coredll.dll", SetLastError = true)]
		[return : MarshalAsAttribute(UnmanagedType.Bool)]
		private static extern bool KernelIoControl(
			int ioControlCode, 
			IntPtr inputBuffer, 
			int inputBufferSize, 
			Byte[] outputBuffer, 
			int outputBufferSize,
			ref int bytesReturned);

		/// <summary>
		/// Retrieves the unique ID of the device. This function combines information in the device's registry along with a hash provided by the application (based on application information) to determine the device ID.
		/// </summary>
		/// <param name="appdata">A pointer to application data to be used in conjunction with device information to determine the device ID. Pass NULL to use only device identification information.</param>
		/// <param name="cbApplictionData">The size, in bytes, of the application data pointed to by  appdata. If  appdata is NULL, this parameter is ignored.</param>
		/// <param name="dwDeviceIDVersion">The version of the device ID algorithm desired. Currently,  dwDeviceIDVersion must be one (1). Future implementations of GetDeviceUniqueID might return a different device ID if the value of dwDeviceIDVersion is modified.</param>
		/// <param name="deviceIDOuput">An array of one or more bytes to which this function copies the device ID. The size of the array must be at least  pcbDeviceIDOutput bytes.</param>
		/// <param name="pcbDeviceIDOutput">The size, in bytes, of the device ID being returned in  lpDeviceIDOuput. If the device ID is larger than the size specified, this parameter returns the required size of the buffer.</param>
		[DllImport("coredll.dll", SetLastError = true)]
		private static extern int GetDeviceUniqueID(
			[In,Out] byte[] appdata, 
			int cbApplictionData, 
			int dwDeviceIDVersion,
			[In, Out] byte[] deviceIDOuput, 
			out uint pcbDeviceIDOutput);

		/// <summary>
		/// Get Opticon serialnumber
		/// </summary>
		/// <param name="sb">serialnumber</param>
		/// <param name="length">length</param>
		[DllImport("sysctl", SetLastError = true)]
		private static extern bool SysGetSerialNumber(System.Text.StringBuilder sb, int length);

		/// <summary>
		/// Get Opticon RomVersion
		/// </summary>
		/// <param name="sb">romversion</param>
		/// <param name="length">length</param>
		[DllImport("sysctl", SetLastError = true)]
		private static extern bool SysGetROMVersion(System.Text.StringBuilder sb, int length);
		#endregion

		/// <summary>
		/// Gets device information.
		/// </summary>
		[DllImport("IACUtil.dll", SetLastError = true)]
		private static extern bool apiGetDeviceInformation(uint type, StringBuilder sb, uint length, out uint error);

		#endregion

		#region class variables

		private static string _PlatformName;
		private static string _PlatformManufacturer;
		private static string _ProjectName;
		private static string _BootMeName;
		private static string _OemInfo;
		/// <summary>
		/// These caches are public, so outside code can preset or clear them; a null value makes
		/// the next property read query the device again.
		/// </summary>
		public static string _HardwareSerialNumber;
		public static string _LogicalSerialNumber;
		public static string _RomVersion;

		#endregion
	}
}
