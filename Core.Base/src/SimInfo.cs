/*
 * Reads SIM card identifiers and phone details through native cellular calls, caching each result
 * in a static field. ICCID and IMSI share InitValue, which opens the SIM, queries a record's size
 * and type, reads it into a buffer and turns the bytes into a 20-character string. PhoneNumber
 * comes from the SMS library, while PhoneOperatorName is read anew on every access. A missing
 * native library or any other exception is logged rather than thrown.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.WindowsMobile.Status;

namespace Core.Base {
    public class SimInfo {
        #region P/Invoke - TAPI SIM Services API Functions

        /// <summary>
        /// Every field is IntPtr-sized; InitValue sets cbSize and SimGetRecordInfo fills in the
        /// rest.
        /// </summary>
        private struct SimRecord {
            public IntPtr cbSize;

	        /// Specific flags that control the behavior of the returned record. The flags are defined in SIMREC.H and include:
	        /// #define SIM_RECORD_NO_PROCESS_PB         0x00000001    // Reserved for FDN checking. Read only.
	        /// #define SIM_RECORD_NO_LOCK               0x00000002    // Reserved for SIM database operations. Read only.
	        /// #define SIM_RECORD_PROCESS_410           0x00000004    // Apply 4.10 patch. Read only.
	        public IntPtr dwParams;
	        public IntPtr dwRecordType;
	        public IntPtr dwItemCount;
	        public IntPtr dwSize;
        }

        [DllImport("cellcore.dll", EntryPoint = "SimInitialize")]
        extern static IntPtr SimInitialize(IntPtr dwFlags,
                                           IntPtr lpfnCallBack,
                                           IntPtr dwParam,
                                           out IntPtr lphSim);

        [DllImport("cellcore.dll", EntryPoint = "SimDeinitialize")]
        extern static IntPtr SimDeinitialize(IntPtr hSim);

        [DllImport("cellcore.dll", EntryPoint = "SimReadRecord")]
        extern static IntPtr SimReadRecord(IntPtr hSim,
                                           IntPtr dwAddress,
                                           IntPtr dwRecordType,
                                           IntPtr dwIndex,
                                           byte[] lpData,
                                           IntPtr dwBufferSize,
                                           ref IntPtr lpdwBytesRead);

        [DllImport("cellcore.dll", EntryPoint = "SimGetRecordInfo")]
        extern static IntPtr SimGetRecordInfo(IntPtr hSim,
                                              IntPtr dwAddress,
                                              ref SimRecord lpSimRecordInfo);

        #endregion

        #region P/Invoke - TAPI SMS API Functions

        [DllImport("sms.dll", EntryPoint = "SmsGetPhoneNumber")]
        extern static int SmsGetPhoneNumber(byte[] buffer);

        #endregion

        #region SIM Card Elementary File Constants

        const int EF_ICCID = 0x2FE2;
        const int EF_IMSI = 0x6F07;

        #endregion


        #region SIM Card Record Types

        const int SIM_RECORDTYPE_TRANSPARENT = 1;

        #endregion

        /// <summary>
        /// A null cache means not yet read. InitValue returns null on a native error code, so that
        /// failure is retried on the next access, while an exception yields an empty string that
        /// stays cached.
        /// </summary>
        private static string _ICCID;

        private static string _IMSI;

        /// <summary>
        /// Stays null whenever GetPhoneNumber fails, so each access after a failure calls the SMS
        /// library again.
        /// </summary>
        private static string _PhoneNumber;

        public static string ICCID {
            get {
                if (_ICCID == null) {
                    _ICCID = InitValue(EF_ICCID);
                }
                return _ICCID;
            }
        }

        public static string IMSI {
            get {
                if (_IMSI == null) {
                    _IMSI = InitValue(EF_IMSI);
                }
                return _IMSI;
            }
        }

        /// <summary>
        /// Mobile phone number.
        /// Some devices cannot determine their phone number, in which case this value will be null or simply empty.
        /// https://msdn.microsoft.com/en-us/library/ms894727.aspx
        /// </summary>
        public static string PhoneNumber {
            get {
                if (_PhoneNumber == null) {
                    _PhoneNumber = GetPhoneNumber();
                }
                return _PhoneNumber;
            }
        }

        /// <summary>
        /// Name of the operator of the mobile phone network.
        /// </summary>
        /// <returns>null or empty if the value cannot be determined.</returns>
        public static string PhoneOperatorName {
            get {
                // Not cached: the SIM check and the operator name are read from system state on
                // every access, and any exception gives null.
                try {
                    // Make sure there is a SIM card in the device before determining the phone operator name.
                    // The call to SystemState.PhoneNoSim can be somewhat expensive if no SIM card is present!
                    return SystemState.PhoneNoSim ? null : SystemState.PhoneOperatorName;
                }
                catch {
                    return null;
                }
            }
        }

        private static string InitValue(int name) {
            // This empty string is returned only when an exception is caught; native error codes
            // return null instead.
            string strVal = "";
            try {
                IntPtr hSim;
                // Any non-zero result from a native call counts as failure and ends the method
                // with null.
                int err = (int)SimInitialize(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, out hSim);

                if (err != 0)
                    return null;

                SimRecord recordDesc = new SimRecord();
                recordDesc.cbSize = (IntPtr)Marshal.SizeOf(recordDesc);
                err = (int)SimGetRecordInfo(hSim, (IntPtr)name, ref recordDesc);

                if (err != 0)
                    return null;

                // The buffer is one byte larger than the size the record info reports, and its
                // full length is passed as the read size.
                byte[] byteData = new byte[(int)recordDesc.dwSize + 1];
                IntPtr dwBytesRead = IntPtr.Zero;
                err = (int)SimReadRecord(hSim, (IntPtr)name,
                                        recordDesc.dwRecordType,
                                        IntPtr.Zero, byteData,
                                        (IntPtr)byteData.Length, ref dwBytesRead);
                if (err != 0) {
                    return null;
                }
                SimDeinitialize(hSim);
                // Reached only after all three native calls have succeeded.
                strVal = byteToString(byteData);
            }
            catch (MissingMethodException mme) {
                // OSVersion.Platform prints as a name containing CE on Windows CE, so on that
                // platform a fixed message replaces the exception details.
                if (Environment.OSVersion.Platform.ToString().Contains("CE")){
                    LogManagerBase.WriteToLog(
                        "PInvoke DLL 'cellcore.dll' not available on Windows CE");
                }
                else{
                    LogManagerBase.WriteToLog(mme);
                }
            }
            catch (Exception ex) {
                LogManagerBase.WriteToLog(ex.ToString());
            }
            return strVal;
        }

        private static string GetPhoneNumber()
        {
            string phoneNumber = null;

            try
            {
                // Room for 258 UTF-16 characters.
                byte[] buffer = new byte[2 * 258];

                int err = SmsGetPhoneNumber(buffer);
                if (err == 0)
                {
                    // Decoding skips the first 4 bytes and reads the rest as UTF-16 text cut at
                    // the first NUL; for example, "123" followed by zeros gives "123".
                    phoneNumber = Encoding.Unicode.GetString(buffer, 4, buffer.Length - 4);
                    int posNull = phoneNumber.IndexOf("\0");
                    if (posNull > -1) {
                        phoneNumber = phoneNumber.Substring(0, posNull);
                    }
                }
            }
            catch (MissingMethodException mme) {
                if (Environment.OSVersion.Platform.ToString().Contains("CE")) {
                    LogManagerBase.WriteToLog(
                        "PInvoke DLL 'sms.dll' not available on Windows CE");
                }
                else {
                    LogManagerBase.WriteToLog(mme);
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }

            return phoneNumber;
        }

        /// <summary>
        /// Writes each byte as two lowercase hex digits with the two digits swapped, then keeps the
        /// first 20 characters, which is 10 bytes. Example: bytes 0x98 and 0x05 give "98" to "89"
        /// and "5" to "05" to "50", producing "8950".
        /// </summary>
        private static string byteToString(byte[] b) {
            StringBuilder builder = new StringBuilder();
            for (int i = 0, n = b.Length; i < n; i++) {
                builder.Append(StrReverse(b[i].ToString("x").PadLeft(2, '0')));
            }
            return builder.ToString().Substring(0, 20);
        }

        /// <summary>
        /// Swaps the first two characters; its only caller always passes a two-character string
        /// after PadLeft.
        /// </summary>
        private static string StrReverse(string str) {
            StringBuilder builder = new StringBuilder();
            builder.Append(str[1]);
            builder.Append(str[0]);
            return builder.ToString();
        }
    }
}
