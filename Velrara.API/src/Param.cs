using System;

namespace Velrara.API
{
	/// <summary>
	/// This class provides a list of the public parameters.
	/// To use a parameter (that is, to get or set its value), use the methods
	/// in this class or in the Decode class.
	/// <p>
	/// Note: All values without a specific value type listed, are integers.
	/// </p>
	/// </summary>
	public sealed class Param
	{
        /// <summary>
        /// This parameter specifies whether the device is configured to work in
		/// source or sink (pass-through) mode.
        /// </summary>
		public static readonly int LONG_RANGE_INPUT_MODE = (0x0000);

        /// <summary>This controls the Long Range Red Spot.</summary>
		public static readonly int LONG_RANGE_ENABLE_SPOT = (0x0001);

        /// <summary>
        /// This controls the Long Range ThruVision Beam. This option might be
        /// referred to as Imager Illuminate.
        /// </summary>
		public static readonly int IMAGER_ILLUMINATE_ENABLE = (0x0008);

        /// <summary>
        /// This parameter configures the imager's reading mode, and the Target
        /// LED colors.
        /// 
        /// <p>In mode 0 the aimer is normally low and the imager performs the
        /// timeout at the first barcode decoded. In mode 1 the aimer is normally
        /// high and the timeout is triggered only via a serial command or at the
        /// second barcode decoded. A red Good Read LED illuminates when it
        /// reaches the first barcode and continuously decodes this first symbol,
        /// until any key is pressed. </p>
        /// </summary>
		public static readonly int TARGET_MODE = (0x0009);

        /// <summary>
        /// This controls picket fence mode for reading barcodes.
		/// <p>
		/// If this setting is TRUE, picket fence mode is enabled. If it is FALSE,
		/// picket fence mode is disabled.
		/// </p>
        /// </summary>
		public static readonly int PICKLIST_ENABLE = (0x000A);

        /// <summary>
        /// This controls the LED target illumination.
		/// <p>
		/// If this setting is TRUE, the Red LED target illumination is on. If it
		/// is FALSE, the LED target illumination is off.
		/// </p>
		/// <p>
		/// If this setting is 2, the red target LED will flash at the start of
		/// the read cycle.
		/// </p>
        /// </summary>
		public static readonly int TARGET_MODE_ENABLE = (0x000B);

        /// <summary>
        /// This controls the Good Read LED.
		/// <p>
		/// If this setting is TRUE, the Good Read LED turns on briefly to provide
		/// operator good-label read success indication. If it is FALSE, the Good
		/// Read LED is disabled.
		/// </p>
        /// </summary>
		public static readonly int GOOD_READ_ENABLE = (0x0010);

        /// <summary>This controls the Long Range Green Spot.</summary>
		public static readonly int GREEN_SPOT_ENABLE = (0x0011);

        /// <summary>
        /// This controls good read vibration.
        /// <p>
		/// If this setting is TRUE, the decode trigger activates the vibration
		/// pager motor for good read indication. If it is FALSE, the vibration
		/// pager motor does not provide good read indication.
		/// </p>
        /// </summary>
		public static readonly int GOOD_READ_VIBRATE_ENABLE = (0x0012);

        /// <summary>
        /// Not supported
        /// </summary>
		public static readonly int GOOD_READ_LED_ENABLE = (0x0013);

        /// <summary>
        /// This command instructs the scanner to remove non-printable
        /// characters from the scan string so that the output can be
        /// interpreted by an application that otherwise might have problems
        /// with non-printable characters.
        /// </summary>
		public static readonly int REMOVE_NON_PRINTABLE_CHARS = (0x0018);

        /// <summary>
        /// This parameter specifies the number of sequential good reads for a
        /// successful decode.
        /// </summary>
		public static readonly int GOOD_READ_COUNT = (0x0020);

        /// <summary>
        /// This parameter specifies the type of good read tone.
		/// <p>
		/// Type 0 sounds a brief, high tone on a good read. Type 1 produces a
		/// more distinct (somewhat longer) tone after a good read. Types 2 - 7
		/// are variations of types 0 and 1. Type 15 is the current user
		/// configured good read tone.
		/// </p>
        /// </summary>
		public static readonly int GOOD_READ_TONE = (0x0021);

        /// <summary>
		/// This command spedifies the length of time the Good Read LED remains
		/// lit. The value is approximately 1ms per count.
        /// </summary>
		public static readonly int GOOD_READ_DURATION = (0x0022);

        /// <summary>
        /// This parameter specifies the number of sequential imager good reads
		/// of a bar code that the device should wait before turning on the
		/// Long Range Red Spot. The value is approximately 1ms per count.
        /// </summary>
		public static readonly int LONG_RANGE_SPOT_TIME = (0x0023);

        /// <summary>
        /// This parameter specifies the number of milliseconds the device should
		/// wait after not reading a bar code before turning off the
		/// Long Range Red Spot.
        /// </summary>
		public static readonly int LONG_RANGE_RELEASE_TIME = (0x0024);

        /// <summary>
        /// Include codeID characters at the beginning of the label.
        /// </summary>
		public static readonly int SEND_CODE_ID = (0x0025);

		/// <summary>
		///  This parameter specifies the label prefix ASCII code.
		/// </summary>
		public static readonly int LABEL_PREFIX = (0x0026);

        /// <summary>
        /// This parameter specifies the label suffix ASCII code.
        /// </summary>
		public static readonly int LABEL_SUFFIX = (0x0027);

        /// <summary>
        /// This command specifies the value of the label separator.
        /// </summary>
		public static readonly int LABEL_SEPARATOR = (0x0028);

        /// <summary>
        /// This command specifies the imager's timeout value in milliseconds.
        /// </summary>
		public static readonly int TARGET_TIMEOUT = (0x0029);

        /// <summary>
        /// This command specifies the delay time after a "no decode" imager
        /// parameter command.
        /// Not supported
        /// </summary>
		public static readonly int TARGET_RELEASE_TIME = (0x002A);

        /// <summary>
		/// This command sets the imager brightness for the +2 (very
		/// bright) thru -2 (very dark) scene conditions. Six different
        /// settings are configurable.
        /// </summary>
        [Obsolete("Parameter not supported")]
		public static readonly int IMAGER_BRIGHTNESS = (0x002B);

        /// <summary>
        /// This parameter specifies whether to replace a value 29 (group
		/// separator) with a "\"
        /// </summary>
		public static readonly int GS_SUBSTITUTION = (0x002C);

        /// <summary>
		/// This parameter specifies the imager decode timout value.
		/// <p>
		/// This is the amount of time the scanner waits to decode the full label.
		/// </p>
        /// </summary>
		public static readonly int DECODE_TIMEOUT = (0x002D);

        /// <summary>
        /// This command specifies the time in microseconds required between
        /// different good read occurrences in order to be considered valid.
        /// </summary>
		public static readonly int GOOD_READ_INTERVAL = (0x002E);

        /// <summary>This controls input to the Label Programming software.</summary>
		public static readonly int LABEL_PROG_ENABLE = (0xff00);

        /// <summary>
        /// This command controls the startup sounds and beeping sequences.
		/// <p>
		/// If this setting is TRUE, the rear emitter makes sounds and beeping
		/// sequences. If it is FALSE, these are muted.
		/// </p>
        /// </summary>
		public static readonly int BEEPER_VOLUME = (0xff20);

        /// <summary> This command sets all parameters to the minimum value.</summary>
		public static readonly int DEFAULTS_MINIMUM = (0xff39);

        /// <summary>This command sets all parameters to the maximum value.</summary>
		public static readonly int DEFAULTS_MAXIMUM = (0xff3a);

        /// <summary> This command sets all parameters to the factory defaults.</summary>
		public static readonly int DEFAULTS_FACTORY = (0xff3b);

        /// <summary>
        /// This command specifies to use the settings in the registry for the
        /// parameters that normally are pushed to the system or tried at start up.
        /// </summary>
		public static readonly int DEFAULTS_REGISTRY = (0xff3c);

        /// <summary>
        /// This command specifies to exit the system and restore parameters that
        /// normally are pushed to the system or tried at start up as described in
        /// the registry.
        /// </summary>
		public static readonly int EXIT_AND_RESTORE = (0xff3d);

        /// <summary>
        /// This command specifies to save the changes before exiting.
        /// </summary>
		public static readonly int EXIT_AND_SAVE = (0xff3e);

        /// <summary>
        /// This command specifies to commit changes before exiting.
        /// </summary>
		public static readonly int EXIT_AND_COMMIT = (0xff3f);

        /// <summary>
        /// This controls the ability to read Code 39 bar code symbols.
		/// If this setting is TRUE, Code 39 bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int CODE39_ENABLE = (0x0100);

        /// <summary>This controls the Code 39 correlation level.</summary>
		public static readonly int CODE39_LEVEL = (0x0101);

        /// <summary>This controls the Code 39 check-character verification.</summary>
		public static readonly int CODE39_ENABLE_CHECK = (0x0102);

        /// <summary>
        /// This controls the sending of a valid Code 39 check-character after
        /// decoding a bar code symbol.
        /// </summary>
		public static readonly int CODE39_SEND_CHECK = (0x0103);

        /// <summary>
        /// This determines how to handle a symbol read with a valid concatenation
        /// code.
        /// Not supported
        /// </summary>
        [Obsolete("Parameter not supported")]
		public static readonly int CODE39_CONCATENATE = (0x0104);

		/// <summary>This controls the Code 39 full ASCII decoding mode.</summary>
		public static readonly int CODE39_FULL_ASCII = (0x0105);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for
		/// a valid symbol to be read.
		/// </summary>
		public static readonly int CODE39_MIN_LENGTH = (0x0120);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODE39_MAX_LENGTH = (0x0121);

		/// <summary>
		///  This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static readonly int CODE39_REDUNDANCY = (0x0122);

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// Code 39 bar code symbols.
		/// </summary>
		public static readonly int CODE39_USER_ID = (0x0123);

        /// <summary>
        /// This parameter controls the ability to read Triopic bar code symbols.
		/// If this setting is TRUE, Triopic bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int TRIOPTIC_ENABLE = (0x0108);

		/// <summary>
		/// This controls the Triopic correlation level.
		/// </summary>
		public static readonly int TRIOPTIC_LEVEL = (0x0109);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int TRIOPTIC_REDUNDANCY = (0x0124);

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// Triopic bar code symbols.
		/// </summary>
		public static readonly int TRIOPTIC_USER_ID = (0x0125);

        /// <summary>
        /// This controls whether Pharmacy Code 39 bar code symbols are readable.
		/// If this setting is TRUE, the symbols are readable. If it is FALSE,
		/// the symbols are not readable.
        /// </summary>
		public static readonly int PHARMA39_ENABLE = (0x0110);

        /// <summary>
        /// This controls the sending of a valid Pharmacode 39 check character
        /// after decoding a barcode symbol.
        /// </summary>
		public static readonly int PHARMA39_SEND_CHECK = (0x0112);

        /// <summary>
        /// This controls the sending of the start/stop for Pharmacode 39 bar code
        /// symbols.
        /// </summary>
		public static readonly int PHARMA39_SEND_START = (0x0113);

		/// <summary>
		/// This selects the identifier code for Pharmacode 39 bar code symbols.
		/// </summary>
		public static readonly int PHARMA39_USER_ID = (0x0127);

        /// <summary>
        /// This controls whether Interleaved 2 of 5 bar code symbols are readable.
		/// If this setting is TRUE, the symbols are readable. If it is FALSE,
		/// the symbols are not readable.
        /// </summary>
		public static readonly int I25_ENABLE = (0x0210);

		/// <summary>This controls the Interleaved 2 of 5 correlation level.</summary>
		public static readonly int I25_LEVEL = (0x0211);

        /// <summary>
        /// This controls the Interleaved 2 of 5 check-character verification.
        /// </summary>
		public static readonly int I25_ENABLE_CHECK = (0x0212);

        /// <summary>
        /// This controls sending of a valid Interleaved 2 of 5 check-character
        /// after a bar code symbol has been decoded.
        /// </summary>
		public static readonly int I25_SEND_CHECK = (0x0213);

        /// <summary>
        /// This controls whether to increase the Interleaved 2 of 5 length when
        /// a leading zero is inserted.
        /// </summary>
		public static readonly int I25_CASE_CODE = (0x0214);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int I25_MIN_LENGTH = (0x0228);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int I25_MAX_LENGTH = (0x0229);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int I25_REDUNDANCY = (0x022A);

        /// <summary>
        /// This selects the identifier code transmitted before decoded data for
        /// interleave 2 of 5 bar code symbols.
        /// </summary>
		public static readonly int I25_USER_ID = (0x022B);

        /// <summary>
        /// This controls whether S-2 of 5 bar code symbols are readable.
		/// If this setting is TRUE, S-2 of 5 bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int S25_ENABLE = (0x0200);

		/// <summary>This controls the S-2 of 5 correlation level.</summary>
		public static readonly int S25_LEVEL = (0x0201);

        /// <summary>This controls the S-2 of 5 check-character verification.</summary>
		public static readonly int S25_ENABLE_CHECK = (0x0202);

        /// <summary>
        /// This controls sending of a valid S-2 of 5 bar code check character
        /// after decoding a bar code symbol.
        /// </summary>
		public static readonly int S25_SEND_CHECK = (0x0203);

        /// <summary>
        /// This controls the S-2 of 5 two bar code start pattern.
		/// If this setting is TRUE, all S-2 of 5 codes that have a 2 bar start
		/// pattern are readable.
        /// </summary>
		public static readonly int S25_2_BAR_START = (0x0204);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int S25_MIN_LENGTH = (0x0220);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int S25_MAX_LENGTH = (0x0221);

		/// <summary>
		/// Specifies how many times the scanner should decode the symbol before
		/// reporting the results.
		/// </summary>
		public static readonly int S25_REDUNDANCY = (0x0222);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for s 2 of 5 bar code symbols. 
		/// </summary>
		public static readonly int S25_USER_ID = (0x0223);

        /// <summary>
        /// This controls whether Matrix 2 of 5 bar code symbols are readable.
        /// If this setting is TRUE, Matrix 2 of 5 codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int M25_ENABLE = (0x0208);

		/// <summary>This controls the matrix 2 of 5 correlation level.</summary>
		public static readonly int M25_LEVEL = (0x0209);

        /// <summary>
        /// This controls the matrix 2 of 5 check-character verification.
        /// </summary>
		public static readonly int M25_ENABLE_CHECK = (0x020A);

        /// <summary>
        /// This controls the sending of a valid matrix 2 of 5 check character
        /// after decoding a bar code symbol.
        /// </summary>
		public static readonly int M25_SEND_CHECK = (0x020B);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int M25_MIN_LENGTH = (0x0224);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int M25_MAX_LENGTH = (0x0225);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int M25_REDUNDANCY = (0x0226);

        /// <summary>
        /// This command selects the identifier code transmitted before decoded
        /// data for matrix 2 of 5 bar code symbols.
        /// </summary>
		public static readonly int M25_USER_ID = (0x0227);

        /// <summary>
        /// This controls whether Codabar bar code symbols are readable. If this
        /// setting is TRUE, Codabar bar codes are readable. If it is FALSE, these
        /// symbols are not readable.
        /// </summary>
		public static readonly int CODABAR_ENABLE = (0x0300);

		/// <summary>This controls the Codabar correlation level.</summary>
		public static readonly int CODABAR_LEVEL = (0x0301);

        /// <summary>
        /// This controls the Codabar check-character verification.
        /// </summary>
		public static readonly int CODABAR_ENABLE_CHECK = (0x0302);

        /// <summary>
        /// This controls the sending of the Codabar check character after
        /// decoding a valid bar code symbol.
        /// </summary>
		public static readonly int CODABAR_SEND_CHECK = (0x0303);

        /// <summary>
        /// This determines how to handle a symbol read with a valid concatenation
        /// code.
        /// </summary>
		public static readonly int CODABAR_CONCATENATE = (0x0304);

        /// <summary>
        /// This determines how to handle transmission of Codabar start and stop
        /// characters.
        /// </summary>
		public static readonly int CODABAR_SEND_START = (0x0305);

		/// <summary>This determines how to handle CLSI editing.</summary>
		public static readonly int CODABAR_CLSI = (0x0306);

		/// <summary>
		/// This determines whether Codabar symbols with wide bar or space gaps
		/// are readable. 
		/// </summary>
		public static readonly int CODABAR_WIDE_GAPS = (0x0307);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODABAR_MIN_LENGTH = (0x0320);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODABAR_MAX_LENGTH = (0x0321);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int CODABAR_REDUNDANCY = (0x0322);

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// codabar bar code symbols.
		/// </summary>
		public static readonly int CODABAR_USER_ID = (0x0323);

        /// <summary>
        /// This controls whether Code 93 symbols are readable. If this setting
        /// is TRUE, Code 93 symbols are readable. If it is FALSE, these symbols
        /// are not readable.
        /// </summary>
		public static readonly int CODE93_ENABLE = (0x0400);

		/// <summary>This controls the code 93 correlation level.</summary>
		public static readonly int CODE93_LEVEL = (0x0401);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODE93_MIN_LENGTH = (0x0420);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODE93_MAX_LENGTH = (0x0421);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int CODE93_REDUNDANCY = (0x0422);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Code 93 bar code symbols.
		/// </summary>
		public static readonly int CODE93_USER_ID = (0x0423);

        /// <summary>
        /// This controls whether Code 128 bar code symbols are readable. If this
        /// setting is TRUE, Code 128 bar codes are readable. If it is FALSE,
        /// these symbols are not readable.
        /// </summary>
		public static readonly int CODE128_ENABLE = (0x0408);

		/// <summary>This controls the Code 128 correlation level.</summary>
		public static readonly int CODE128_LEVEL = (0x0409);

		/// <summary>
		/// This changes the symbology setting of GS1-128 bar code to Code 128.
		/// </summary>
		public static readonly int CODE128_ENABLE_GS1_128 = (0x040C);

		/// <summary>
		/// This controls the ability to decode valid ISBT128 bar code
		/// concatenations.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static readonly int CODE128_ISBT_CONCATENATE = (0x040E);

