using System;
using Microsoft.Win32;
using System.Text;
using Microsoft.WindowsCE.Forms;

namespace Velrara.API
{
    /// <summary>
    /// Struct that represents a setting.
    /// </summary>
    public struct DecodeParam
    {
        /// <summary>Parameter index</summary>
        public int index;
        /// <summary>Parameter value</summary>
        public int val;
    };


    /// <summary>
    /// Struct that represents a parameter with its limits.
    /// </summary>
    public struct DecodeParamLimit
    {
        /// <summary>
        /// Parameter index.
        /// </summary>
        public int index;

        /// <summary>
        /// Parameter minimum value.
        /// </summary>
        public int min;

        /// <summary>
        /// Parameter maximum value.
        /// </summary>
        public int max;
    };


    /// <summary>
    /// Enumeration that represents an error code.
    /// </summary>
    public enum DecodeErrorCode : uint
    {
        /// <summary>
        /// Invalid parameter.
        /// </summary>
        ParamIndex = 0xA0868000,

        /// <summary>
        /// Minimum parameter value exceeded.
        /// </summary>
        ParamMin = 0xA0868001,

        /// <summary>
        /// Maximum parameter value exceeded.
        /// </summary>
        ParamMax = 0xA0868002,

        /// <summary>
        /// Reading in-progress. A trigger was pressed during a read.
        /// </summary>
        ParamTrigBusy = 0xA0868003
    };


    /// <summary>
    /// Enumeration that represents a good read beep type.
    /// </summary>
    [FlagsAttribute()]
    public enum DecodeGoodReadBeepType : uint
    {
        /// <summary>
        /// Label read.
        /// </summary>
        LabelRead = 0,
        /// <summary>
        /// Contactless tag read.
        /// </summary>
        TagRead = 1,
        /// <summary>
        /// Contactless tag write.
        /// </summary>
        TagWrite = 2,
        /// <summary>
        /// Contactless tag write failed.
        /// </summary>
        TagWriteFailed = 3
    }


    /// <summary>
    /// Enumeration is used to determine active input interfaces.
    /// </summary>
    [FlagsAttribute()]
    public enum DecodeInputType : int
    {
        /// <summary>
        /// No input interface enabled.
        /// </summary>
        None = 0,
        /// <summary>
        /// Barcode device.
        /// </summary>
        Barcode = 0x1000,
        /// <summary>
        /// Magnetic reader.
        /// </summary>
        Msr = 0x2000,
        /// <summary>
        /// Contactless reader.
        /// </summary>
        Rfid = 0x4000,
    }


    /// <summary>
    /// Enumeration that represents a device capability.
    /// </summary>
    [FlagsAttribute()]
    public enum DecodeDeviceCap : int
    {
        /// <summary>
        /// Device seen.
        /// </summary>
        Exists = 0x0001,
        /// <summary>
        /// Device include decode subsystem.
        /// </summary>
        Barcode = 0x0002,
        /// <summary>
        /// Device include msr subsystem.
        /// </summary>
        Msr = 0x0004,
        /// <summary>
        /// Device include rfid subsystem.
        /// </summary>
        Rfid = 0x0008,
        /// <summary>
        /// Device include spotbeam subsystem.
        /// </summary>
        Spotbeam = 0x0020
    }


    /// <summary>
    /// Enumeration that defines which error messages can be posted.
    /// </summary>
    [FlagsAttribute()]
    public enum DecodeRequest : int
    {
        /// <summary>
        /// Post errors related to each read
        /// </summary>
        PostRecurring = 0x0100
    }


    /// <summary>
    /// Enumeration that represents a limit result indicator.
    /// </summary>
    [FlagsAttribute()]
    public enum DecodeParamLimitIndicator : uint
    {
        /// <summary>
        /// Parameter is unknown.
        /// </summary>
        ParameterUnknown = 0x80000000,
        /// <summary>
        /// Parameter exceeded its minimum limit.
        /// </summary>
        ParameterMin = 0x40000000,
        /// <summary>
        /// Parameter exceeded its maximum limit.
        /// </summary>
        ParameterMax = 0x20000000
    }

    /// <summary>
    /// Enumeration that represents a code ID.
    /// </summary>
    public enum CodeId : int
    {
        /// <summary>
        /// Decoded data is null.
        /// </summary>
        NoData = 0,

        /// <summary>
        /// Code 39.
        /// </summary>
        Code39 = 1,

        /// <summary>
        /// Standard 25.
        /// </summary>
        Standard25 = 2,

        /// <summary>
        /// Matrix 25.
        /// </summary>
        Matrix25 = 3,

        /// <summary>
        /// Interleaved 25.
        /// </summary>
        Interleaved25 = 4,

        /// <summary>
        /// Codabar.
        /// </summary>
        Codabar = 5,

        /// <summary>
        /// Code 93.
        /// </summary>
        Code93 = 7,

        /// <summary>
        /// Code 128.
        /// </summary>
        Code128 = 8,

        /// <summary>
        /// UPC-A.
        /// </summary>
        UPCA = 9,

        /// <summary>
        /// UPC-E.
        /// </summary>
        UPCE = 10,

        /// <summary>
        /// EAN-13.
        /// </summary>
        EAN13 = 11,

        /// <summary>
        /// EAN-8.
        /// </summary>
        EAN8 = 12,

        /// <summary>
        /// MSI.
        /// </summary>
        MSI = 14,

        /// <summary>
        /// Magnetic Stripe Data not supported.
        /// </summary>
        [Obsolete("Magnetic Stripe Data not supported")]
        MagStripeData = 15,

        /// <summary>
        /// GS1-128.
        /// </summary>
        GS1_14 = 17,

        /// <summary>
        /// GS1 Databar Limited.
        /// </summary>
        GS1Limited = 18,

        /// <summary>
        /// GS1 Databar Expanded.
        /// </summary>
        GS1Expanded = 19,

        /// <summary>
        /// Code 16K not supported.
        /// </summary>
        [Obsolete("Code 16K not supported")]
        Code16K = 20,

        /// <summary>
        /// Code 49 not supported.
        /// </summary>
        [Obsolete("Code 49 not supported")]
        Code49 = 21,

        /// <summary>
        /// PDF417.
        /// </summary>
        PDF417 = 22,

        /// <summary>
        /// Data Matrix.
        /// </summary>
        Datamatrix = 23,

        /// <summary>
        /// Maxicode.
        /// </summary>
        Maxicode = 24,

        /// <summary>
        /// Computer tested object.
        /// </summary>
        Trioptic = 25,

        /// <summary>
        /// Pharmacode 39.
        /// </summary>
        Pharmacode39 = 26,

        /// <summary>
        /// mifare®, ISO/IEC 15693, ISO/IEC 14443.
        /// </summary>
        RFID = 27,

        /// <summary>
        /// MicroPDF417.
        /// </summary>
        MicroPDF417 = 29,

        /// <summary>
        /// Composite symbology
        /// </summary>
        UCCComposite = 30,

        /// <summary>
        /// QR Code symbol
        /// </summary>
        QRCode = 31,

        /// <summary>
        /// Aztec Code symbol
        /// </summary>
        AztecCode = 32,

        /// <summary>
        /// Postal symbol
        /// </summary>
        Postal = 34
    }