		/// <summary>This controls the Code 128 Extended ASCII decoding mode.</summary>
		public static readonly int CODE128_EXT_ASCII = (0x040F);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODE128_MIN_LENGTH = (0x0424);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int CODE128_MAX_LENGTH = (0x0425);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int CODE128_REDUNDANCY = (0x0426);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Code 128 bar code symbols.
		/// </summary>
		public static readonly int CODE128_USER_ID = (0x0427);

        /// <summary>
        /// This controls whether UPC-E0 bar code symbols are readable.
		/// If this setting is TRUE, UPC-E0 bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int UPCE0_ENABLE = (0x0508);

		/// <summary>This controls the UPC-E correlation level.</summary>
		public static readonly int UPCE_LEVEL = (0x0509);

        /// <summary>
        /// This controls the sending of the UPC-E0 check digit after decoding a
        /// valid symbol.
        /// </summary>
		public static readonly int UPCE_SEND_CHECK = (0x050A);

        /// <summary>
        /// This controls sending of the system number for UPC-E bar code symbols.
        /// </summary>
		public static readonly int UPCE_SEND_SYS = (0x050B);

        /// <summary>
        /// This controls the expansion of decoded UPC-E data to UPC-A format.
        /// </summary>
		public static readonly int UPCE_TO_UPCA = (0x050C);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int UPCE_REDUNDANCY = (0x0522);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for UPC-E bar code symbols.
		/// </summary>
		public static readonly int UPCE_USER_ID = (0x0523);

        /// <summary>
        /// This controls whether UPC-A bar code symbols are readable.
		/// If this setting is TRUE, UPC-A bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int UPCA_ENABLE = (0x0500);

		/// <summary>This controls the UPC-A correlation level.</summary>
		public static readonly int UPCA_LEVEL = (0x0501);

        /// <summary>This controls sending of the UPC-A check digit.</summary>
		public static readonly int UPCA_SEND_CHECK = (0x0502);

        /// <summary>
        /// This controls sending of the system number for UPC-A bar code symbols.
        /// </summary>
		public static readonly int UPCA_SEND_SYS = (0x0503);

        /// <summary>
        /// This controls the expansion of decoded UPC-A data to EAN-13 format.
        /// </summary>
		public static readonly int UPCA_TO_EAN13 = (0x0504);

		/// <summary>
		/// Specifies how many times the scanner should decode the symbol before
		/// reporting the results.
		/// </summary>
		public static readonly int UPCA_REDUNDANCY = (0x0520);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for UPC-A bar code symbols.
		/// </summary>
		public static readonly int UPCA_USER_ID = (0x0521);

        /// <summary>
        /// This controls whether EAN-13 bar code symbols are readable.
		/// If this setting is TRUE, EAN-13 bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int EAN13_ENABLE = (0x0510);

		/// <summary>This controls the EAN-13 correlation level.</summary>
		public static readonly int EAN13_LEVEL = (0x0511);

        /// <summary>This controls sending of the EAN-13 check digit.</summary>
		public static readonly int EAN13_SEND_CHECK = (0x0512);

        /// <summary>
        /// This controls sending of the system number for EAN-13 bar code symbols.
        /// </summary>
		public static readonly int EAN13_SEND_SYS = (0x0513);

        /// <summary>
        /// This controls expansion of decoded EAN 13 data from ISBN-10 format to
        /// ISBN-13 format.
        /// </summary>
		public static readonly int EAN13_TO_ISBN = (0x0514);

        /// <summary>
        /// This controls expansion of decoded EAN 13 data from ISSN-8 format to
        /// ISSN-13 format.
        /// </summary>
		public static readonly int EAN13_TO_ISSN = (0x0515);

		/// <summary>
		/// This controls checking of the first 4 digits to determine if they
		/// match the ISBN-10 or ISSN-8 constant. 
		/// </summary>
		public static readonly int EAN13_4_DIGIT_CHECK = (0x0516);

		/// <summary>
		/// This controls checking of the first 5 digits to determine if they
		/// match the ISBN-10 constant.
		/// </summary>
		public static readonly int EAN13_5_DIGIT_CHECK = (0x0517);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static readonly int EAN13_REDUNDANCY = (0x0524);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for EAN-13 bar code symbols.
		/// </summary>
		public static readonly int EAN13_USER_ID = (0x0525);

        /// <summary>
        /// This controls decoding or ignoring of EAN-8 bar code symbols.
		/// If this setting is TRUE, EAN-8 bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int EAN8_ENABLE = (0x0518);

		/// <summary>This controls the EAN-8 correlation level.</summary>
		public static readonly int EAN8_LEVEL = (0x0519);

        /// <summary>This controls sending of the EAN-8 check digit.</summary>
		public static readonly int EAN8_SEND_CHECK = (0x051A);

		/// <summary>
		/// This controls expansion of decoded EAN-8 bar code symbols to EAN-13
		/// format.
		/// </summary>
		public static readonly int EAN8_TO_EAN13 = (0x051B);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int EAN8_REDUNDANCY = (0x0526);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for EAN-8 bar code symbols.
		/// </summary>
		public static readonly int EAN8_USER_ID = (0x0527);

        /// <summary>
        /// This controls whether two-digit UPC/EAN supplemental symbols are
		/// required.
        /// </summary>
		public static readonly int EAN_EXT_ENABLE_2_DIGIT = (0x051C);

        /// <summary>
        /// This controls whether five-digit UPC/EAN supplemental symbols are
		/// required.
        /// </summary>
		public static readonly int EAN_EXT_ENABLE_5_DIGIT = (0x051D);

        /// <summary>
        /// This controls whether GS1-128 bar code symbols are read.
        /// </summary>
		public static readonly int EAN_EXT_ENABLE_CODE128 = (0x051E);
		
		/// <summary>
		/// This controls whether to have all UPC/EAN symbols include a
		/// supplemental symbol. 
		/// </summary>
		public static readonly int EAN_EXT_REQUIRE = (0x051F);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int EAN_EXT_REDUNDANCY = (0x0528);

        /// <summary>
        /// This controls whether MSI bar code symbols are readable.
		/// If the setting is TRUE, MSI bar codes are readable. If it is FALSE,
		/// these symbols are not readable.
        /// </summary>
		public static readonly int MSI_ENABLE = (0x0608);

		/// <summary>This controls the MSI correlation level.</summary>
		public static readonly int MSI_LEVEL = (0x0609);

        /// <summary>
        /// This controls whether a second MSI check-character is verified.
        /// </summary>
		public static readonly int MSI_REQUIRE_2_CHECK = (0x060A);

        /// <summary>
        /// This controls sending of the first MSI check character.
        /// </summary>
		public static readonly int MSI_SEND_CHECK = (0x060B);

		/// <summary>This causes the scanner to attempt double check calculation.</summary>
		public static readonly int MSI_CHECK_2_MOD_11 = (0x060C);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int MSI_MIN_LENGTH = (0x0624);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int MSI_MAX_LENGTH = (0x0625);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static readonly int MSI_REDUNDANCY = (0x0626);

        /// <summary>
        /// This command selects the identifier code transmitted before decoded
        /// data for MSI bar code symbols.
        /// </summary>
		public static readonly int MSI_USER_ID = (0x0627);

        /// <summary>
        /// This controls whether GS1-14 bar code symbols are readable.
		/// If this setting is TRUE, GS1-14 bar code symbols are readable. If
		/// this setting is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int GS1_14_ENABLE = (0x0800);

		/// <summary>This controls the GS1-14 correlation level.</summary>
		public static readonly int GS1_14_LEVEL = (0x0801);

        /// <summary>
        /// This determines how to handle a symbol read with a valid concatenation
        /// code.
        /// </summary>
		public static readonly int GS1_14_TO_GS1_128 = (0x0804);

        /// <summary>
        /// This specifies whether combined GS1-14 and 2D PDF417 bar codes are
        /// required.
        /// </summary>
		public static readonly int GS1_14_REQUIRE_2D = (0x0805);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int GS1_14_REDUNDANCY = (0x0820);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for GS1-14 bar code symbols.
		/// </summary>
		public static readonly int GS1_14_USER_ID = (0x0821);

        /// <summary>
        /// This controls whether Limited GS1 bar code symbols are readable.
		/// If this setting is TRUE, Limited GS1 symbols are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int GS1_LIMIT_ENABLE = (0x0808);

		/// <summary>This controls the GS1 limited correlation level.</summary>
		public static readonly int GS1_LIMIT_LEVEL = (0x0809);

        /// <summary>
        /// This determines how to handle a symbol read with a valid concatenation
        /// code.
        /// </summary>
		public static readonly int GS1_LIMIT_TO_GS1_128 = (0x080C);

        /// <summary>
        /// This specifies whether combined GS1 (limited symbol) and 2D PDF417 bar
        /// codes are required.
        /// </summary>
		public static readonly int GS1_LIMIT_REQUIRE_2D = (0x080D);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int GS1_LIMIT_REDUNDANCY = (0x0822);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for GS1 limited bar code symbols.
		/// </summary>
		public static readonly int GS1_LIMIT_USER_ID = (0x0823);

        /// <summary>
        /// This controls whether Expanded GS1 bar code symbols are readable.
		/// If this setting is TRUE, Expanded GS1 symbols are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int GS1_EXP_ENABLE = (0x0810);

		/// <summary>This controls the GS1 expanded correlation level.</summary>
		public static readonly int GS1_EXP_LEVEL = (0x0811);

        /// <summary>
        /// This determines how to handle GS1 expanded bar codes with a valid
        /// concatenation code.
        /// </summary>
		public static readonly int GS1_EXP_TO_GS1_128 = (0x0814);

        /// <summary>
        /// This specifies whether combined GS1 (expanded symbol) and 2D PDF417
        /// bar codes are required.
        /// </summary>
		public static readonly int GS1_EXP_REQUIRE_2D = (0x0815);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int GS1_EXP_MIN_LENGTH = (0x0824);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int GS1_EXP_MAX_LENGTH = (0x0825);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static readonly int GS1_EXP_REDUNDANCY = (0x0826);

		/// <summary>
		///  This command selects the identifier code transmitted before decoded
		///  data for GS1 expanded bar code symbols.
		/// </summary>
		public static readonly int GS1_EXP_USER_ID = (0x0827);

        /// <summary>
        /// This controls whether US POSTNET bar code symbols are readable.
		/// If this setting is TRUE, US POSTNET symbols are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int US_POSTNET_ENABLE = (0x0910);

        /// <summary>
        /// This controls whether US PLANET bar code symbols are readable.
		/// If this setting is TRUE, US PLANET symbols are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int US_PLANET_ENABLE = (0x0911);

        /// <summary>This controls the sending of postal check digits.</summary>
		public static readonly int US_POSTAL_SEND_CHECK = (0x0912);

        /// <summary>
        /// This controls whether USPS 4-state postal bar code symbols are
		/// readable. If this setting is TRUE, USPS 4-state postal bar code
		/// symbols are readable. If it is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int USPS_4STATE_ENABLE = (0x0913);

        /// <summary>
        /// This controls whether UPU FICS postal bar code symbols are readable.
		/// If this setting is TRUE, UPU FICS postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int UPU_FICS_ENABLE = (0x0914);

        /// <summary>
        /// This controls whether Royal Mail bar code symbols are readable.
		/// If this setting is TRUE, Royal Mail postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int ROYAL_MAIL_ENABLE = (0x0915);

        /// <summary>This determines whether to send a Royal Mail check digit.</summary>
		public static readonly int ROYAL_MAIL_SEND_CHECK = (0x0916);

        /// <summary>
        /// This controls whether Australian Post bar code symbols are readable.
		/// If this setting is TRUE, Australian postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int AUSTRALIAN_POST_ENABLE = (0x0917);

        /// <summary>
        /// This controls whether KIX Code postal bar code symbols are readable.
		/// If this setting is TRUE, KIX Code postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int KIX_CODE_ENABLE = (0x0918);

        /// <summary>
        /// This controls whether Japanese Post (Kasutama) bar code symbols are
		/// readable. If this setting is TRUE, Japanese Post (Kasutama) bar code
		/// symbols are readable. If it is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int JAPANESE_POST_ENABLE = (0x0919);

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static readonly int POSTAL_CODE_REDUNDANCY = (0x0928);

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// postal bar code symbols.
		/// </summary>
		public static readonly int POSTAL_CODE_USER_ID = (0x0929);

        /// <summary>
        /// This controls whether Micro PDF417 bar codes are readable.
		/// If this setting is TRUE, MicroPDF417 bar codes are readable. If it is
		/// FALSE, these codes are not readable.
        /// </summary>
		public static readonly int MICROPDF417_ENABLE = (0x0A08);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int MICROPDF417_MIN_LENGTH = (0x0A24);

		/// <summary>
		///  This command specifies the maximum number of characters allowed for
		///  a valid symbol to be read.
		/// </summary>
		public static readonly int MICROPDF417_MAX_LENGTH = (0x0A25);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MicroPDF 417 bar codes.
		/// </summary>
		public static readonly int MICROPDF417_USER_ID = (0x0A27);

        /// <summary>
        /// This controls whether PDF417 bar codes are readable.
		/// If this setting is TRUE, PDF417 bar codes are readable. If it is
		/// FALSE, these codes are not readable.
        /// </summary>
		public static readonly int PDF417_ENABLE = (0x0A00);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int PDF417_MIN_LENGTH = (0x0A20);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int PDF417_MAX_LENGTH = (0x0A21);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for PDF417 bar code symbols.
		/// </summary>
		public static readonly int PDF417_USER_ID = (0x0A23);

        /// <summary>
        /// This controls whether Composite bar codes are readable.
		/// If this setting is TRUE, Composite bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int COMPOSITE_ENABLE = (0x0A10);

        /// <summary>
        /// This determines how to handle a symbol read with a valid concatenation
        /// code.
        /// </summary>
		public static readonly int COMPOSITE_TO_GS1_128 = (0x0A14);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int COMPOSITE_MIN_LENGTH = (0x0A28);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int COMPOSITE_MAX_LENGTH = (0x0A29);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for composite bar code symbols.
		/// </summary>
		public static readonly int COMPOSITE_USER_ID = (0x0A2B);

        /// <summary>
        /// This controls whether DataMatrix bar codes are readable.
		/// If this setting is TRUE, DataMatrix bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int DATAMATRIX_ENABLE = (0x0B00);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int DATAMATRIX_MIN_LENGTH = (0x0B20);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int DATAMATRIX_MAX_LENGTH = (0x0B21);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for DataMatrix bar code symbols.
		/// </summary>
		public static readonly int DATAMATRIX_USER_ID = (0x0B23);

        /// <summary>
        /// This controls whether MaxiCode bar codes are readable.
        /// If this setting is TRUE, MaxiCode symbols are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int MAXICODE_ENABLE = (0x0B08);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int MAXICODE_MIN_LENGTH = (0x0B24);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int MAXICODE_MAX_LENGTH = (0x0B25);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MaxiCode bar code symbols.
		/// </summary>
		public static readonly int MAXICODE_USER_ID = (0x0B27);

        /// <summary>
        /// This controls whether QR Code bar codes are readable.
		/// If this setting is TRUE, QR Code bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int QRCODE_ENABLE = (0x0B10);

        /// <summary>
        /// This controls whether Micro QR Code bar codes are readable.
		/// If this setting is TRUE, Micro QR Code bar codes are readable. If it
		/// is FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int MICROQRCODE_ENABLE = (0x0B14);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int QRCODE_MIN_LENGTH = (0x0B28);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int QRCODE_MAX_LENGTH = (0x0B29);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for QR/Micro QR bar code symbols.
		/// </summary>
		public static readonly int QRCODE_USER_ID = (0x0B2B);

        /// <summary>
        /// This controls whether Aztec bar codes are readable.
		/// If this setting is TRUE, Aztec bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
        /// </summary>
		public static readonly int AZTEC_ENABLE = (0x0B18);

		/// <summary>This controls whether Aztec rune symbols areallowed.</summary>
        [Obsolete("Parameter not supported")]
		public static readonly int AZTEC_ENABLE_RUNES = (0x0B1A);

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int AZTEC_MIN_LENGTH = (0x0B2C);

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static readonly int AZTEC_MAX_LENGTH = (0x0B2D);

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Aztec bar code symbols.
		/// </summary>
		public static readonly int AZTEC_USER_ID = (0x0B2F);

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required for
		/// EAN Extended 1.
		/// </summary>
		public static readonly int EAN_EXT1_ENABLE_2_DIGIT = (0x0E00);

		/// <summary>
		/// This controls whether five-digit supplemental symbols are required 
		/// for EAN Extended 1.
		/// </summary>
		public static readonly int EAN_EXT1_ENABLE_5_DIGIT = (0x0E01);

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 1 supplementals.
		/// </summary>
		public static readonly int EAN_EXT1_ENABLE_CODE128 = (0x0E02);

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 1.
		/// </summary>
		public static readonly int EAN_EXT1_REQUIRE = (0x0E03);

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required
		/// for EAN Extended 2.
		/// </summary>
		public static readonly int EAN_EXT2_ENABLE_2_DIGIT = (0x0E04);

		/// <summary>
		/// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 2.
		/// </summary>
		public static readonly int EAN_EXT2_ENABLE_5_DIGIT = (0x0E05);

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 2 bar code symbols.
		/// </summary>
		public static readonly int EAN_EXT2_ENABLE_CODE128 = (0x0E06);

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 2.
		/// </summary>
		public static readonly int EAN_EXT2_REQUIRE = (0x0E07);

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required  
		/// for EAN Extended 3. 
		/// </summary>
		public static readonly int EAN_EXT3_ENABLE_2_DIGIT = (0x0E08);

		/// <summary>
		///  This controls whether five-digit supplemental symbols are required 
		///  for EAN Extended 3.
		/// </summary>
		public static readonly int EAN_EXT3_ENABLE_5_DIGIT = (0x0E09);

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 3 supplementals.
		/// </summary>
		public static readonly int EAN_EXT3_ENABLE_CODE128 = (0x0E0A);

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 3.
		/// </summary>
		public static readonly int EAN_EXT3_REQUIRE = (0x0E0B);

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required
		/// for EAN Extended 4.
		/// </summary>
		public static readonly int EAN_EXT4_ENABLE_2_DIGIT = (0x0E0C);