    /// <summary>
    /// Selects which symbologies a prefix applies to. These values are separate from the CodeId
    /// numbering.
    /// </summary>
    public enum ExtPrefixSymbology
    {
        /// <summary>
        /// None of the postfixing is applied
        /// </summary>
        None = 0,
        /// <summary>
        /// Any symbology will have the prefix
        /// </summary>
        Any = 1,
        /// <summary>
        /// EAN-13 codes will have the prefix if the option to convert EAN-8 codes to EAN-13 is on
        /// </summary>
        EAN13 = 2,
        /// <summary>
        /// EAN-8 codes will have the prefix, if the option for converting EAN-8 codes to EAN-13 is off 
        /// </summary>
        EAN8 = 3,
        /// <summary>
        /// All UPC-A symbologies will have the prefix
        /// </summary>
        UPCA = 4,
        /// <summary>
        /// All UPC-E symbologies will have the prefix
        /// </summary>
        UPCE = 5,
    }
    /// <summary>
    /// Wedge types
    /// </summary>
    public enum WedgeType
    {
        /// <summary>
        /// No wedge type
        /// </summary>
        None = 0,
        /// <summary>
        /// Barcode wedge
        /// </summary>
        Barcode = 0x1000,
        /// <summary>
        /// Msr wedge
        /// </summary>
        Msr = 0x2000,
        /// <summary>
        /// Rfid wedge 
        /// </summary>
        Rfid = 0x4000,
        /// <summary>
        /// Clipboard wedge
        /// </summary>
        Clipboard = 0x10000
    }

    /// <summary>
    /// Scanned event handler.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void DecodeScanned(Object sender, DecodeEventArgs e);


    /// <summary>
    /// Start event handler.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void DecodeScanStart(Object sender, DecodeEventArgs e);


    /// <summary>
    /// Stop event handler.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void DecodeScanStop(Object sender, DecodeEventArgs e);


    /// <summary>
    /// Press event handler.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void DecodeScanPress(Object sender, DecodeEventArgs e);


    /// <summary>
    /// Release event handler.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void DecodeScanRelease(Object sender, DecodeEventArgs e);


    /// <summary>
    /// Timeout event handler (provided for compatibility reason only).
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void DecodeTimeOut(Object sender, DecodeEventArgs e);


    /// <summary>
    /// Class that provides decode API functionality.
    /// </summary>
    public sealed class Decode
    {
        /// <summary>
        /// Gets the value of a parameter.
        /// </summary>
        /// <param name="index">Parameter index.</param>
        /// <returns>Parameter value.</returns>
        public static int GetParam(int index)
        {
            // The native call has no error channel. A caller cannot tell a value from a failure
            // without checking Marshal.GetLastWin32Error.
            return DecodeWrapApi.Unmanaged_GetParam(index);
        }

        ///<summary>
        ///Return a parameter string
        ///</summary>
        ///<param name="index">Parameter index</param>
        ///<param name="value">Parameter value</param>
        /// <returns>
        /// parameter value
        /// </returns>
        public static bool GetParamString(int index, out string value)
        {
            // value is set before any return, so the out parameter is empty on every failure path.
            value = string.Empty;

            int length = DecodeWrapApi.Unmanaged_DecodeGetParamLength((uint)index);
            // A length of 0 means the parameter is empty. That counts as success with an empty
            // string, and no native read is made.
            if (0 == length)
            {
                return true;
            }
            // -1 comes from a native failure or from a library without the string export.
            if (-1 == length)
            {
                return false;
            }

            // One extra character of capacity leaves room for the native terminator. For example,
            // a length of 5 gives a capacity of 6.
            StringBuilder s = new StringBuilder(length + 1);

            int paramLength = DecodeWrapApi.Unmanaged_DecodeGetParamString((uint)index, s, (uint)length);
            // A returned length that differs from the queried length counts as failure. This also
            // covers a value that changed between the two calls.
            if (paramLength == length)
            {
                value = s.ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets parameters.
        /// </summary>
        /// <param name="paramArray">Array of DecodeParam. Cannot exceed MaxParamCount.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public static bool GetParams(DecodeParam[] paramArray)
        {
            // A null array throws NullReferenceException here before any native call. The count
            // always equals the array length.
            return DecodeWrapApi.Unmanaged_GetParams(paramArray, paramArray.Length);
        }


        /// <summary>
        /// Sets the value of a parameter.
        /// </summary>
        /// <param name="index">Parameter index.</param>
        /// <param name="val">Parameter value.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public static bool SetParam(int index, int val)
        {
            return DecodeWrapApi.Unmanaged_SetParam(index, val);
        }

        /// <summary>
        /// Set a parameter string
        /// </summary>
        /// <param name="index">Parameter index</param> 
        /// <param name="val">Parameter value</param>
        /// <returns></returns>
        public static bool SetParamString(int index, string val)
        {
            // The length passed is val.Length without a terminator. A null val throws before the
            // native call.
            return DecodeWrapApi.Unmanaged_DecodeSetParamString((uint)index, val, (uint)val.Length);
        }

        /// <summary>
        /// Sets parameters.
        /// </summary>
        /// <param name="paramArray">Array of DecodeParam. Cannot exceed MaxParamCount.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public static bool SetParams(DecodeParam[] paramArray)
        {
            // The count always equals the array length, and a null array throws before the native
            // call.
            return DecodeWrapApi.Unmanaged_SetParams(paramArray, paramArray.Length);
        }


        /// <summary>
        /// Tests parameters.
        /// </summary>
        /// <param name="paramArray">Array of DecodeParam. Cannot exceed MaxParamCount.</param>
        /// <returns>Index of parameter that cause test parameters abort.</returns>
        public static long TestParams(DecodeParam[] paramArray)
        {
            IntPtr value = DecodeWrapApi.Unmanaged_DecodeTestParams(paramArray, paramArray.Length);
            // Widened so that indicator bits in DecodeParamLimitIndicator, such as 0x80000000,
            // stay positive.
            return value.ToInt64();
        }


        /// <summary>
        /// Gets min/max limits of parameters.
        /// </summary>
        /// <param name="paramArray">Array of DecodeParamLimit. Cannot exceed MaxParamCount.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public static bool GetParamLimits(DecodeParamLimit[] paramArray)
        {
            // The caller fills in each element's index, and the native side fills in min and max.
            return DecodeWrapApi.Unmanaged_GetParamLimits(paramArray, paramArray.Length);
        }


        /// <summary>
        /// Gets the status of the wedge feature.
        /// </summary>
        /// <param name="inputType">Input type.</param>
        /// <returns>True if enabled, False otherwise.</returns>
        public static bool GetWedge(WedgeType inputType)
        {
            // The WedgeType value is passed as its raw int. For example, Clipboard is 0x10000.
            return DecodeWrapApi.Unmanaged_DecodeGetWedge((int)inputType);
        }


        /// <summary>
        /// Sets the status of the wedge feature.
        /// </summary>
        /// <param name="inputType">Input type.</param>
        /// <param name="enable">True to enable, False to disable.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public static bool SetWedge(WedgeType inputType, bool enable)
        {
            return DecodeWrapApi.Unmanaged_DecodeSetWedge((int)inputType, enable);
        }


        /// <summary>
        /// Generates a good read beep.
        /// </summary>
        /// <param name="beepType">Beep type.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public static bool PlayGoodReadBeep(DecodeGoodReadBeepType beepType)
        {
            // Each beep type is passed to the native call as its raw value.
            return DecodeWrapApi.Unmanaged_DecodeGoodRead((uint)beepType);
        }


        /// <summary>
        /// Gets device enumerations.
        /// </summary>
        /// <returns>Array of DecodeDeviceCap.</returns>
        public static DecodeDeviceCap[] EnumDevices()
        {
            // Nine slots are fixed on both sides. The native function writes into this array, and
            // the result has the same size.
            int[] caps = new int[9];
            // Stays null when enumeration fails. Callers must check for null before indexing.
            DecodeDeviceCap[] ret = null;

            if (DecodeWrapApi.Unmanaged_DecodeEnumDevices(caps))
            {
                ret = new DecodeDeviceCap[9];

                for (int i = 0; i < caps.Length; ++i)
                {
                    // Each slot is cast directly. Bits with no named DecodeDeviceCap member are
                    // kept as they are.
                    ret[i] = (DecodeDeviceCap)caps[i];
                }
            }

            return ret;
        }
    }
}