		/// <summary>
		/// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 4.
		/// </summary>
		public static readonly int EAN_EXT4_ENABLE_5_DIGIT = (0x0E0D);

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 4 supplementals.
		/// </summary>
		public static readonly int EAN_EXT4_ENABLE_CODE128 = (0x0E0E);

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 4.
		/// </summary>
		public static readonly int EAN_EXT4_REQUIRE = (0x0E0F);

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 1.
		/// </summary>
		public static readonly int EAN_EXT1_PREFIX = (0x0E20);

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 2.
		/// </summary>
		public static readonly int EAN_EXT2_PREFIX = (0x0E21);

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 3.
		/// </summary>
		public static readonly int EAN_EXT3_PREFIX = (0x0E22);

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 4.
		/// </summary>
		public static readonly int EAN_EXT4_PREFIX = (0x0E23);

		/// <summary>
		/// Specifies which symbology, EAN Extended 1 or Regular 
		/// EAN/UPC/JAN, receives the prefix character.
		/// </summary>
		public static readonly int EAN_EXT1_PREFIX_SYM = (0x0E24);

		/// <summary>
		///  Specifies which symbology, EAN Extended 2 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static readonly int EAN_EXT2_PREFIX_SYM = (0x0E25);

		/// <summary>
		///  Specifies which symbology, EAN Extended 3 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static readonly int EAN_EXT3_PREFIX_SYM = (0x0E26);

		/// <summary>
		///  Specifies which symbology, EAN Extended 4 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static readonly int EAN_EXT4_PREFIX_SYM = (0x0E27);

		/// <summary>
		/// Specifies the number of digits required to obtain an EAN Extended 1  
		/// identity check.
		/// </summary>
		public static readonly int EAN_EXT1_PREFIX_LEN = (0x0E28);

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 2  
		///  identity check.
		/// </summary>
		public static readonly int EAN_EXT2_PREFIX_LEN = (0x0E29);

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 3 
		///  identity check.
		/// </summary>
		public static readonly int EAN_EXT3_PREFIX_LEN = (0x0E2A);

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 4  
		///  identity check.
		/// </summary>
		public static readonly int EAN_EXT4_PREFIX_LEN = (0x0E2B);

		public static int GetLongRangeInputMode()
		{
			// The raw int from Decode.GetParam is returned without any range check or mapping.
			return (Decode.GetParam(LONG_RANGE_INPUT_MODE));
		}

		/// <summary>This controls the Long Range Red Spot.</summary>
		public static int GetLongRangeEnableSpot()
		{
			return (Decode.GetParam(LONG_RANGE_ENABLE_SPOT));
		}

		/// <summary>
		/// This controls the Long Range ThruVision Beam. This option might be
		/// referred to as Imager Illuminate.
		/// </summary>
		public static int GetImagerIlluminateEnable()
		{
			return (Decode.GetParam(IMAGER_ILLUMINATE_ENABLE));
		}

		/// <summary>
		/// This parameter configures the imager's reading mode, and the Target
		/// LED colors.
		/// 
		/// <p>In mode 0 the aimer is normally low and the imager performs the
		/// timeout at the first barcode decoded. In mode 1 the aimer is normally
		/// high and the timeout is triggered only via a serial command or at the
		/// second barcode decoded. A red Good Read LED illuminates when it
		/// reaches the first barcode and continuously decodes this first symbol,
		/// until any key is pressed. </p>
		/// </summary>
		public static int GetTargetMode()
		{
			return (Decode.GetParam(TARGET_MODE));
		}

		/// <summary>
		/// This controls picket fence mode for reading barcodes.
		/// <p>
		/// If this setting is TRUE, picket fence mode is enabled. If it is FALSE,
		/// picket fence mode is disabled.
		/// </p>
		/// </summary>
		public static int GetPicklistEnable()
		{
			return (Decode.GetParam(PICKLIST_ENABLE));
		}

		/// <summary>
		/// This controls the LED target illumination.
		/// <p>
		/// If this setting is TRUE, the Red LED target illumination is on. If it
		/// is FALSE, the LED target illumination is off.
		/// </p>
		/// <p>
		/// If this setting is 2, the red target LED will flash at the start of
		/// the read cycle.
		/// </p>
		/// </summary>
		public static int GetTargetModeEnable()
		{
			return (Decode.GetParam(TARGET_MODE_ENABLE));
		}

		/// <summary>
		/// This controls the Good Read LED.
		/// <p>
		/// If this setting is TRUE, the Good Read LED turns on briefly to provide
		/// operator good-label read success indication. If it is FALSE, the Good
		/// Read LED is disabled.
		/// </p>
		/// </summary>
		public static int GetGoodReadEnable()
		{
			return (Decode.GetParam(GOOD_READ_ENABLE));
		}

		/// <summary>This controls the Long Range Green Spot.</summary>
		public static int GetGreenSpotEnable()
		{
			return (Decode.GetParam(GREEN_SPOT_ENABLE));
		}

		/// <summary>
		/// This controls good read vibration.
		/// <p>
		/// If this setting is TRUE, the decode trigger activates the vibration
		/// pager motor for good read indication. If it is FALSE, the vibration
		/// pager motor does not provide good read indication.
		/// </p>
		/// </summary>
		public static int GetGoodReadVibrateEnable()
		{
			return (Decode.GetParam(GOOD_READ_VIBRATE_ENABLE));
		}

		/// <summary>
		/// Not supported
		/// </summary>
		public static int GetGoodReadLEDEnable()
		{
			// The documentation says this is not supported, yet the read is still made.
			return (Decode.GetParam(GOOD_READ_LED_ENABLE));
		}

		/// <summary>
		/// This command instructs the scanner to remove non-printable
		/// characters from the scan string so that the output can be
		/// interpreted by an application that otherwise might have problems
		/// with non-printable characters.
		/// </summary>
		public static int GetRemoveNonPrintableChars()
		{
			return (Decode.GetParam(REMOVE_NON_PRINTABLE_CHARS));
		}

		/// <summary>
		/// This parameter specifies the number of sequential good reads for a
		/// successful decode.
		/// </summary>
		public static int GetGoodReadCount()
		{
			return (Decode.GetParam(GOOD_READ_COUNT));
		}

		/// <summary>
		/// This parameter specifies the type of good read tone.
		/// <p>
		/// Type 0 sounds a brief, high tone on a good read. Type 1 produces a
		/// more distinct (somewhat longer) tone after a good read. Types 2 - 7
		/// are variations of types 0 and 1. Type 15 is the current user
		/// configured good read tone.
		/// </p>
		/// </summary>
		public static int GetGoodReadTone()
		{
			return (Decode.GetParam(GOOD_READ_TONE));
		}

		/// <summary>
		/// This command spedifies the length of time the Good Read LED remains
		/// lit. The value is approximately 1ms per count.
		/// </summary>
		public static int GetGoodReadDuration()
		{
			return (Decode.GetParam(GOOD_READ_DURATION));
		}

		/// <summary>
		/// This parameter specifies the number of sequential imager good reads
		/// of a bar code that the device should wait before turning on the
		/// Long Range Red Spot. The value is approximately 1ms per count.
		/// </summary>
		public static int GetLongRangeSpotTime()
		{
			return (Decode.GetParam(LONG_RANGE_SPOT_TIME));
		}

		/// <summary>
		/// This parameter specifies the number of milliseconds the device should
		/// wait after not reading a bar code before turning off the
		/// Long Range Red Spot.
		/// </summary>
		public static int GetLongRangeReleaseTime()
		{
			return (Decode.GetParam(LONG_RANGE_RELEASE_TIME));
		}

		/// <summary>
		/// Include codeID characters at the beginning of the label.
		/// </summary>
		public static int GetSendCodeId()
		{
			return (Decode.GetParam(SEND_CODE_ID));
		}

		/// <summary>
		///  This parameter specifies the label prefix ASCII code.
		/// </summary>
		[Obsolete("Use GetLabelPrefixString()")]
        public static int GetLabelPrefix()
		{
			// This reads the same id, LABEL_PREFIX, that GetLabelPrefixString reads, so the two
			// getters show one setting in two forms.
			return (Decode.GetParam(LABEL_PREFIX));
		}

		/// <summary>
		/// This parameter specifies the label prefix string.
		/// </summary>
		public static String GetLabelPrefixString()
		{
			String label;
			// A false result from GetParamString becomes an empty string, so a caller cannot tell
			// a failed read from a prefix that is really empty.
			if (!Decode.GetParamString(LABEL_PREFIX, out label))
				label = String.Empty;
			// The result is never null: it is either what GetParamString gave back or
			// String.Empty.
			return label;
		}

		/// <summary>
		/// This parameter specifies the label suffix ASCII code.
		/// </summary>
		[Obsolete("Use GetLabelSuffixString()")]
        public static int GetLabelSuffix()
		{
			// This uses the same LABEL_SUFFIX id as the string getter, so changing the suffix
			// through either form affects both.
			return (Decode.GetParam(LABEL_SUFFIX));
		}

		/// <summary>
		/// This parameter specifies the label suffix string.
		/// </summary>
		public static String GetLabelSuffixString()
		{
			String label;
			// A failed read becomes an empty string, just as with the prefix, so an empty result
			// does not prove the suffix is unset.
			if (!Decode.GetParamString(LABEL_SUFFIX, out label))
				label = String.Empty;
			return label;
		}

		/// <summary>
		/// This command specifies the value of the label separator.
		/// </summary>
		[Obsolete("Use GetLabelSeparatorString()")]
        public static int GetLabelSeparator()
		{
			// This shares the LABEL_SEPARATOR id with GetLabelSeparatorString.
			return (Decode.GetParam(LABEL_SEPARATOR));
		}

		/// <summary>
		/// This command specifies the value of the label separator string.
		/// </summary>
		public static String GetLabelSeparatorString()
		{
			String label;
			// A failed read becomes String.Empty here too, so an empty separator and a failed read
			// look the same to the caller.
			if (!Decode.GetParamString(LABEL_SEPARATOR, out label))
				label = String.Empty;
			return label;
		}

		/// <summary>
		/// This command specifies the imager's timeout value in milliseconds.
		/// </summary>
		public static int GetTargetTimeout()
		{
			return (Decode.GetParam(TARGET_TIMEOUT));
		}

		/// <summary>
		/// This command specifies the delay time after a "no decode" imager
		/// parameter command.
		/// Not supported
		/// </summary>
		public static int GetTargetReleaseTime()
		{
			return (Decode.GetParam(TARGET_RELEASE_TIME));
		}

		/// <summary>
		/// This command sets the imager brightness for the +2 (very
		/// bright) thru -2 (very dark) scene conditions. Six different
		/// settings are configurable.
		/// </summary>
		[Obsolete("Parameter not supported")]
        public static int GetImagerBrightness()
		{
			// This is obsolete and unsupported, yet it still calls Decode.GetParam.
			return (Decode.GetParam(IMAGER_BRIGHTNESS));
		}

		/// <summary>
		/// This parameter specifies whether to replace a value 29 (group
		/// separator) with a "\"
		/// </summary>
		public static int GetGSSubstitution()
		{
			return (Decode.GetParam(GS_SUBSTITUTION));
		}

		/// <summary>
		/// This parameter specifies the imager decode timout value.
		/// <p>
		/// This is the amount of time the scanner waits to decode the full label.
		/// </p>
		/// </summary>
		public static int GetDecodeTimeout()
		{
			return (Decode.GetParam(DECODE_TIMEOUT));
		}

		/// <summary>
		/// This command specifies the time in microseconds required between
		/// different good read occurrences in order to be considered valid.
		/// </summary>
		public static int GetGoodReadInterval()
		{
			return (Decode.GetParam(GOOD_READ_INTERVAL));
		}

		/// <summary>This controls input to the Label Programming software.</summary>
		public static int GetLabelProgEnable()
		{
			return (Decode.GetParam(LABEL_PROG_ENABLE));
		}

		/// <summary>
		/// This command controls the startup sounds and beeping sequences.
		/// <p>
		/// If this setting is TRUE, the rear emitter makes sounds and beeping
		/// sequences. If it is FALSE, these are muted.
		/// </p>
		/// </summary>
		public static int GetBeeperVolume()
		{
			return (Decode.GetParam(BEEPER_VOLUME));
		}




      /// <summary>
      /// This parameter specifies whether the device is configured to work in
      /// source or sink (pass-through) mode.
      /// </summary>
      public static bool SetLongRangeInputMode(int mode)
      {
          // The mode is passed through unchecked, and the bool is the only sign of success.
          return Decode.SetParam(LONG_RANGE_INPUT_MODE, mode);
      }

		/// <summary>This controls the Long Range Red Spot.</summary>
		public static bool SetLongRangeEnableSpot(int enable)
		{
			return (Decode.SetParam(LONG_RANGE_ENABLE_SPOT, enable));
		} // end method

		/// <summary>
		/// This controls the Long Range ThruVision Beam. This option might be
		/// referred to as Imager Illuminate.
		/// </summary>
		public static bool SetImagerIlluminateEnable(int enable)
		{
			return (Decode.SetParam(IMAGER_ILLUMINATE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This parameter configures the imager's reading mode.
		/// <p>
		/// Mode 0 : The aimer is normally low and the imager performs the timeout
		/// at the first barcode decoded.
		/// </p>
		/// <p>
		/// Mode 1 : The aimer is normally high and the timeout is triggered only
		/// via a serial command or at the second barcode decoded. A red Good Read
		/// LED illuminates when it reaches the first barcode and continuously
		/// decodes this first symbol, until any key is pressed.
		/// </p>
		/// 
		/// </summary>
		public static bool SetTargetMode(int enable)
		{
			// Mode 0 or 1 is expected, but this method does not check it.
			return (Decode.SetParam(TARGET_MODE, enable));
		} // end method

		/// <summary>
		/// This controls picket fence mode for reading barcodes.
		/// <p>
		/// If this setting is TRUE, picket fence mode is enabled. If it is FALSE,
		/// picket fence mode is disabled.
		/// </p>
		/// </summary>
		[Obsolete("Use SetPicklistEnable(int enable)")]
        public static bool SetPickEnable(int enable)
		{
			// This writes the same PICKLIST_ENABLE id as SetPicklistEnable, so the two methods
			// behave the same.
			return (Decode.SetParam(PICKLIST_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls picket fence mode for reading barcodes.
		/// <p>
		/// If this setting is TRUE, picket fence mode is enabled. If it is FALSE,
		/// picket fence mode is disabled.
		/// </p>
		/// </summary>
		public static bool SetPicklistEnable(int enable)
		{
			// This has the same effect as the obsolete SetPickEnable, because both write
			// PICKLIST_ENABLE.
			return (Decode.SetParam(PICKLIST_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls the LED target illumination.
		/// <p>
		/// If this setting is TRUE, the Red LED target illumination is on. If it
		/// is FALSE, the LED target illumination is off.
		/// </p>
		/// <p>
		/// If this setting is 2, the red target LED will flash at the start of
		/// the read cycle.
		/// </p>
		/// </summary>
		public static bool SetTargetModeEnable(int enable)
		{
			// Besides true and false, the value 2 selects a flash at the start of the read cycle.
			return (Decode.SetParam(TARGET_MODE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls the Good Read LED.
		/// <p>
		/// If this setting is TRUE, the Good Read LED turns on briefly to provide
		/// operator good-label read success indication. If it is FALSE, the Good
		/// Read LED is disabled.
		/// </p>
		/// </summary>
		public static bool SetGoodReadEnable(int enable)
		{
			return (Decode.SetParam(GOOD_READ_ENABLE, enable));
		} // end method

		/// <summary>This controls the Long Range Green Spot.</summary>
		public static bool SetGreenSpotEnable(int enable)
		{
			return (Decode.SetParam(GREEN_SPOT_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls good read vibration.
		/// <p>
		/// If this setting is TRUE, the decode trigger activates the vibration
		/// pager motor for good read indication. If it is FALSE, the vibration
		/// pager motor does not provide good read indication.
		/// </p>
		/// </summary>
		public static bool SetGoodReadVibrateEnable(int enable)
		{
			return (Decode.SetParam(GOOD_READ_VIBRATE_ENABLE, enable));
		} // end method

		/// <summary>
		/// Not supported
		/// </summary>
		public static bool SetGoodReadLEDEnable(int enable)
		{
			// This is documented as not supported, but it still writes GOOD_READ_LED_ENABLE.
			return (Decode.SetParam(GOOD_READ_LED_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command instructs the scanner to remove non-printable
		/// characters from the scan string so that the output can be
		/// interpreted by an application that otherwise might have problems
		/// with non-printable characters.
		/// </summary>
		public static bool SetRemoveNonPrintableChars(int enable)
		{
			return (Decode.SetParam(REMOVE_NON_PRINTABLE_CHARS, enable));
		} // end method

		/// <summary>
		/// This parameter specifies the number of sequential good reads for a
		/// successful decode.
		/// </summary>
		public static bool SetGoodReadCount(int val)
		{
			// The count is passed through unchecked, so zero or negative values reach Decode as
			// given.
			return (Decode.SetParam(GOOD_READ_COUNT, val));
		} // end method

		/// <summary>
		/// This parameter specifies the type of good read tone.
		/// <p>
		/// Type 0 sounds a brief, high tone on a good read. Type 1 produces a
		/// more distinct (somewhat longer) tone after a good read. Types 2 - 7
		/// are variations of types 0 and 1. Type 15 is the current user
		/// configured good read tone.
		/// </p>
		/// </summary>
		public static bool SetGoodReadTone(int val)
		{
			// Tone types are 0 to 7 and 15. Other values are passed on unchecked.
			return (Decode.SetParam(GOOD_READ_TONE, val));
		} // end method

		/// <summary>
		/// This command spedifies the length of time the Good Read LED remains
		/// lit. The value is approximately 1ms per count.
		/// </summary>
		public static bool SetGoodReadDuration(int val)
		{
			// The value is in counts of roughly 1 ms, so 100 gives about 100 ms of LED time.
			return (Decode.SetParam(GOOD_READ_DURATION, val));
		} // end method

		/// <summary>
		/// This parameter specifies the number of sequential imager good reads
		/// of a bar code that the device should wait before turning on the
		/// Long Range Red Spot. The value is approximately 1ms per count.
		/// </summary>
		public static bool SetLongRangeSpotTime(int val)
		{
			// The value is passed to Decode without scaling.
			return (Decode.SetParam(LONG_RANGE_SPOT_TIME, val));
		} // end method

		/// <summary>
		/// This parameter specifies the number of milliseconds the device should
		/// wait after not reading a bar code before turning off the
		/// Long Range Red Spot.
		/// </summary>
		public static bool SetLongRangeReleaseTime(int val)
		{
			return (Decode.SetParam(LONG_RANGE_RELEASE_TIME, val));
		} // end method

		/// <summary>
		/// Include codeID characters at the beginning of the label.
		/// </summary>
		public static bool SetSendCodeId(int val)
		{
			return (Decode.SetParam(SEND_CODE_ID, val));
		} // end method

		/// <summary>
		/// This parameter specifies the label prefix ASCII code.
		/// </summary>
		[Obsolete("Use SetLabelPrefix(String prefix)")]
		public static bool SetLabelPrefix(int ch)
		{
			// This writes the same LABEL_PREFIX id as the string overload, so the last call made
			// decides the prefix.
			return (Decode.SetParam(LABEL_PREFIX, ch));
		} // end method

		/// <summary>
		/// This parameter specifies the label prefix string.
		/// </summary>
		public static bool SetLabelPrefix(String prefix)
		{
			// The string goes to SetParamString unchecked, so any null or length rule is left to
			// Decode.
			return (Decode.SetParamString(LABEL_PREFIX, prefix));
		} // end method

		/// <summary>
		/// This parameter specifies the label suffix ASCII code.
		/// </summary>
		[Obsolete("Use SetLabelSuffix(String suffix)")]
		public static bool SetLabelSuffix(int ch)
		{
			// This shares LABEL_SUFFIX with the string overload, and whichever is called last
			// wins.
			return (Decode.SetParam(LABEL_SUFFIX, ch));
		} // end method

		/// <summary>
		/// This parameter specifies the label suffix string.
		/// </summary>
		public static bool SetLabelSuffix(String suffix)
		{
			// The suffix string is passed on as given, with no null or length check in this class.
			return (Decode.SetParamString(LABEL_SUFFIX, suffix));
		} // end method

		/// <summary>
		/// This command specifies the value of the label separator.
		/// </summary>
		[Obsolete("Use SetLabelSeparator(String separator)")]
		public static bool SetLabelSeparator(int ch)
		{
			// This writes the same LABEL_SEPARATOR id as the string overload.
			return (Decode.SetParam(LABEL_SEPARATOR, ch));
		} // end method

		/// <summary>
		/// This command specifies the value of the label separator string.
		/// </summary>
		public static bool SetLabelSeparator(String separator)
		{
			// The separator string is passed to Decode unchanged.
			return (Decode.SetParamString(LABEL_SEPARATOR, separator));
		} // end method

		/// <summary>
		/// This command specifies the imager's timeout value in milliseconds.
		/// </summary>
		public static bool SetTargetTimeout(int value)
		{
			// The value is in milliseconds and is passed through without scaling, so 3000 means
			// about 3 s.
			return (Decode.SetParam(TARGET_TIMEOUT, value));
		} // end method

		/// <summary>
		/// This command specifies the delay time after a "no decode" imager
		/// parameter command.
		/// </summary>
		public static bool SetTargetReleaseTime(int value)
		{
			// This setter does not carry the "Not supported" note that its constant and getter
			// have, but it writes the same id.
			return (Decode.SetParam(TARGET_RELEASE_TIME, value));
		} // end method

		/// <summary>
		/// This command sets the imager brightness for the +2 (very
		/// bright) thru -2 (very dark) scene conditions. Six different
		/// settings are configurable.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static bool SetImagerBrightness(int value)
		{
			// This is obsolete, yet the write is still sent to Decode.
			return (Decode.SetParam(IMAGER_BRIGHTNESS, value));
		} // end method

		/// <summary>
		/// This parameter specifies whether to replace a value 29 (group
		/// separator) with a "\"
		/// </summary>
		public static bool SetGSSubstitution(int ch)
		{
			// The value is sent as is, and any range check is left to Decode.
			return (Decode.SetParam(GS_SUBSTITUTION, ch));
		} // end method

		/// <summary>
		/// This parameter specifies the imager decode timout value.
		/// <p>
		/// This is the amount of time the scanner waits to decode the full label.
		/// </p>
		/// </summary>
		public static bool SetDecodeTimeout(int value)
		{
			return (Decode.SetParam(DECODE_TIMEOUT, value));
		} // end method

		/// <summary>
		/// This command specifies the time in microseconds required between
		/// different good read occurrences in order to be considered valid.
		/// </summary>
		public static bool SetGoodReadInterval(int value)
		{
			// This value is in microseconds, unlike the millisecond timeouts, so 1000 is 1 ms.
			return (Decode.SetParam(GOOD_READ_INTERVAL, value));
		} // end method

		/// <summary>This controls input to the Label Programming software.</summary>
		public static bool SetLabelProgEnable(int enable)
		{
			return (Decode.SetParam(LABEL_PROG_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command controls the startup sounds and beeping sequences.
		/// <p>
		/// If this setting is TRUE, the rear emitter makes sounds and beeping
		/// sequences. If it is FALSE, these are muted.
		/// </p>
		/// </summary>
		public static bool SetBeeperVolume(int enable)
		{
			// The setting is on or off and the name's wording about volume does not matter here: a
			// true value enables the sounds and a false value mutes them.
			return (Decode.SetParam(BEEPER_VOLUME, enable));
		} // end method

		/// <summary>
		/// This command sets all parameters to the minimum value.
		/// </summary>
		public static bool SetDefaultsMinimum()
		{
			// The command id alone picks the action. The value sent is always 0.
			return (Decode.SetParam(DEFAULTS_MINIMUM, 0));
		} // end method

		/// <summary>
		/// This command sets all parameters to the maximum value.
		/// </summary>
		public static bool SetDefaultsMaximum()
		{
			// As with the other defaults commands, only the id matters here and 0 is sent as the
			// value.
			return (Decode.SetParam(DEFAULTS_MAXIMUM, 0));
		} // end method

		/// <summary>
		/// This command sets all parameters to the factory defaults.
		/// </summary>
		public static bool SetDefaultsFactory()
		{
			// Factory defaults are requested by id, with a fixed value of 0.
			return (Decode.SetParam(DEFAULTS_FACTORY, 0));
		} // end method

		/// <summary>
		/// This command specifies to use the settings in the registry for the
		/// parameters that normally are pushed to the system or tried at start up.
		/// </summary>
		public static bool SetDefaultsRegistry()
		{
			// The registry defaults command uses the fixed value 0 as well.
			return (Decode.SetParam(DEFAULTS_REGISTRY, 0));
		} // end method

		/// <summary>
		/// This command specifies to exit the system and restore parameters that
		/// normally are pushed to the system or tried at start up as described in
		/// the registry.
		/// </summary>
		public static bool RestoreParameters()
		{
			// This sends EXIT_AND_RESTORE with the value 0. The result only tells whether the
			// command was accepted.
			return (Decode.SetParam(EXIT_AND_RESTORE, 0));
		} // end method

		/// <summary>
		/// This command specifies to commit changes before exiting.
		/// </summary>
		public static bool CommitParameters()
		{
			// This sends EXIT_AND_COMMIT with 0. No wrapper in this class sends EXIT_AND_SAVE.
			return (Decode.SetParam(EXIT_AND_COMMIT, 0));
		} // end method

		/// <summary>
		/// This controls the ability to read Code 39 bar code symbols.
		/// If this setting is TRUE, Code 39 bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetCode39Enable()
		{
			return (Decode.GetParam(CODE39_ENABLE));
		} // end method

		/// <summary>This controls the Code 39 correlation level.</summary>
		public static int GetCode39Level()
		{
			return (Decode.GetParam(CODE39_LEVEL));
		} // end method

		/// <summary>This controls the Code 39 check-character verification.</summary>
		public static int GetCode39EnableCheck()
		{
			return (Decode.GetParam(CODE39_ENABLE_CHECK));
		} // end method

		/// <summary>
		/// This controls the sending of a valid Code 39 check-character after
		/// decoding a bar code symbol.
		/// </summary>
		public static int GetCode39SendCheck()
		{
			return (Decode.GetParam(CODE39_SEND_CHECK));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// Not supported
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static int GetCode39Concatenate()
		{
			// This is marked obsolete as unsupported but still sends the read to Decode.
			return (Decode.GetParam(CODE39_CONCATENATE));
		} // end method

		/// <summary>This controls the Code 39 full ASCII decoding mode.</summary>
		public static int GetCode39FullASCII()
		{
			return (Decode.GetParam(CODE39_FULL_ASCII));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for
		/// a valid symbol to be read.
		/// </summary>
		public static int GetCode39MinLength()
		{
			return (Decode.GetParam(CODE39_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCode39MaxLength()
		{
			return (Decode.GetParam(CODE39_MAX_LENGTH));
		} // end method

		/// <summary>
		///  This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static int GetCode39Redundancy()
		{
			return (Decode.GetParam(CODE39_REDUNDANCY));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// Code 39 bar code symbols.
		/// </summary>
		public static int GetCode39UserID()
		{
			return (Decode.GetParam(CODE39_USER_ID));
		} // end method

		/// <summary>
		/// This controls the ability to read Code 39 bar code symbols.
		/// </summary>
		public static bool SetCode39Enable(int enable)
		{
			// Any nonzero value is passed through as given. The meaning of values other than 0 and
			// 1 is left to Decode.
			return (Decode.SetParam(CODE39_ENABLE, enable));
		} // end method

		/// <summary>This controls the Code 39 correlation level.</summary>
		public static bool SetCode39Level(int enable)
		{
			// The value goes to CODE39_LEVEL, despite the parameter being named enable.
			return (Decode.SetParam(CODE39_LEVEL, enable));
		} // end method

		/// <summary>This controls the Code 39 check-character verification.</summary>
		public static bool SetCode39EnableCheck(int enable)
		{
			return (Decode.SetParam(CODE39_ENABLE_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls the sending of a valid Code 39 check-character after
		/// decoding a bar code symbol.
		/// </summary>
		public static bool SetCode39SendCheck(int enable)
		{
			return (Decode.SetParam(CODE39_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// Not supported
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static bool SetCode39Concatenate(int enable)
		{
			// This is marked obsolete but still sends the write, and the result comes from Decode.
			return (Decode.SetParam(CODE39_CONCATENATE, enable));
		} // end method

		/// <summary>This controls the Code 39 full ASCII decoding mode.</summary>
		public static bool SetCode39FullASCII(int enable)
		{
			return (Decode.SetParam(CODE39_FULL_ASCII, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for
		/// a valid symbol to be read.
		/// </summary>
		public static bool SetCode39MinLength(int val)
		{
			return (Decode.SetParam(CODE39_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCode39MaxLength(int val)
		{
			return (Decode.SetParam(CODE39_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetCode39Redundancy(int val)
		{
			return (Decode.SetParam(CODE39_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// Code 39 bar code symbols.
		/// </summary>
		public static bool SetCode39UserID(int ch)
		{
			// Identifier values are forwarded as ints with no character check.
			return (Decode.SetParam(CODE39_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetCode39MinMaxLength(int min, int max)
		{
			// Min is written before max. If min fails, the method returns false at once and max is
			// never sent.
			if (!Decode.SetParam(CODE39_MIN_LENGTH, min))
				return false;
			// When this second write fails, the new min is already in place and is not rolled
			// back, so the result is false with only half the change applied.
			return (Decode.SetParam(CODE39_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This parameter controls the ability to read Triopic bar code symbols.
		/// If this setting is TRUE, Triopic bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetTriopticEnable()
		{
			return (Decode.GetParam(TRIOPTIC_ENABLE));
		} // end method

		/// <summary>
		/// This controls the Triopic correlation level.
		/// </summary>
		public static int GetTriopticLevel()
		{
			return (Decode.GetParam(TRIOPTIC_LEVEL));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetTriopticRedundancy()
		{
			return (Decode.GetParam(TRIOPTIC_REDUNDANCY));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// Triopic bar code symbols.
		/// </summary>
		public static int GetTriopticUserID()
		{
			return (Decode.GetParam(TRIOPTIC_USER_ID));
		} // end method

		/// <summary>
		/// This parameter controls the ability to read Triopic bar code symbols.
		/// </summary>
		public static bool SetTriopticEnable(int enable)
		{
			return (Decode.SetParam(TRIOPTIC_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls the Triopic correlation level.
		/// </summary>
		public static bool SetTriopticLevel(int enable)
		{
			return (Decode.SetParam(TRIOPTIC_LEVEL, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetTriopticRedundancy(int val)
		{
			return (Decode.SetParam(TRIOPTIC_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// Triopic bar code symbols.
		/// </summary>
		public static bool SetTriopticUserID(int ch)
		{
			return (Decode.SetParam(TRIOPTIC_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether Pharmacy Code 39 bar code symbols are readable.
		/// If this setting is TRUE, the symbols are readable. If it is FALSE,
		/// the symbols are not readable.
		/// </summary>
		public static int GetPharma39Enable()
		{
			return (Decode.GetParam(PHARMA39_ENABLE));
		} // end method

		/// <summary>
		/// This controls the sending of a valid Pharmacode 39 check character
		/// after decoding a barcode symbol.
		/// </summary>
		public static int GetPharma39SendCheck()
		{
			return (Decode.GetParam(PHARMA39_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls the sending of the start/stop for Pharmacode 39 bar code
		/// symbols.
		/// </summary>
		public static int GetPharma39SendStart()
		{
			return (Decode.GetParam(PHARMA39_SEND_START));
		} // end method

		/// <summary>
		/// This selects the identifier code for Pharmacode 39 bar code symbols.
		/// </summary>
		public static int GetPharma39UserID()
		{
			return (Decode.GetParam(PHARMA39_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Pharmacy Code 39 bar code symbols are readable.
		/// </summary>
		public static bool SetPharma39Enable(int enable)
		{
			return (Decode.SetParam(PHARMA39_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls the sending of a valid Pharmacode 39 check character
		/// after decoding a barcode symbol.
		/// </summary>
		public static bool SetPharma39SendCheck(int enable)
		{
			return (Decode.SetParam(PHARMA39_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls the sending of the start/stop for Pharmacode 39 bar code
		/// symbols.
		/// </summary>
		public static bool SetPharma39SendStart(int enable)
		{
			return (Decode.SetParam(PHARMA39_SEND_START, enable));
		} // end method

		/// <summary>
		/// This selects the identifier code for Pharmacode 39 bar code symbols.
		/// </summary>
		public static bool SetPharma39UserID(int ch)
		{
			return (Decode.SetParam(PHARMA39_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether S-2 of 5 bar code symbols are readable.
		/// If this setting is TRUE, S-2 of 5 bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetS25Enable()
		{
			return (Decode.GetParam(S25_ENABLE));
		} // end method

		/// <summary>This controls the S-2 of 5 correlation level.</summary>
		public static int GetS25Level()
		{
			return (Decode.GetParam(S25_LEVEL));
		} // end method

		/// <summary>This controls the S-2 of 5 check-character verification.</summary>
		public static int GetS25EnableCheck()
		{
			return (Decode.GetParam(S25_ENABLE_CHECK));
		} // end method

		/// <summary>
		/// This controls sending of a valid S-2 of 5 bar code check character
		/// after decoding a bar code symbol.
		/// </summary>
		public static int GetS25SendCheck()
		{
			return (Decode.GetParam(S25_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls the S-2 of 5 two bar code start pattern.
		/// If this setting is TRUE, all S-2 of 5 codes that have a 2 bar start
		/// pattern are readable.
		/// </summary>
		public static int GetS252BarStart()
		{
			return (Decode.GetParam(S25_2_BAR_START));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetS25MinLength()
		{
			return (Decode.GetParam(S25_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetS25MaxLength()
		{
			return (Decode.GetParam(S25_MAX_LENGTH));
		} // end method

		/// <summary>
		/// Specifies how many times the scanner should decode the symbol before
		/// reporting the results.
		/// </summary>
		public static int GetS25Redundancy()
		{
			return (Decode.GetParam(S25_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for s 2 of 5 bar code symbols. 
		/// </summary>
		public static int GetS25UserID()
		{
			return (Decode.GetParam(S25_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether S-2 of 5 bar code symbols are readable.
		/// </summary>
		public static bool SetS25Enable(int enable)
		{
			return (Decode.SetParam(S25_ENABLE, enable));
		} // end method

		/// <summary>This controls the S-2 of 5 correlation level.</summary>
		public static bool SetS25Level(int enable)
		{
			return (Decode.SetParam(S25_LEVEL, enable));
		} // end method

		/// <summary>This controls the S-2 of 5 check-character verification.</summary>
		public static bool SetS25EnableCheck(int enable)
		{
			return (Decode.SetParam(S25_ENABLE_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls sending of a valid S-2 of 5 bar code check character
		/// after decoding a bar code symbol.
		/// </summary>
		public static bool SetS25SendCheck(int enable)
		{
			return (Decode.SetParam(S25_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls the S-2 of 5 two bar code start pattern.
		/// </summary>
		public static bool SetS252BarStart(int enable)
		{
			return (Decode.SetParam(S25_2_BAR_START, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetS25MinLength(int val)
		{
			return (Decode.SetParam(S25_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetS25MaxLength(int val)
		{
			return (Decode.SetParam(S25_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// Specifies how many times the scanner should decode the symbol before
		/// reporting the results.
		/// </summary>
		public static bool SetS25Redundancy(int val)
		{
			return (Decode.SetParam(S25_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for s 2 of 5 bar code symbols. 
		/// </summary>
		public static bool SetS25UserID(int ch)
		{
			return (Decode.SetParam(S25_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetS25MinMaxLength(int min, int max)
		{
			// Min goes first and a failure stops before max. A failed max write leaves the new min
			// in place.
			if (!Decode.SetParam(S25_MIN_LENGTH, min))
				return false;
			// A false result here can mean min was changed and max was not.
			return (Decode.SetParam(S25_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Matrix 2 of 5 bar code symbols are readable.
		/// If this setting is TRUE, Matrix 2 of 5 codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetM25Enable()
		{
			return (Decode.GetParam(M25_ENABLE));
		} // end method

		/// <summary>This controls the matrix 2 of 5 correlation level.</summary>
		public static int GetM25Level()
		{
			return (Decode.GetParam(M25_LEVEL));
		} // end method

		/// <summary>
		/// This controls the matrix 2 of 5 check-character verification.
		/// </summary>
		public static int GetM25EnableCheck()
		{
			return (Decode.GetParam(M25_ENABLE_CHECK));
		} // end method

		/// <summary>
		/// This controls the sending of a valid matrix 2 of 5 check character
		/// after decoding a bar code symbol.
		/// </summary>
		public static int GetM25SendCheck()
		{
			return (Decode.GetParam(M25_SEND_CHECK));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetM25MinLength()
		{
			return (Decode.GetParam(M25_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetM25MaxLength()
		{
			return (Decode.GetParam(M25_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetM25Redundancy()
		{
			return (Decode.GetParam(M25_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for matrix 2 of 5 bar code symbols.
		/// </summary>
		public static int GetM25UserID()
		{
			return (Decode.GetParam(M25_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Matrix 2 of 5 bar code symbols are readable.
		/// </summary>
		public static bool SetM25Enable(int enable)
		{
			return (Decode.SetParam(M25_ENABLE, enable));
		} // end method

		/// <summary>This controls the matrix 2 of 5 correlation level.</summary>
		public static bool SetM25Level(int enable)
		{
			return (Decode.SetParam(M25_LEVEL, enable));
		} // end method

		/// <summary>
		/// This controls the matrix 2 of 5 check-character verification.
		/// </summary>
		public static bool SetM25EnableCheck(int enable)
		{
			return (Decode.SetParam(M25_ENABLE_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls the sending of a valid matrix 2 of 5 check character
		/// after decoding a bar code symbol.
		/// </summary>
		public static bool SetM25SendCheck(int enable)
		{
			return (Decode.SetParam(M25_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetM25MinLength(int val)
		{
			return (Decode.SetParam(M25_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetM25MaxLength(int val)
		{
			return (Decode.SetParam(M25_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetM25Redundancy(int val)
		{
			return (Decode.SetParam(M25_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for matrix 2 of 5 bar code symbols.
		/// </summary>
		public static bool SetM25UserID(int ch)
		{
			return (Decode.SetParam(M25_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetM25MinMaxLength(int min, int max)
		{
			// Min is written before max, and a failure on min skips max altogether.
			if (!Decode.SetParam(M25_MIN_LENGTH, min))
				return false;
			// There is no rollback of min if this max write fails.
			return (Decode.SetParam(M25_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Interleaved 2 of 5 bar code symbols are readable.
		/// If this setting is TRUE, the symbols are readable. If it is FALSE,
		/// the symbols are not readable.
		/// </summary>
		public static int GetI25Enable()
		{
			return (Decode.GetParam(I25_ENABLE));
		} // end method

		/// <summary>This controls the Interleaved 2 of 5 correlation level.</summary>
		public static int GetI25Level()
		{
			return (Decode.GetParam(I25_LEVEL));
		} // end method

		/// <summary>
		/// This controls the Interleaved 2 of 5 check-character verification.
		/// </summary>
		public static int GetI25EnableCheck()
		{
			return (Decode.GetParam(I25_ENABLE_CHECK));
		} // end method

		/// <summary>
		/// This controls sending of a valid Interleaved 2 of 5 check-character
		/// after a bar code symbol has been decoded.
		/// </summary>
		public static int GetI25SendCheck()
		{
			return (Decode.GetParam(I25_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls whether to increase the Interleaved 2 of 5 length when
		/// a leading zero is inserted.
		/// </summary>
		public static int GetI25CaseCode()
		{
			return (Decode.GetParam(I25_CASE_CODE));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetI25MinLength()
		{
			return (Decode.GetParam(I25_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetI25MaxLength()
		{
			return (Decode.GetParam(I25_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetI25Redundancy()
		{
			return (Decode.GetParam(I25_REDUNDANCY));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// interleave 2 of 5 bar code symbols.
		/// </summary>
		public static int GetI25UserID()
		{
			return (Decode.GetParam(I25_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Interleaved 2 of 5 bar code symbols are readable.
		/// </summary>
		public static bool SetI25Enable(int enable)
		{
			return (Decode.SetParam(I25_ENABLE, enable));
		} // end method

		/// <summary>This controls the Interleaved 2 of 5 correlation level.</summary>
		public static bool SetI25Level(int enable)
		{
			return (Decode.SetParam(I25_LEVEL, enable));
		} // end method

		/// <summary>
		/// This controls the Interleaved 2 of 5 check-character verification.
		/// </summary>
		public static bool SetI25EnableCheck(int enable)
		{
			return (Decode.SetParam(I25_ENABLE_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls sending of a valid Interleaved 2 of 5 check-character
		/// after a bar code symbol has been decoded.
		/// </summary>
		public static bool SetI25SendCheck(int enable)
		{
			return (Decode.SetParam(I25_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls whether to increase the Interleaved 2 of 5 length when
		/// a leading zero is inserted.
		/// </summary>
		public static bool SetI25CaseCode(int enable)
		{
			return (Decode.SetParam(I25_CASE_CODE, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetI25MinLength(int val)
		{
			return (Decode.SetParam(I25_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetI25MaxLength(int val)
		{
			return (Decode.SetParam(I25_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetI25Redundancy(int val)
		{
			return (Decode.SetParam(I25_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// interleave 2 of 5 bar code symbols.
		/// </summary>
		public static bool SetI25UserID(int ch)
		{
			return (Decode.SetParam(I25_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetI25MinMaxLength(int min, int max)
		{
			// The same short-circuit order applies here: min first, and max only if min succeeded.
			if (!Decode.SetParam(I25_MIN_LENGTH, min))
				return false;
			// A false result here still leaves the min set by the line before.
			return (Decode.SetParam(I25_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Codabar bar code symbols are readable. If this
		/// setting is TRUE, Codabar bar codes are readable. If it is FALSE,
		/// these symbols are not readable.
		/// </summary>
		public static int GetCodabarEnable()
		{
			return (Decode.GetParam(CODABAR_ENABLE));
		} // end method

		/// <summary>This controls the Codabar correlation level.</summary>
		public static int GetCodabarLevel()
		{
			return (Decode.GetParam(CODABAR_LEVEL));
		} // end method

		/// <summary>
		/// This controls the Codabar check-character verification.
		/// </summary>
		public static int GetCodabarEnableCheck()
		{
			return (Decode.GetParam(CODABAR_ENABLE_CHECK));
		} // end method

		/// <summary>
		/// This controls the sending of the Codabar check character after
		/// decoding a valid bar code symbol.
		/// </summary>
		public static int GetCodabarSendCheck()
		{
			return (Decode.GetParam(CODABAR_SEND_CHECK));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static int GetCodabarConcatenate()
		{
			return (Decode.GetParam(CODABAR_CONCATENATE));
		} // end method

		/// <summary>
		/// This determines how to handle transmission of Codabar start and stop
		/// characters.
		/// </summary>
		public static int GetCodabarSendStart()
		{
			return (Decode.GetParam(CODABAR_SEND_START));
		} // end method

		/// <summary>This determines how to handle CLSI editing.</summary>
		public static int GetCodabarCLSI()
		{
			return (Decode.GetParam(CODABAR_CLSI));
		} // end method

		/// <summary>
		/// This determines whether Codabar symbols with wide bar or space gaps
		/// are readable. 
		/// </summary>
		public static int GetCodabarWideGaps()
		{
			return (Decode.GetParam(CODABAR_WIDE_GAPS));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCodabarMinLength()
		{
			return (Decode.GetParam(CODABAR_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCodabarMaxLength()
		{
			return (Decode.GetParam(CODABAR_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetCodabarRedundancy()
		{
			return (Decode.GetParam(CODABAR_REDUNDANCY));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// codabar bar code symbols.
		/// </summary>
		public static int GetCodabarUserID()
		{
			return (Decode.GetParam(CODABAR_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Codabar bar code symbols are readable.
		/// </summary>
		public static bool SetCodabarEnable(int enable)
		{
			return (Decode.SetParam(CODABAR_ENABLE, enable));
		} // end method

		/// <summary>This controls the Codabar correlation level.</summary>
		public static bool SetCodabarLevel(int enable)
		{
			return (Decode.SetParam(CODABAR_LEVEL, enable));
		} // end method

		/// <summary>
		/// This controls the Codabar check-character verification.
		/// </summary>
		public static bool SetCodabarEnableCheck(int enable)
		{
			return (Decode.SetParam(CODABAR_ENABLE_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls the sending of the Codabar check character after
		/// decoding a valid bar code symbol.
		/// </summary>
		public static bool SetCodabarSendCheck(int enable)
		{
			return (Decode.SetParam(CODABAR_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static bool SetCodabarConcatenate(int enable)
		{
			return (Decode.SetParam(CODABAR_CONCATENATE, enable));
		} // end method

		/// <summary>
		/// This determines how to handle transmission of Codabar start and stop
		/// characters.
		/// </summary>
		public static bool SetCodabarSendStart(int enable)
		{
			return (Decode.SetParam(CODABAR_SEND_START, enable));
		} // end method

		/// <summary>This determines how to handle CLSI editing.</summary>
		public static bool SetCodabarCLSI(int enable)
		{
			return (Decode.SetParam(CODABAR_CLSI, enable));
		} // end method

		/// <summary>
		/// This determines whether Codabar symbols with wide bar or space gaps
		/// are readable. 
		/// </summary>
		public static bool SetCodabarWideGaps(int enable)
		{
			return (Decode.SetParam(CODABAR_WIDE_GAPS, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCodabarMinLength(int val)
		{
			return (Decode.SetParam(CODABAR_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCodabarMaxLength(int val)
		{
			return (Decode.SetParam(CODABAR_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetCodabarRedundancy(int val)
		{
			return (Decode.SetParam(CODABAR_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// codabar bar code symbols.
		/// </summary>
		public static bool SetCodabarUserID(int ch)
		{
			return (Decode.SetParam(CODABAR_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetCodabarMinMaxLength(int min, int max)
		{
			// If min is rejected, max is left untouched and the method returns false.
			if (!Decode.SetParam(CODABAR_MIN_LENGTH, min))
				return false;
			// A failed max write returns false after min has already changed.
			return (Decode.SetParam(CODABAR_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Code 93 symbols are readable. If this setting 
		/// is TRUE, Code 93 symbols are readable. If it is FALSE, these symbols
		/// are not readable.
		/// </summary>
		public static int GetCode93Enable()
		{
			return (Decode.GetParam(CODE93_ENABLE));
		} // end method

		/// <summary>This controls the code 93 correlation level.</summary>
		public static int GetCode93Level()
		{
			return (Decode.GetParam(CODE93_LEVEL));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCode93MinLength()
		{
			return (Decode.GetParam(CODE93_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCode93MaxLength()
		{
			return (Decode.GetParam(CODE93_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetCode93Redundancy()
		{
			return (Decode.GetParam(CODE93_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Code 93 bar code symbols.
		/// </summary>
		public static int GetCode93UserID()
		{
			return (Decode.GetParam(CODE93_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Code 93 symbols are readable.
		/// </summary>
		public static bool SetCode93Enable(int enable)
		{
			return (Decode.SetParam(CODE93_ENABLE, enable));
		} // end method

		/// <summary>This controls the code 93 correlation level.</summary>
		public static bool SetCode93Level(int enable)
		{
			return (Decode.SetParam(CODE93_LEVEL, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCode93MinLength(int val)
		{
			return (Decode.SetParam(CODE93_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCode93MaxLength(int val)
		{
			return (Decode.SetParam(CODE93_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetCode93Redundancy(int val)
		{
			return (Decode.SetParam(CODE93_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Code 93 bar code symbols.
		/// </summary>
		public static bool SetCode93UserID(int ch)
		{
			return (Decode.SetParam(CODE93_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetCode93MinMaxLength(int min, int max)
		{
			// Min first, then max, and a min failure ends the method early.
			if (!Decode.SetParam(CODE93_MIN_LENGTH, min))
				return false;
			// The min change stays if this max write fails.
			return (Decode.SetParam(CODE93_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Code 128 bar code symbols are readable. If this
		/// setting is TRUE, Code 128 bar codes are readable. If it is FALSE,
		/// these symbols are not readable.
		/// </summary>
		public static int GetCode128Enable()
		{
			return (Decode.GetParam(CODE128_ENABLE));
		} // end method

		/// <summary>This controls the Code 128 correlation level.</summary>
		public static int GetCode128Level()
		{
			return (Decode.GetParam(CODE128_LEVEL));
		} // end method

		/// <summary>
		/// This changes the symbology setting of GS1-128 bar code to Code 128.
		/// </summary>
		public static int GetCode128EnableGS1_128()
		{
			// This reads CODE128_ENABLE_GS1_128 as a raw int.
			return (Decode.GetParam(CODE128_ENABLE_GS1_128));
		} // end method

		/// <summary>
		/// This controls the ability to decode valid ISBT128 bar code
		/// concatenations.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static int GetCode128ISBTConcatenate()
		{
			// This is obsolete, but the call is still made.
			return (Decode.GetParam(CODE128_ISBT_CONCATENATE));
		} // end method

		/// <summary>This controls the Code 128 Extended ASCII decoding mode.</summary>
		public static int GetCode128ExtASCII()
		{
			return (Decode.GetParam(CODE128_EXT_ASCII));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCode128MinLength()
		{
			return (Decode.GetParam(CODE128_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCode128MaxLength()
		{
			return (Decode.GetParam(CODE128_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetCode128Redundancy()
		{
			return (Decode.GetParam(CODE128_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Code 128 bar code symbols.
		/// </summary>
		public static int GetCode128UserID()
		{
			return (Decode.GetParam(CODE128_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Code 128 bar code symbols are readable.
		/// </summary>
		public static bool SetCode128Enable(int enable)
		{
			return (Decode.SetParam(CODE128_ENABLE, enable));
		} // end method

		/// <summary>This controls the Code 128 correlation level.</summary>
		public static bool SetCode128Level(int enable)
		{
			return (Decode.SetParam(CODE128_LEVEL, enable));
		} // end method

		/// <summary>
		/// This changes the symbology setting of GS1-128 bar code to Code 128.
		/// </summary>
		public static bool SetCode128EnableGS1_128(int enable)
		{
			return (Decode.SetParam(CODE128_ENABLE_GS1_128, enable));
		} // end method

		/// <summary>
		/// This controls the ability to decode valid ISBT128 bar code
		/// concatenations.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static bool SetCode128ISBTConcatenate(int enable)
		{
			// This is obsolete, but the write still goes to Decode.
			return (Decode.SetParam(CODE128_ISBT_CONCATENATE, enable));
		} // end method

		/// <summary>This controls the Code 128 Extended ASCII decoding mode.</summary>
		public static bool SetCode128ExtASCII(int enable)
		{
			return (Decode.SetParam(CODE128_EXT_ASCII, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCode128MinLength(int val)
		{
			return (Decode.SetParam(CODE128_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCode128MaxLength(int val)
		{
			return (Decode.SetParam(CODE128_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetCode128Redundancy(int val)
		{
			return (Decode.SetParam(CODE128_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Code 128 bar code symbols.
		/// </summary>
		public static bool SetCode128UserID(int ch)
		{
			return (Decode.SetParam(CODE128_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetCode128MinMaxLength(int min, int max)
		{
			// The short-circuit pattern means a min failure skips the max write.
			if (!Decode.SetParam(CODE128_MIN_LENGTH, min))
				return false;
			// A false result after min succeeded leaves the pair half-applied.
			return (Decode.SetParam(CODE128_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether UPC-A bar code symbols are readable.
		/// If this setting is TRUE, UPC-A bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetUPCAEnable()
		{
			return (Decode.GetParam(UPCA_ENABLE));
		} // end method

		/// <summary>This controls the UPC-A correlation level.</summary>
		public static int GetUPCALevel()
		{
			return (Decode.GetParam(UPCA_LEVEL));
		} // end method

		/// <summary>This controls sending of the UPC-A check digit.</summary>
		public static int GetUPCASendCheck()
		{
			return (Decode.GetParam(UPCA_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls sending of the system number for UPC-A bar code symbols.
		/// </summary>
		public static int GetUPCASendSys()
		{
			return (Decode.GetParam(UPCA_SEND_SYS));
		} // end method

		/// <summary>
		/// This controls the expansion of decoded UPC-A data to EAN-13 format.
		/// </summary>
		public static int GetUPCAToEAN13()
		{
			return (Decode.GetParam(UPCA_TO_EAN13));
		} // end method

		/// <summary>
		/// Specifies how many times the scanner should decode the symbol before
		/// reporting the results.
		/// </summary>
		public static int GetUPCARedundancy()
		{
			return (Decode.GetParam(UPCA_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for UPC-A bar code symbols.
		/// </summary>
		public static int GetUPCAUserID()
		{
			return (Decode.GetParam(UPCA_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether UPC-A bar code symbols are readable.
		/// </summary>
		public static bool SetUPCAEnable(int enable)
		{
			return (Decode.SetParam(UPCA_ENABLE, enable));
		} // end method

		/// <summary>This controls the UPC-A correlation level.</summary>
		public static bool SetUPCALevel(int enable)
		{
			return (Decode.SetParam(UPCA_LEVEL, enable));
		} // end method

		/// <summary>This controls sending of the UPC-A check digit.</summary>
		public static bool SetUPCASendCheck(int enable)
		{
			return (Decode.SetParam(UPCA_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls sending of the system number for UPC-A bar code symbols.
		/// </summary>
		public static bool SetUPCASendSys(int enable)
		{
			return (Decode.SetParam(UPCA_SEND_SYS, enable));
		} // end method

		/// <summary>
		/// This controls the expansion of decoded UPC-A data to EAN-13 format.
		/// </summary>
		public static bool SetUPCAToEAN13(int enable)
		{
			return (Decode.SetParam(UPCA_TO_EAN13, enable));
		} // end method

		/// <summary>
		/// Specifies how many times the scanner should decode the symbol before
		/// reporting the results.
		/// </summary>
		public static bool SetUPCARedundancy(int val)
		{
			return (Decode.SetParam(UPCA_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for UPC-A bar code symbols.
		/// </summary>
		public static bool SetUPCAUserID(int ch)
		{
			return (Decode.SetParam(UPCA_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether UPC-E0 bar code symbols are readable.
		/// If this setting is TRUE, UPC-E0 bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetUPCE0Enable()
		{
			return (Decode.GetParam(UPCE0_ENABLE));
		} // end method

		/// <summary>This controls the UPC-E correlation level.</summary>
		public static int GetUPCELevel()
		{
			return (Decode.GetParam(UPCE_LEVEL));
		} // end method

		/// <summary>
		/// This controls the sending of the UPC-E0 check digit after decoding a
		/// valid symbol.
		/// </summary>
		public static int GetUPCESendCheck()
		{
			return (Decode.GetParam(UPCE_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls sending of the system number for UPC-E bar code symbols.
		/// </summary>
		public static int GetUPCESendSys()
		{
			return (Decode.GetParam(UPCE_SEND_SYS));
		} // end method

		/// <summary>
		/// This controls the expansion of decoded UPC-E data to UPC-A format.
		/// </summary>
		public static int GetUPCEToUPCA()
		{
			return (Decode.GetParam(UPCE_TO_UPCA));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetUPCERedundancy()
		{
			return (Decode.GetParam(UPCE_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for UPC-E bar code symbols.
		/// </summary>
		public static int GetUPCEUserID()
		{
			return (Decode.GetParam(UPCE_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether UPC-E0 bar code symbols are readable.
		/// </summary>
		public static bool SetUPCE0Enable(int enable)
		{
			return (Decode.SetParam(UPCE0_ENABLE, enable));
		} // end method

		/// <summary>This controls the UPC-E correlation level.</summary>
		public static bool SetUPCELevel(int enable)
		{
			return (Decode.SetParam(UPCE_LEVEL, enable));
		} // end method

		/// <summary>
		/// This controls the sending of the UPC-E0 check digit after decoding a
		/// valid symbol.
		/// </summary>
		public static bool SetUPCESendCheck(int enable)
		{
			return (Decode.SetParam(UPCE_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls sending of the system number for UPC-E bar code symbols.
		/// </summary>
		public static bool SetUPCESendSys(int enable)
		{
			return (Decode.SetParam(UPCE_SEND_SYS, enable));
		} // end method

		/// <summary>
		/// This controls the expansion of decoded UPC-E data to UPC-A format.
		/// </summary>
		public static bool SetUPCEToUPCA(int enable)
		{
			return (Decode.SetParam(UPCE_TO_UPCA, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetUPCERedundancy(int val)
		{
			return (Decode.SetParam(UPCE_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for UPC-E bar code symbols.
		/// </summary>
		public static bool SetUPCEUserID(int ch)
		{
			return (Decode.SetParam(UPCE_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether EAN-13 bar code symbols are readable.
		/// If this setting is TRUE, EAN-13 bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetEAN13Enable()
		{
			return (Decode.GetParam(EAN13_ENABLE));
		} // end method

		/// <summary>This controls the EAN-13 correlation level.</summary>
		public static int GetEAN13Level()
		{
			return (Decode.GetParam(EAN13_LEVEL));
		} // end method

		/// <summary>This controls sending of the EAN-13 check digit.</summary>
		public static int GetEAN13SendCheck()
		{
			return (Decode.GetParam(EAN13_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls sending of the system number for EAN-13 bar code symbols.
		/// </summary>
		public static int GetEAN13SendSys()
		{
			return (Decode.GetParam(EAN13_SEND_SYS));
		} // end method

		/// <summary>
		/// This controls expansion of decoded EAN 13 data from ISBN-10 format to
		/// ISBN-13 format.
		/// </summary>
		public static int GetEAN13ToISBN()
		{
			return (Decode.GetParam(EAN13_TO_ISBN));
		} // end method

		/// <summary>
		/// This controls expansion of decoded EAN 13 data from ISSN-8 format to
		/// ISSN-13 format.
		/// </summary>
		public static int GetEAN13ToISSN()
		{
			return (Decode.GetParam(EAN13_TO_ISSN));
		} // end method

		/// <summary>
		/// This controls checking of the first 4 digits to determine if they
		/// match the ISBN-10 or ISSN-8 constant. 
		/// </summary>
		public static int GetEAN134DigitCheck()
		{
			return (Decode.GetParam(EAN13_4_DIGIT_CHECK));
		} // end method

		/// <summary>
		/// This controls checking of the first 5 digits to determine if they
		/// match the ISBN-10 constant.
		/// </summary>
		public static int GetEAN135DigitCheck()
		{
			return (Decode.GetParam(EAN13_5_DIGIT_CHECK));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static int GetEAN13Redundancy()
		{
			return (Decode.GetParam(EAN13_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for EAN-13 bar code symbols.
		/// </summary>
		public static int GetEAN13UserID()
		{
			return (Decode.GetParam(EAN13_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether EAN-13 bar code symbols are readable.
		/// </summary>
		public static bool SetEAN13Enable(int enable)
		{
			return (Decode.SetParam(EAN13_ENABLE, enable));
		} // end method

		/// <summary>This controls the EAN-13 correlation level.</summary>
		public static bool SetEAN13Level(int enable)
		{
			return (Decode.SetParam(EAN13_LEVEL, enable));
		} // end method

		/// <summary>This controls sending of the EAN-13 check digit.</summary>
		public static bool SetEAN13SendCheck(int enable)
		{
			return (Decode.SetParam(EAN13_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls sending of the system number for EAN-13 bar code symbols.
		/// </summary>
		public static bool SetEAN13SendSys(int enable)
		{
			return (Decode.SetParam(EAN13_SEND_SYS, enable));
		} // end method

		/// <summary>
		/// This controls expansion of decoded EAN 13 data from ISBN-10 format to
		/// ISBN-13 format.
		/// </summary>
		public static bool SetEAN13ToISBN(int enable)
		{
			return (Decode.SetParam(EAN13_TO_ISBN, enable));
		} // end method

		/// <summary>
		/// This controls expansion of decoded EAN 13 data from ISSN-8 format to
		/// ISSN-13 format.
		/// </summary>
		public static bool SetEAN13ToISSN(int enable)
		{
			return (Decode.SetParam(EAN13_TO_ISSN, enable));
		} // end method

		/// <summary>
		/// This controls checking of the first 4 digits to determine if they
		/// match the ISBN-10 or ISSN-8 constant. 
		/// </summary>
		public static bool SetEAN134DigitCheck(int enable)
		{
			return (Decode.SetParam(EAN13_4_DIGIT_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls checking of the first 5 digits to determine if they
		/// match the ISBN-10 constant.
		/// </summary>
		public static bool SetEAN135DigitCheck(int enable)
		{
			return (Decode.SetParam(EAN13_5_DIGIT_CHECK, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static bool SetEAN13Redundancy(int val)
		{
			return (Decode.SetParam(EAN13_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for EAN-13 bar code symbols.
		/// </summary>
		public static bool SetEAN13UserID(int ch)
		{
			return (Decode.SetParam(EAN13_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls decoding or ignoring of EAN-8 bar code symbols.
		/// If this setting is TRUE, EAN-8 bar code symbols are readable. If it
		/// is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetEAN8Enable()
		{
			return (Decode.GetParam(EAN8_ENABLE));
		} // end method

		/// <summary>This controls the EAN-8 correlation level.</summary>
		public static int GetEAN8Level()
		{
			return (Decode.GetParam(EAN8_LEVEL));
		} // end method

		/// <summary>This controls sending of the EAN-8 check digit.</summary>
		public static int GetEAN8SendCheck()
		{
			return (Decode.GetParam(EAN8_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls expansion of decoded EAN-8 bar code symbols to EAN-13
		/// format.
		/// </summary>
		public static int GetEAN8ToEAN13()
		{
			return (Decode.GetParam(EAN8_TO_EAN13));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetEAN8Redundancy()
		{
			return (Decode.GetParam(EAN8_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for EAN-8 bar code symbols.
		/// </summary>
		public static int GetEAN8UserID()
		{
			return (Decode.GetParam(EAN8_USER_ID));
		} // end method

		/// <summary>
		/// This controls decoding or ignoring of EAN-8 bar code symbols.
		/// </summary>
		public static bool SetEAN8Enable(int enable)
		{
			return (Decode.SetParam(EAN8_ENABLE, enable));
		} // end method

		/// <summary>This controls the EAN-8 correlation level.</summary>
		public static bool SetEAN8Level(int enable)
		{
			return (Decode.SetParam(EAN8_LEVEL, enable));
		} // end method

		/// <summary>This controls sending of the EAN-8 check digit.</summary>
		public static bool SetEAN8SendCheck(int enable)
		{
			return (Decode.SetParam(EAN8_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls expansion of decoded EAN-8 bar code symbols to EAN-13
		/// format.
		/// </summary>
		public static bool SetEAN8ToEAN13(int enable)
		{
			return (Decode.SetParam(EAN8_TO_EAN13, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetEAN8Redundancy(int val)
		{
			return (Decode.SetParam(EAN8_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for EAN-8 bar code symbols.
		/// </summary>
		public static bool SetEAN8UserID(int ch)
		{
			return (Decode.SetParam(EAN8_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether two-digit UPC/EAN supplemental symbols are
		/// required.
		/// </summary>
		public static int GetEANExtEnable2Digit()
		{
			return (Decode.GetParam(EAN_EXT_ENABLE_2_DIGIT));
		} // end method

		/// <summary>
		/// This controls whether five-digit UPC/EAN supplemental symbols are
		/// required.
		/// </summary>
		public static int GetEANExtEnable5Digit()
		{
			return (Decode.GetParam(EAN_EXT_ENABLE_5_DIGIT));
		} // end method

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read.
		/// </summary>
		public static int GetEANExtEnableCode128()
		{
			// This reads EAN_EXT_ENABLE_CODE128, which covers GS1-128 despite the Code128 name.
			return (Decode.GetParam(EAN_EXT_ENABLE_CODE128));
		} // end method
		
		/// <summary>
		/// This controls whether to have all UPC/EAN symbols include a
		/// supplemental symbol. 
		/// </summary>
		public static int GetEANExtRequire()
		{
			return (Decode.GetParam(EAN_EXT_REQUIRE));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetEANExtRedundancy()
		{
			return (Decode.GetParam(EAN_EXT_REDUNDANCY));
		} // end method

		/// <summary>
		/// This controls whether two-digit UPC/EAN supplemental symbols are
		/// required.
		/// </summary>
		public static bool SetEANExtEnable2Digit(int enable)
		{
			return (Decode.SetParam(EAN_EXT_ENABLE_2_DIGIT, enable));
		} // end method

		/// <summary>
		/// This controls whether five-digit UPC/EAN supplemental symbols are
		/// required.
		/// </summary>
		public static bool SetEANExtEnable5Digit(int enable)
		{
			return (Decode.SetParam(EAN_EXT_ENABLE_5_DIGIT, enable));
		} // end method

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read.
		/// </summary>
		public static bool SetEANExtEnableCode128(int enable)
		{
			return (Decode.SetParam(EAN_EXT_ENABLE_CODE128, enable));
		} // end method

		/// <summary>
		/// This controls whether to have all UPC/EAN symbols include a
		/// supplemental symbol. 
		/// </summary>
		public static bool SetEANExtRequire(int enable)
		{
			return (Decode.SetParam(EAN_EXT_REQUIRE, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetEANExtRedundancy(int val)
		{
			return (Decode.SetParam(EAN_EXT_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This controls whether MSI bar code symbols are readable.
		/// If the setting is TRUE, MSI bar codes are readable. If it is FALSE,
		/// these symbols are not readable.
		/// </summary>
		public static int GetMSIEnable()
		{
			return (Decode.GetParam(MSI_ENABLE));
		} // end method

		/// <summary>This controls the MSI correlation level.</summary>
		public static int GetMSILevel()
		{
			return (Decode.GetParam(MSI_LEVEL));
		} // end method

		/// <summary>
		/// This controls whether a second MSI check-character is verified.
		/// </summary>
		public static int GetMSIRequire2Check()
		{
			return (Decode.GetParam(MSI_REQUIRE_2_CHECK));
		} // end method

		/// <summary>
		/// This controls sending of the first MSI check character.
		/// </summary>
		public static int GetMSISendCheck()
		{
			return (Decode.GetParam(MSI_SEND_CHECK));
		} // end method

		/// <summary>
		/// This causes the scanner to attempt double check calculation.
		/// </summary>
		public static int GetMSICheck2Mod11()
		{
			return (Decode.GetParam(MSI_CHECK_2_MOD_11));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetMSIMinLength()
		{
			return (Decode.GetParam(MSI_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetMSIMaxLength()
		{
			return (Decode.GetParam(MSI_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static int GetMSIRedundancy()
		{
			return (Decode.GetParam(MSI_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MSI bar code symbols.
		/// </summary>
		public static int GetMSIUserID()
		{
			return (Decode.GetParam(MSI_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether MSI bar code symbols are readable.
		/// </summary>
		public static bool SetMSIEnable(int enable)
		{
			return (Decode.SetParam(MSI_ENABLE, enable));
		} // end method

		/// <summary>This controls the MSI correlation level.</summary>
		public static bool SetMSILevel(int enable)
		{
			return (Decode.SetParam(MSI_LEVEL, enable));
		} // end method

		/// <summary>
		/// This controls whether a second MSI check-character is verified.
		/// </summary>
		public static bool SetMSIRequire2Check(int enable)
		{
			return (Decode.SetParam(MSI_REQUIRE_2_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls sending of the first MSI check character.
		/// </summary>
		public static bool SetMSISendCheck(int enable)
		{
			return (Decode.SetParam(MSI_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This causes the scanner to attempt double check calculation.
		/// </summary>
		public static bool SetMSICheck2Mod11(int enable)
		{
			return (Decode.SetParam(MSI_CHECK_2_MOD_11, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetMSIMinLength(int val)
		{
			return (Decode.SetParam(MSI_MIN_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetMSIMaxLength(int val)
		{
			return (Decode.SetParam(MSI_MAX_LENGTH, val));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results. 
		/// </summary>
		public static bool SetMSIRedundancy(int val)
		{
			return (Decode.SetParam(MSI_REDUNDANCY, val));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MSI bar code symbols.
		/// </summary>
		public static bool SetMSIUserID(int ch)
		{
			return (Decode.SetParam(MSI_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetMSIMinMaxLength(int min, int max)
		{
			// Min is written first, and if that fails max is never sent.
			if (!Decode.SetParam(MSI_MIN_LENGTH, min))
				return false;
			// There is no undo of min when this write fails.
			return (Decode.SetParam(MSI_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether GS1-14 bar code symbols are readable.
		/// If this setting is TRUE, GS1-14 bar code symbols are readable. If
		/// this setting is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetGS1_14Enable()
		{
			return (Decode.GetParam(GS1_14_ENABLE));
		} // end method

		/// <summary>This controls the GS1-14 correlation level.</summary>
		public static int GetGS1_14Level()
		{
			return (Decode.GetParam(GS1_14_LEVEL));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static int GetGS1_14ToGS1_128()
		{
			return (Decode.GetParam(GS1_14_TO_GS1_128));
		} // end method

		/// <summary>
		/// This specifies whether combined GS1-14 and 2D PDF417 bar codes are
		/// required.
		/// </summary>
		public static int GetGS1_14Require2D()
		{
			return (Decode.GetParam(GS1_14_REQUIRE_2D));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetGS1_14Redundancy()
		{
			return (Decode.GetParam(GS1_14_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for GS1-14 bar code symbols.
		/// </summary>
		public static int GetGS1_14UserID()
		{
			return (Decode.GetParam(GS1_14_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether GS1-14 bar code symbols are readable.
		/// </summary>
		public static bool SetGS1_14Enable(int enable)
		{
			return (Decode.SetParam(GS1_14_ENABLE, enable));
		} // end method

		/// <summary>This controls the GS1-14 correlation level.</summary>
		public static bool SetGS1_14Level(int enable)
		{
			return (Decode.SetParam(GS1_14_LEVEL, enable));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static bool SetGS1_14ToGS1_128(int enable)
		{
			return (Decode.SetParam(GS1_14_TO_GS1_128, enable));
		} // end method

		/// <summary>
		/// This specifies whether combined GS1-14 and 2D PDF417 bar codes are
		/// required.
		/// </summary>
		public static bool SetGS1_14Require2D(int enable)
		{
			return (Decode.SetParam(GS1_14_REQUIRE_2D, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetGS1_14Redundancy(int value)
		{
			return (Decode.SetParam(GS1_14_REDUNDANCY, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for GS1-14 bar code symbols.
		/// </summary>
		public static bool SetGS1_14UserID(int ch)
		{
			return (Decode.SetParam(GS1_14_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether Limited GS1 bar code symbols are readable.
		/// If this setting is TRUE, Limited GS1 symbols are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetGS1LimitEnable()
		{
			return (Decode.GetParam(GS1_LIMIT_ENABLE));
		} // end method

		/// <summary>This controls the GS1 limited correlation level.</summary>
		public static int GetGS1LimitLevel()
		{
			return (Decode.GetParam(GS1_LIMIT_LEVEL));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static int GetGS1LimitToGS1_128()
		{
			return (Decode.GetParam(GS1_LIMIT_TO_GS1_128));
		} // end method

		/// <summary>
		/// This specifies whether combined GS1 (limited symbol) and 2D PDF417 bar
		/// codes are required.
		/// </summary>
		public static int GetGS1LimitRequire2D()
		{
			return (Decode.GetParam(GS1_LIMIT_REQUIRE_2D));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetGS1LimitRedundancy()
		{
			return (Decode.GetParam(GS1_LIMIT_REDUNDANCY));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for GS1 limited bar code symbols.
		/// </summary>
		public static int GetGS1LimitUserID()
		{
			return (Decode.GetParam(GS1_LIMIT_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Limited GS1 bar code symbols are readable.
		/// </summary>
		public static bool SetGS1LimitEnable(int enable)
		{
			return (Decode.SetParam(GS1_LIMIT_ENABLE, enable));
		} // end method

		/// <summary>This controls the GS1 limited correlation level.</summary>
		public static bool SetGS1LimitLevel(int enable)
		{
			return (Decode.SetParam(GS1_LIMIT_LEVEL, enable));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static bool SetGS1LimitToGS1_128(int enable)
		{
			return (Decode.SetParam(GS1_LIMIT_TO_GS1_128, enable));
		} // end method

		/// <summary>
		/// This specifies whether combined GS1 (limited symbol) and 2D PDF417 bar
		/// codes are required.
		/// </summary>
		public static bool SetGS1LimitRequire2D(int enable)
		{
			return (Decode.SetParam(GS1_LIMIT_REQUIRE_2D, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetGS1LimitRedundancy(int value)
		{
			return (Decode.SetParam(GS1_LIMIT_REDUNDANCY, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for GS1 limited bar code symbols.
		/// </summary>
		public static bool SetGS1LimitUserID(int ch)
		{
			return (Decode.SetParam(GS1_LIMIT_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether Expanded GS1 bar code symbols are readable.
		/// If this setting is TRUE, Expanded GS1 symbols are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetGS1ExpEnable()
		{
			return (Decode.GetParam(GS1_EXP_ENABLE));
		} // end method

		/// <summary>This controls the GS1 expanded correlation level.</summary>
		public static int GetGS1ExpLevel()
		{
			return (Decode.GetParam(GS1_EXP_LEVEL));
		} // end method

		/// <summary>
		/// This determines how to handle GS1 expanded bar codes with a valid
		/// concatenation code.
		/// </summary>
		public static int GetGS1ExpToGS1_128()
		{
			return (Decode.GetParam(GS1_EXP_TO_GS1_128));
		} // end method

		/// <summary>
		/// This specifies whether combined GS1 (expanded symbol) and 2D PDF417
		/// bar codes are required.
		/// </summary>
		public static int GetGS1ExpRequire2D()
		{
			return (Decode.GetParam(GS1_EXP_REQUIRE_2D));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetGS1ExpMinLength()
		{
			return (Decode.GetParam(GS1_EXP_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetGS1ExpMaxLength()
		{
			return (Decode.GetParam(GS1_EXP_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static int GetGS1ExpRedundancy()
		{
			return (Decode.GetParam(GS1_EXP_REDUNDANCY));
		} // end method

		/// <summary>
		///  This command selects the identifier code transmitted before decoded
		///  data for GS1 expanded bar code symbols.
		/// </summary>
		public static int GetGS1ExpUserID()
		{
			return (Decode.GetParam(GS1_EXP_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Expanded GS1 bar code symbols are readable.
		/// </summary>
		public static bool SetGS1ExpEnable(int enable)
		{
			return (Decode.SetParam(GS1_EXP_ENABLE, enable));
		} // end method

		/// <summary>This controls the GS1 expanded correlation level.</summary>
		public static bool SetGS1ExpLevel(int enable)
		{
			return (Decode.SetParam(GS1_EXP_LEVEL, enable));
		} // end method

		/// <summary>
		/// This determines how to handle GS1 expanded bar codes with a valid
		/// concatenation code.
		/// </summary>
		public static bool SetGS1ExpToGS1_128(int enable)
		{
			return (Decode.SetParam(GS1_EXP_TO_GS1_128, enable));
		} // end method

		/// <summary>
		/// This specifies whether combined GS1 (expanded symbol) and 2D PDF417
		/// bar codes are required.
		/// </summary>
		public static bool SetGS1ExpRequire2D(int enable)
		{
			return (Decode.SetParam(GS1_EXP_REQUIRE_2D, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetGS1ExpMinLength(int value)
		{
			return (Decode.SetParam(GS1_EXP_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetGS1ExpMaxLength(int value)
		{
			return (Decode.SetParam(GS1_EXP_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		public static bool SetGS1ExpRedundancy(int value)
		{
			return (Decode.SetParam(GS1_EXP_REDUNDANCY, value));
		} // end method

		/// <summary>
		///  This command selects the identifier code transmitted before decoded
		///  data for GS1 expanded bar code symbols.
		/// </summary>
		public static bool SetGS1ExpUserID(int ch)
		{
			return (Decode.SetParam(GS1_EXP_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetGS1ExpMinMaxLength(int min, int max)
		{
			// The non-short-circuit & always sends both writes, even when min fails, and the
			// result is true only if both succeed. For example, if min fails and max succeeds, the
			// result is false but max has changed.
			return (Decode.SetParam(GS1_EXP_MIN_LENGTH, min) & Decode.SetParam(GS1_EXP_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether US POSTNET bar code symbols are readable.
		/// If this setting is TRUE, US POSTNET symbols are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetUSPostnetEnable()
		{
			return (Decode.GetParam(US_POSTNET_ENABLE));
		} // end method

		/// <summary>
		/// This controls whether US PLANET bar code symbols are readable.
		/// If this setting is TRUE, US PLANET symbols are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetUSPlanetEnable()
		{
			return (Decode.GetParam(US_PLANET_ENABLE));
		} // end method

		/// <summary>
		/// This controls the sending of postal check digits.
		/// </summary>
		public static int GetPostalSendCheck()
		{
			// This reads US_POSTAL_SEND_CHECK, even though the method name drops the "US".
			return (Decode.GetParam(US_POSTAL_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls whether USPS 4-state postal bar code symbols are
		/// readable. If this setting is TRUE, USPS 4-state postal bar code
		/// symbols are readable. If it is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetUsps4StateEnable()
		{
			return (Decode.GetParam(USPS_4STATE_ENABLE));
		} // end method

		/// <summary>
		/// This controls whether UPU FICS postal bar code symbols are readable.
		/// If this setting is TRUE, UPU FICS postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetUpuFicsEnable()
		{
			return (Decode.GetParam(UPU_FICS_ENABLE));
		} // end method

		/// <summary>
		/// This controls whether Royal Mail bar code symbols are readable.
		/// If this setting is TRUE, Royal Mail postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetRoyalMailEnable()
		{
			return (Decode.GetParam(ROYAL_MAIL_ENABLE));
		} // end method

		/// <summary>
		/// This determines whether to send a Royal Mail check digit.
		/// </summary>
		public static int GetRoyalMailSendCheck()
		{
			return (Decode.GetParam(ROYAL_MAIL_SEND_CHECK));
		} // end method

		/// <summary>
		/// This controls whether Australian Post bar code symbols are readable.
		/// If this setting is TRUE, Australian postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetAustralianPostEnable()
		{
			return (Decode.GetParam(AUSTRALIAN_POST_ENABLE));
		} // end method

		/// <summary>
		/// This controls whether KIX Code postal bar code symbols are readable.
		/// If this setting is TRUE, KIX Code postal bar code symbols are
		/// readable. If it is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetKixCodeEnable()
		{
			return (Decode.GetParam(KIX_CODE_ENABLE));
		} // end method

		/// <summary>
		/// This controls whether Japanese Post (Kasutama) bar code symbols are
		/// readable. If this setting is TRUE, Japanese Post (Kasutama) bar code
		/// symbols are readable. If it is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetJapanesePostEnable()
		{
			return (Decode.GetParam(JAPANESE_POST_ENABLE));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static int GetPostalCodeRedundancy()
		{
			// This is obsolete, yet it reads POSTAL_CODE_REDUNDANCY all the same.
			return (Decode.GetParam(POSTAL_CODE_REDUNDANCY));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// postal bar code symbols.
		/// </summary>
		public static int GetPostalCodeUserId()
		{
			return (Decode.GetParam(POSTAL_CODE_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether US POSTNET bar code symbols are readable.
		/// </summary>
		public static bool SetUSPostnetEnable(int enable)
		{
			return (Decode.SetParam(US_POSTNET_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls whether US PLANET bar code symbols are readable.
		/// </summary>
		public static bool SetUSPlanetEnable(int enable)
		{
			return (Decode.SetParam(US_PLANET_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls the sending of postal check digits.
		/// </summary>
		public static bool SetPostalSendCheck(int enable)
		{
			// This writes US_POSTAL_SEND_CHECK, the same id GetPostalSendCheck reads.
			return (Decode.SetParam(US_POSTAL_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls whether USPS 4-state postal bar code symbols are
		/// readable.
		/// </summary>
		public static bool SetUsps4StateEnable(int enable)
		{
			// This writes USPS_4STATE_ENABLE with the value passed through as given.
			return (Decode.SetParam(USPS_4STATE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls whether Royal Mail bar code symbols are readable.
		/// </summary>
		public static bool SetRoyalMailEnable(int enable)
		{
			return (Decode.SetParam(ROYAL_MAIL_ENABLE, enable));
		} // end method

		/// <summary>
		/// This determines whether to send a Royal Mail check digit.
		/// </summary>
		public static bool SetRoyalMailSendCheck(int enable)
		{
			return (Decode.SetParam(ROYAL_MAIL_SEND_CHECK, enable));
		} // end method

		/// <summary>
		/// This controls whether Australian Post bar code symbols are readable.
		/// </summary>
		public static bool SetAustralianPostEnable(int enable)
		{
			return (Decode.SetParam(AUSTRALIAN_POST_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls whether KIX Code postal bar code symbols are readable.
		/// </summary>
		public static bool SetKixCodeEnable(int enable)
		{
			return (Decode.SetParam(KIX_CODE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls whether Japanese Post (Kasutama) bar code symbols are
		/// readable.
		/// </summary>
		public static bool SetJapanesePostEnable(int enable)
		{
			return (Decode.SetParam(JAPANESE_POST_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command specifies how many times the scanner should decode the
		/// symbol before reporting the results.
		/// </summary>
		[Obsolete("Parameter not supported")]
		public static bool SetPostalCodeRedundancy(int value)
		{
			// This is obsolete, but the write is still sent.
			return (Decode.SetParam(POSTAL_CODE_REDUNDANCY, value));
		} // end method

		/// <summary>
		/// This selects the identifier code transmitted before decoded data for
		/// postal bar code symbols.
		/// </summary>
		public static bool SetPostalCodeUserId(int ch)
		{
			return (Decode.SetParam(POSTAL_CODE_USER_ID, ch));
		} // end method

		/// <summary>
		/// This controls whether PDF417 bar codes are readable.
		/// If this setting is TRUE, PDF417 bar codes are readable. If it is
		/// FALSE, these codes are not readable.
		/// </summary>
		public static int GetPDF417Enable()
		{
			return (Decode.GetParam(PDF417_ENABLE));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetPDF417MinLength()
		{
			return (Decode.GetParam(PDF417_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetPDF417MaxLength()
		{
			return (Decode.GetParam(PDF417_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for PDF417 bar code symbols.
		/// </summary>
		public static int GetPDF417UserID()
		{
			return (Decode.GetParam(PDF417_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether PDF417 bar codes are readable.
		/// </summary>
		public static bool SetPDF417Enable(int enable)
		{
			return (Decode.SetParam(PDF417_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetPDF417MinLength(int value)
		{
			return (Decode.SetParam(PDF417_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetPDF417MaxLength(int value)
		{
			return (Decode.SetParam(PDF417_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for PDF417 bar code symbols.
		/// </summary>
		public static bool SetPDF417UserID(int ch)
		{
			return (Decode.SetParam(PDF417_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetPDF417MinMaxLength(int min, int max)
		{
			// With &, the max write is sent even after a failed min write, and the result is false
			// unless both calls return true.
			return (Decode.SetParam(PDF417_MIN_LENGTH, min) & Decode.SetParam(PDF417_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Micro PDF417 bar codes are readable.
		/// If this setting is TRUE, MicroPDF417 bar codes are readable. If it is
		/// FALSE, these codes are not readable.
		/// </summary>
		public static int GetMicroPDF417Enable()
		{
			return (Decode.GetParam(MICROPDF417_ENABLE));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetMicroPDF417MinLength()
		{
			return (Decode.GetParam(MICROPDF417_MIN_LENGTH));
		} // end method

		/// <summary>
		///  This command specifies the maximum number of characters allowed for
		///  a valid symbol to be read.
		/// </summary>
		public static int GetMicroPDF417MaxLength()
		{
			return (Decode.GetParam(MICROPDF417_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MicroPDF 417 bar codes.
		/// </summary>
		public static int GetMicroPDF417UserID()
		{
			return (Decode.GetParam(MICROPDF417_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Micro PDF417 bar codes are readable.
		/// </summary>
		public static bool SetMicroPDF417Enable(int enable)
		{
			return (Decode.SetParam(MICROPDF417_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetMicroPDF417MinLength(int value)
		{
			return (Decode.SetParam(MICROPDF417_MIN_LENGTH, value));
		} // end method

		/// <summary>
		///  This command specifies the maximum number of characters allowed for
		///  a valid symbol to be read.
		/// </summary>
		public static bool SetMicroPDF417MaxLength(int value)
		{
			return (Decode.SetParam(MICROPDF417_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MicroPDF 417 bar codes.
		/// </summary>
		public static bool SetMicroPDF417UserID(int ch)
		{
			return (Decode.SetParam(MICROPDF417_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetMicroPDF417MinMaxLength(int min, int max)
		{
			// Both calls always run because of the non-short-circuit &, so max may change even
			// when min failed.
			return (Decode.SetParam(MICROPDF417_MIN_LENGTH, min) & Decode.SetParam(MICROPDF417_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Composite bar codes are readable.
		/// If this setting is TRUE, Composite bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetCompositeEnable()
		{
			return (Decode.GetParam(COMPOSITE_ENABLE));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static int GetCompositeToGS1_128()
		{
			return (Decode.GetParam(COMPOSITE_TO_GS1_128));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCompositeMinLength()
		{
			return (Decode.GetParam(COMPOSITE_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetCompositeMaxLength()
		{
			return (Decode.GetParam(COMPOSITE_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for composite bar code symbols.
		/// </summary>
		public static int GetCompositeUserID()
		{
			return (Decode.GetParam(COMPOSITE_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Composite bar codes are readable.
		/// </summary>
		public static bool SetCompositeEnable(int enable)
		{
			return (Decode.SetParam(COMPOSITE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This determines how to handle a symbol read with a valid concatenation
		/// code.
		/// </summary>
		public static bool SetCompositeToGS1_128(int enable)
		{
			return (Decode.SetParam(COMPOSITE_TO_GS1_128, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCompositeMinLength(int value)
		{
			return (Decode.SetParam(COMPOSITE_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetCompositeMaxLength(int value)
		{
			return (Decode.SetParam(COMPOSITE_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for composite bar code symbols.
		/// </summary>
		public static bool SetCompositeUserID(int ch)
		{
			return (Decode.SetParam(COMPOSITE_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetCompositeMinMaxLength(int min, int max)
		{
			// The & runs both writes whatever the first result, and true needs both to succeed.
			return (Decode.SetParam(COMPOSITE_MIN_LENGTH, min) & Decode.SetParam(COMPOSITE_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether DataMatrix bar codes are readable.
		/// If this setting is TRUE, DataMatrix bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetDataMatrixEnable()
		{
			return (Decode.GetParam(DATAMATRIX_ENABLE));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetDataMatrixMinLength()
		{
			return (Decode.GetParam(DATAMATRIX_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetDataMatrixMaxLength()
		{
			return (Decode.GetParam(DATAMATRIX_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for DataMatrix bar code symbols.
		/// </summary>
		public static int GetDataMatrixUserID()
		{
			return (Decode.GetParam(DATAMATRIX_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether DataMatrix bar codes are readable.
		/// </summary>
		public static bool SetDataMatrixEnable(int enable)
		{
			return (Decode.SetParam(DATAMATRIX_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetDataMatrixMinLength(int value)
		{
			return (Decode.SetParam(DATAMATRIX_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetDataMatrixMaxLength(int value)
		{
			return (Decode.SetParam(DATAMATRIX_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for DataMatrix bar code symbols.
		/// </summary>
		public static bool SetDataMatrixUserID(int ch)
		{
			return (Decode.SetParam(DATAMATRIX_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetDataMatrixMinMaxLength(int min, int max)
		{
			// Both the min and the max write are attempted every time, and the single bool cannot
			// show which one failed.
			return (Decode.SetParam(DATAMATRIX_MIN_LENGTH, min) & Decode.SetParam(DATAMATRIX_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether MaxiCode bar codes are readable.
		/// If this setting is TRUE, MaxiCode symbols are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetMaxiCodeEnable()
		{
			return (Decode.GetParam(MAXICODE_ENABLE));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetMaxiCodeMinLength()
		{
			return (Decode.GetParam(MAXICODE_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetMaxiCodeMaxLength()
		{
			return (Decode.GetParam(MAXICODE_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MaxiCode bar code symbols.
		/// </summary>
		public static int GetMaxicodeUserID()
		{
			return (Decode.GetParam(MAXICODE_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether MaxiCode bar codes are readable.
		/// </summary>
		public static bool SetMaxiCodeEnable(int enable)
		{
			return (Decode.SetParam(MAXICODE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetMaxiCodeMinLength(int value)
		{
			return (Decode.SetParam(MAXICODE_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetMaxiCodeMaxLength(int value)
		{
			return (Decode.SetParam(MAXICODE_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for MaxiCode bar code symbols.
		/// </summary>
		public static bool SetMaxicodeUserID(int ch)
		{
			return (Decode.SetParam(MAXICODE_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetMaxiCodeMinMaxLength(int min, int max)
		{
			// The non-short-circuit & sends max even after min is rejected, and the result is the
			// AND of both.
			return (Decode.SetParam(MAXICODE_MIN_LENGTH, min) & Decode.SetParam(MAXICODE_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether QR Code bar codes are readable.
		/// If this setting is TRUE, QR Code bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetQRCodeEnable()
		{
			return (Decode.GetParam(QRCODE_ENABLE));
		} // end method

		/// <summary>
		/// This controls whether Micro QR Code bar codes are readable.
		/// If this setting is TRUE, Micro QR Code bar codes are readable. If it
		/// is FALSE, these symbols are not readable.
		/// </summary>
		public static int GetMicroQRCodeEnable()
		{
			return (Decode.GetParam(MICROQRCODE_ENABLE));
		} // end method
		
		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetQRCodeMinLength()
		{
			// The QR length limits are read from QRCODE ids only. No separate Micro QR length is
			// shown.
			return (Decode.GetParam(QRCODE_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetQRCodeMaxLength()
		{
			return (Decode.GetParam(QRCODE_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for QR/Micro QR bar code symbols.
		/// </summary>
		public static int GetQRCodeUserID()
		{
			// One id, QRCODE_USER_ID, covers both QR and Micro QR symbols.
			return (Decode.GetParam(QRCODE_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether QR Code bar codes are readable.
		/// </summary>
		public static bool SetQRCodeEnable(int enable)
		{
			return (Decode.SetParam(QRCODE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This controls whether Micro QR Code bar codes are readable.
		/// </summary>
		public static bool SetMicroQRCodeEnable(int enable)
		{
			return (Decode.SetParam(MICROQRCODE_ENABLE, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetQRCodeMinLength(int value)
		{
			return (Decode.SetParam(QRCODE_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetQRCodeMaxLength(int value)
		{
			return (Decode.SetParam(QRCODE_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for QR/Micro QR bar code symbols.
		/// </summary>
		public static bool SetQRCodeUserID(int ch)
		{
			// The identifier set here applies to both QR and Micro QR.
			return (Decode.SetParam(QRCODE_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetQRCodeMinMaxLength(int min, int max)
		{
			// Both writes always run. A false result may mean either of them, or both, failed.
			return (Decode.SetParam(QRCODE_MIN_LENGTH, min) & Decode.SetParam(QRCODE_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether Aztec bar codes are readable.
		/// If this setting is TRUE, Aztec bar codes are readable. If it is
		/// FALSE, these symbols are not readable.
		/// </summary>
		public static int GetAztecEnable()
		{
			return (Decode.GetParam(AZTEC_ENABLE));
		} // end method

		/// <summary>This controls whether Aztec rune symbols areallowed.</summary>
		[Obsolete("Parameter not supported")]
		public static int GetAztecEnableRunes()
		{
			// This is obsolete, but it still calls Decode.
			return (Decode.GetParam(AZTEC_ENABLE_RUNES));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetAztecMinLength()
		{
			return (Decode.GetParam(AZTEC_MIN_LENGTH));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static int GetAztecMaxLength()
		{
			return (Decode.GetParam(AZTEC_MAX_LENGTH));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Aztec bar code symbols.
		/// </summary>
		public static int GetAztecUserID()
		{
			return (Decode.GetParam(AZTEC_USER_ID));
		} // end method

		/// <summary>
		/// This controls whether Aztec bar codes are readable.
		/// </summary>
		public static bool SetAztecEnable(int enable)
		{
			return (Decode.SetParam(AZTEC_ENABLE, enable));
		} // end method

		/// <summary>This controls whether Aztec rune symbols areallowed.</summary>
		[Obsolete("Parameter not supported")]
		public static bool SetAztecEnableRunes(int enable)
		{
			// This is obsolete, but the write is still sent.
			return (Decode.SetParam(AZTEC_ENABLE_RUNES, enable));
		} // end method

		/// <summary>
		/// This command specifies the minimum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetAztecMinLength(int value)
		{
			return (Decode.SetParam(AZTEC_MIN_LENGTH, value));
		} // end method

		/// <summary>
		/// This command specifies the maximum number of characters allowed for a
		/// valid symbol to be read.
		/// </summary>
		public static bool SetAztecMaxLength(int value)
		{
			return (Decode.SetParam(AZTEC_MAX_LENGTH, value));
		} // end method

		/// <summary>
		/// This command selects the identifier code transmitted before decoded
		/// data for Aztec bar code symbols.
		/// </summary>
		public static bool SetAztecUserID(int ch)
		{
			return (Decode.SetParam(AZTEC_USER_ID, ch));
		} // end method

		/// <summary>
		/// This command specifies the minimum and maximum number of characters
		/// allowed for a valid symbol to be read.
		/// </summary>
		public static bool SetAztecMinMaxLength(int min, int max)
		{
			// As in the other & variants, max is still written when min fails, and the result is
			// the AND of the two.
			return (Decode.SetParam(AZTEC_MIN_LENGTH, min) & Decode.SetParam(AZTEC_MAX_LENGTH, max));
		} // end method

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required for
		/// EAN Extended 1.
		/// </summary>
		public static int GetEANExt1Enable2Digit()
		{
			return (Decode.GetParam(EAN_EXT1_ENABLE_2_DIGIT));
		} // end method
		
        /// <summary>
        /// This controls whether five-digit supplemental symbols are required 
		/// for EAN Extended 1.
        /// </summary>
        public static int GetEANExt1Enable5Digit()
		{
			return (Decode.GetParam(EAN_EXT1_ENABLE_5_DIGIT));
		} // end method

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 1 supplementals.
		/// </summary>
		public static int GetEANExt1EnableCode128()
		{
			return (Decode.GetParam(EAN_EXT1_ENABLE_CODE128));
		} // end method

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 1.
		/// </summary>
		public static int GetEANExt1Require()
		{
			return (Decode.GetParam(EAN_EXT1_REQUIRE));
		} // end method

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required 
		/// for EAN Extended 2.
		/// </summary>
		public static int GetEANExt2Enable2Digit()
		{
			return (Decode.GetParam(EAN_EXT2_ENABLE_2_DIGIT));
		} // end method

		/// <summary>
		/// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 2.
		/// </summary>
		public static int GetEANExt2Enable5Digit()
		{
			return (Decode.GetParam(EAN_EXT2_ENABLE_5_DIGIT));
		}// end method
		
        /// <summary>
        /// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 2 bar code symbols.
        /// </summary>
        public static int GetEANExt2EnableCode128()
		{
			return (Decode.GetParam(EAN_EXT2_ENABLE_CODE128));
		} // end method

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 2.
		/// </summary>
		public static int GetEANExt2Require()
		{
			return (Decode.GetParam(EAN_EXT2_REQUIRE));
		} // end method

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required  
		/// for EAN Extended 3. 
		/// </summary>
		public static int GetEANExt3Enable2Digit()
		{
			return (Decode.GetParam(EAN_EXT3_ENABLE_2_DIGIT));
		} // end method
		
        /// <summary>
        /// This controls whether five-digit supplemental symbols are required 
		/// for EAN Extended 3.
        /// </summary>
        public static int GetEANExt3Enable5Digit()
		{
			return (Decode.GetParam(EAN_EXT3_ENABLE_5_DIGIT));
		} // end method

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 3 supplementals.
		/// </summary>
		public static int GetEANExt3EnableCode128()
		{
			return (Decode.GetParam(EAN_EXT3_ENABLE_CODE128));
		} // end method

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 3.
		/// </summary>
		public static int GetEANExt3Require()
		{
			return (Decode.GetParam(EAN_EXT3_REQUIRE));
		} // end method

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required
		/// for EAN Extended 4.
		/// </summary>
		public static int GetEANExt4Enable2Digit()
		{
			return (Decode.GetParam(EAN_EXT4_ENABLE_2_DIGIT));
		} // end method
		
        /// <summary>
        /// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 4.
        /// </summary>
        public static int GetEANExt4Enable5Digit()
		{
			return (Decode.GetParam(EAN_EXT4_ENABLE_5_DIGIT));
		} // end method

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 4 supplementals.
		/// </summary>
		public static int GetEANExt4EnableCode128()
		{
			return (Decode.GetParam(EAN_EXT4_ENABLE_CODE128));
		}

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 4.
		/// </summary>
		public static int GetEANExt4Require()
		{
			return (Decode.GetParam(EAN_EXT4_REQUIRE));
		}// end method
		
		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 1.
		/// </summary>
		public static int GetEANExt1Prefix()
		{
			return (Decode.GetParam(EAN_EXT1_PREFIX));
		}

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 2.
		/// </summary>
		public static int GetEANExt2Prefix()
		{
			return (Decode.GetParam(EAN_EXT2_PREFIX));
		}

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 3.
		/// </summary>
		public static int GetEANExt3Prefix()
		{
			return (Decode.GetParam(EAN_EXT3_PREFIX));
		}

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 4.
		/// </summary>
		public static int GetEANExt4Prefix()
		{
			return (Decode.GetParam(EAN_EXT4_PREFIX));
		}// end method
		
		/// <summary>
		/// Specifies which symbology, EAN Extended 1 or Regular 
		/// EAN/UPC/JAN, receives the prefix character.
		/// </summary>
		public static int GetEANExt1PrefixSymbology()
		{
			return (Decode.GetParam(EAN_EXT1_PREFIX_SYM));
		}

		/// <summary>
		///  Specifies which symbology, EAN Extended 2 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static int GetEANExt2PrefixSymbology()
		{
			return (Decode.GetParam(EAN_EXT2_PREFIX_SYM));
		}

		/// <summary>
		///  Specifies which symbology, EAN Extended 3 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static int GetEANExt3PrefixSymbology()
		{
			return (Decode.GetParam(EAN_EXT3_PREFIX_SYM));
		}

		/// <summary>
		///  Specifies which symbology, EAN Extended 4 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static int GetEANExt4PrefixSymbology()
		{
			return (Decode.GetParam(EAN_EXT4_PREFIX_SYM));
		}// end method
		
		/// <summary>
		/// Specifies the number of digits required to obtain an EAN Extended 1  
		/// identity check.
		/// </summary>
		public static int GetEANExt1PrefixLength()
		{
			return (Decode.GetParam(EAN_EXT1_PREFIX_LEN));
		}

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 2  
		///  identity check.
		/// </summary>
		public static int GetEANExt2PrefixLength()
		{
			return (Decode.GetParam(EAN_EXT2_PREFIX_LEN));
		}

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 3 
		///  identity check.
		/// </summary>
		public static int GetEANExt3PrefixLength()
		{
			return (Decode.GetParam(EAN_EXT3_PREFIX_LEN));
		}

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 4  
		///  identity check.
		/// </summary>
		public static int GetEANExt4PrefixLength()
		{
			return (Decode.GetParam(EAN_EXT4_PREFIX_LEN));
		}

		/// <summary>
		/// This controls whether two-digit supplemental symbols are 
		/// required for EAN Extended 1.
		/// </summary>
		public static bool SetEANExt1Enable2Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT1_ENABLE_2_DIGIT, Enable));
		}
		
		/// <summary>
		/// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 1.
		/// </summary>
		public static bool SetEANExt1Enable5Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT1_ENABLE_5_DIGIT, Enable));
		}
		
		/// <summary>
		///  This controls whether GS1-128 bar code symbols are read for EAN 
		///  Extended 1 supplementals.
		/// </summary>
		public static bool SetEANExt1EnableCode128(int Enable)
		{
			return (Decode.SetParam(EAN_EXT1_ENABLE_CODE128, Enable));
		}

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 1.
		/// </summary>
		public static bool SetEANExt1Require(int Enable)
		{
			return (Decode.SetParam(EAN_EXT1_REQUIRE, Enable));
		}
		
		/// <summary>
		/// This controls whether two-digit supplemental symbols are required  
		/// for EAN Extended 2.
		/// </summary>
		public static bool SetEANExt2Enable2Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT2_ENABLE_2_DIGIT, Enable));
		}

		/// <summary>
		/// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 2.
		/// </summary>
		public static bool SetEANExt2Enable5Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT2_ENABLE_5_DIGIT, Enable));
		}

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 2 bar code symbols.
		/// </summary>
		public static bool SetEANExt2EnableCode128(int Enable)
		{
			return (Decode.SetParam(EAN_EXT2_ENABLE_CODE128, Enable));
		}
		
		/// <summary>
		///  This controls whether to always have supplemental symbols for EAN
		///  Extended 2.
		/// </summary>
		public static bool SetEANExt2Require(int Enable)
		{
			return (Decode.SetParam(EAN_EXT2_REQUIRE, Enable));
		}

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required  
		/// for EAN Extended 3. 
		/// </summary>
		public static bool SetEANExt3Enable2Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT3_ENABLE_2_DIGIT, Enable));
		}
		
		/// <summary>
		/// This controls whether five-digit supplemental symbols are required 
		/// for EAN Extended 3.
		/// </summary>
		public static bool SetEANExt3Enable5Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT3_ENABLE_5_DIGIT, Enable));
		}

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 3 supplementals.
		/// </summary>
		public static bool SetEANExt3EnableCode128(int Enable)
		{
			return (Decode.SetParam(EAN_EXT3_ENABLE_CODE128, Enable));
		}

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 3.
		/// </summary>
		public static bool SetEANExt3Require(int Enable)
		{
			return (Decode.SetParam(EAN_EXT3_REQUIRE, Enable));
		}

		/// <summary>
		/// This controls whether two-digit supplemental symbols are required
		/// for EAN Extended 4.
		/// </summary>
		public static bool SetEANExt4Enable2Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT4_ENABLE_2_DIGIT, Enable));
		}
		
		/// <summary>
		/// This controls whether five-digit supplemental symbols are required  
		/// for EAN Extended 4.
		/// </summary>
		public static bool SetEANExt4Enable5Digit(int Enable)
		{
			return (Decode.SetParam(EAN_EXT4_ENABLE_5_DIGIT, Enable));
		}

		/// <summary>
		/// This controls whether GS1-128 bar code symbols are read for EAN 
		/// Extended 4 supplementals.
		/// </summary>
		public static bool SetEANExt4EnableCode128(int Enable)
		{
			return (Decode.SetParam(EAN_EXT4_ENABLE_CODE128, Enable));
		}

		/// <summary>
		/// This controls whether to always have supplemental symbols for EAN
		/// Extended 4.
		/// </summary>
		public static bool SetEANExt4Require(int Enable)
		{
			return (Decode.SetParam(EAN_EXT4_REQUIRE, Enable));
		}
		
		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 1.
		/// </summary>
		public static bool SetEANExt1Prefix(int Value)
		{
			// The value is an ASCII code, so 36 would give a dollar-sign prefix. It is passed
			// unchecked.
			return (Decode.SetParam(EAN_EXT1_PREFIX, Value));
		}

		/// <summary>
		/// Specifies the ASCII code of the prefix character for EAN Extended 2.
		/// </summary>
		public static bool SetEANExt2Prefix(int Value)
		{
			return (Decode.SetParam(EAN_EXT2_PREFIX, Value));
		}

		/// <summary>
		///  Specifies the ASCII code of the prefix character for EAN Extended 3.
		/// </summary>
		public static bool SetEANExt3Prefix(int Value)
		{
			return (Decode.SetParam(EAN_EXT3_PREFIX, Value));
		}

		/// <summary>
		///  Specifies the ASCII code of the prefix character for EAN Extended 4.
		/// </summary>
		public static bool SetEANExt4Prefix(int Value)
		{
			return (Decode.SetParam(EAN_EXT4_PREFIX, Value));
		}
		
		/// <summary>
		/// Specifies which symbology, EAN Extended 1 or Regular 
		/// EAN/UPC/JAN, receives the prefix character.
		/// </summary>
		public static bool SetEANExt1PrefixSymbology(int Value)
		{
			// The value chooses the symbology that receives the prefix and is forwarded unchanged.
			return (Decode.SetParam(EAN_EXT1_PREFIX_SYM, Value));
		}

		/// <summary>
		///  Specifies which symbology, EAN Extended 2 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static bool SetEANExt2PrefixSymbology(int Value)
		{
			return (Decode.SetParam(EAN_EXT2_PREFIX_SYM, Value));
		}

		/// <summary>
		///  Specifies which symbology, EAN Extended 3 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static bool SetEANExt3PrefixSymbology(int Value)
		{
			return (Decode.SetParam(EAN_EXT3_PREFIX_SYM, Value));
		}

		/// <summary>
		///  Specifies which symbology, EAN Extended 4 or Regular EAN/UPC/JAN, 
		///  receives the prefix character.
		/// </summary>
		public static bool SetEANExt4PrefixSymbology(int Value)
		{
			return (Decode.SetParam(EAN_EXT4_PREFIX_SYM, Value));
		}
		
		/// <summary>
		/// Specifies the number of digits required to obtain an EAN Extended 1  
		/// identity check.
		/// </summary>
		public static bool SetEANExt1PrefixLength(int Value)
		{
			// The digit count is sent as given, with no range check.
			return (Decode.SetParam(EAN_EXT1_PREFIX_LEN, Value));
		}

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 2  
		///  identity check.
		/// </summary>
		public static bool SetEANExt2PrefixLength(int Value)
		{
			return (Decode.SetParam(EAN_EXT2_PREFIX_LEN, Value));
		}

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 3 
		///  identity check.
		/// </summary>
		public static bool SetEANExt3PrefixLength(int Value)
		{
			return (Decode.SetParam(EAN_EXT3_PREFIX_LEN, Value));
		}

		/// <summary>
		///  Specifies the number of digits required to obtain an EAN Extended 4  
		///  identity check.
		/// </summary>
		public static bool SetEANExt4PrefixLength(int Value)
		{
			return (Decode.SetParam(EAN_EXT4_PREFIX_LEN, Value));
		}

		/// <summary>This controls whether UPU FICS postal bar code symbols are readable.</summary>
		/// <param name="enable">Can be FALSE (0) or TRUE (1)</param>
		public static bool SetUpuFicsEnable(int enable)
        {
            // The documented values are 0 and 1, but any int is forwarded unchecked.
            return (Decode.SetParam(UPU_FICS_ENABLE, enable));
        }
	}
}
