/*
 * Decodes a scanned barcode string into a BarcodeData object. It tries a fixed sequence of
 * decoders, chosen by barcode type, until one succeeds: a configuration prefix, a client-specific
 * QR pattern, GS1-128 application identifiers, raw EAN article numbers, Odette Code 39 fields,
 * configurable regular-expression number types, and finally a bare record with no parsed fields.
 * Decoders report failure by throwing FormatException or returning false, and Decode then moves on
 * to the next one. The GS1, Odette, regex and basic decoders reuse an existing BarcodeData instead
 * of replacing it, so fields set by an earlier attempt can remain. Static fields hold settings and
 * prompt state shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Core.Base
{
    /// <summary>
    /// The only instance state is the BarcodeData result; every other field is static and therefore
    /// shared by all instances.
    /// </summary>
    public class Barcode
    {
        /// <summary>
        /// Pipe-delimited AI IDs that are rejected anywhere in GS1 data. Each ID must be wrapped in
        /// pipes, e.g. "|21|91|", because DecodeGs1128 searches for "|" + ID + "|". An empty string
        /// rejects nothing.
        /// </summary>
        public static string ForbiddenAIList = "";
        /// <summary>
        /// Uses the same pipe format as ForbiddenAIList, but is checked only against the first AI
        /// of the whole barcode, across all fields.
        /// </summary>
        public static string ForbiddenAIListOnBeginning = "";
        /// <summary>
        /// Odette decoding runs only when this is null, empty or "false" in any letter case; any
        /// other value, such as "true", switches it off.
        /// </summary>
        public static string DisableOdetteDecoding = "";
        /// <summary>
        /// Null until Decode or one of the decoder methods runs; each decoder either replaces it or
        /// updates it.
        /// </summary>
        public BarcodeData BarcodeData { get; private set; }
        /// <summary>
        /// Raised synchronously from DecodeByNumberTypeRegExp, with this Barcode as sender, when a
        /// warehouse location contains prompt pattern keys; the handler exchanges data through the
        /// static Dictionary.
        /// </summary>
        public static EventHandler PromptPatternEvent;
        /// <summary>
        /// When this is "1" or "true" (any case), a fixed-length GS1 value shorter than its defined
        /// length is rejected instead of accepted.
        /// </summary>
        public static string ValidateGS1128;
        /// <summary>
        /// Static, so one prompt state is shared by all instances. DecodeByNumberTypeRegExp
        /// replaces it on each prompt, and its "DATA" entry carries the scanned text to the handler
        /// and back.
        /// </summary>
        public static Dictionary<string, string> Dictionary = new Dictionary<string, string>(); // prompt patterns

        /// <summary>
        /// Tries the decoders in order until one sets wasSuccessful. DecodeBasic is the fallback,
        /// so BarcodeData is set on every normal return.
        /// </summary>
        public void Decode(BarcodeType barcodeType, string data, List<NumberTypeRegExp> numberTypeRegExpList)
        {
            bool wasSuccessful = false;
            // Trimming keeps surrounding whitespace out of the prefix checks and the parsed
            // values.
            data = data.Trim();
            // A configuration barcode carries "name:value" pairs after the prefix, optionally
            // followed by ';' and a regular barcode. For example, "*cf*a:1,b:2;123" stores a=1 and
            // b=2 and then decodes "123".
            if (data.StartsWith("*AppConf*") || data.StartsWith("*cf*"))
            {
                // The list must exist before DecodeConfig adds to it. The GS1, Odette, regex and
                // basic paths keep this object, so it keeps IsAppConfig true and Data set to the
                // full configuration string.
                BarcodeData = new BarcodeData
                {
                    Data = data,
                    IsAppConfig = true,
                    AppConfigParamList = new List<BarcodeConfigParam>()
                };
                // The offsets 9 and 4 are the lengths of the two prefixes. Any segments after the
                // second ';' are ignored.
                var fields = data.StartsWith("*AppConf*") ? data.Substring(9).Split(';') : data.Substring(4).Split(';');
                DecodeConfig(fields[0]);
                if (fields.Length == 1) //config only
                {
                    wasSuccessful = true;
                }
                else
                {
                    // The second segment then runs through the normal decoders below.
                    data = fields[1];
                }
            }

            // Applies only to this client ID and to QR codes. When nothing matches, the call
            // returns false without touching BarcodeData, and decoding continues.
            if (!wasSuccessful && barcodeType == BarcodeType.QRCode && ConfigurationBase.ClientID == 40320)
            {
                wasSuccessful = DecodeZaldevoQrCode(data);
            }

            if (!wasSuccessful)
            {
                // GS1 decoding is attempted only for these three types. A FormatException means
                // the data is not usable GS1 under the current settings, so the next decoder is
                // tried.
                if (barcodeType == BarcodeType.EAN128 ||
                    barcodeType == BarcodeType.Code128 ||
                    barcodeType == BarcodeType.QRCode)
                {
                    try
                    {
                        DecodeGs1128(data);
                        wasSuccessful = true;
                    }
                    catch (FormatException)
                    {
                    }
                }
            }

            if (!wasSuccessful)
            {
                // EAN13 and EAN14 are not parsed: the whole string becomes the article number. A
                // new BarcodeData replaces any object created for a configuration prefix.
                if (barcodeType == BarcodeType.EAN13 ||
                    barcodeType == BarcodeType.EAN14)
                {
                    BarcodeData = new BarcodeData
                    {
                        BarcodeType = barcodeType,
                        Data = data,
                        IsAppConfig = false,
                        //EAN13 code is used when no item on SSCC. In this case, data is article number. 
                        ArticleNumber = data,
                    };
                    wasSuccessful = true;
                }
            }

            if (!wasSuccessful && barcodeType == BarcodeType.Code39)
            {
                // Any failure to recognise an Odette field throws FormatException, and decoding
                // falls through to the regex step.
                if (string.IsNullOrEmpty(DisableOdetteDecoding) || DisableOdetteDecoding.ToLower() == "false") {
                    try
                    {
                        DecodeOdette(data);
                        wasSuccessful = true;
                    }
                    catch (FormatException)
                    {
                    }
                }
            }

            //no GS1Decoding -> regexp setting found? -> check against prompt patterns
            if (!wasSuccessful && numberTypeRegExpList != null)
            {
                    // Runs only when the caller passes a list. The first matching entry decides
                    // the target field.
                    wasSuccessful = DecodeByNumberTypeRegExp(
                        barcodeType,
                        data,
                        numberTypeRegExpList
                    );
            }


            //no GS1 -> no Odette -> still no regexp match -> basic decoding
            if (!wasSuccessful)
            {
                // Last resort: it records the type and data without parsing any fields.
                DecodeBasic(
                    barcodeType,
                    data
                );
            }
        }

        /// <summary>
        /// Matches one of three QR layouts, each of which captures a 15-character word run as the
        /// article number. Only the alternative that matched fills its group, and the other groups
        /// are empty strings, so concatenating groups 1 to 3 yields the single captured value. The
        /// pattern is unanchored, so it can match anywhere in the data. When nothing matches, the
        /// method returns false and leaves BarcodeData unchanged.
        /// </summary>
        public bool DecodeZaldevoQrCode(string data)
        {
            var match = Regex.Match(data, @"\w{8} (\w{15}) \d* .*|\w{12} (\w{15}) \d* .*|H%H\$(\w{15})N\$\w*Z\$\d*");
            if (match.Success)
            {
                var groups = match.Groups;
                if (groups.Count >= 4)
                {
                    BarcodeData = new BarcodeData
                    {
                        BarcodeType = BarcodeType.QRCode,
                        Data = data,
                        IsAppConfig = false,
                        ArticleNumber = groups[1].Value + groups[2].Value + groups[3].Value,
                    };
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Parses one Odette Code 39 field, identified by its prefix, into a single BarcodeData
        /// property. An unknown prefix throws FormatException, which Decode treats as "not Odette".
        /// </summary>
        public void DecodeOdette(string data)
        {
            if (BarcodeData == null)
            {
                BarcodeData = new BarcodeData
                {
                    BarcodeType = BarcodeType.Code39,
                    Data = data,
                    IsAppConfig = false
                };
            }
            else
            {
                //class is initialized/used by IPA files
                BarcodeData.BarcodeType = BarcodeType.Code39;
            }
            //quantity
            if (data.StartsWith("Q"))
            {
                // For example, "Q25" sets Quantity to 25. Non-numeric text makes Convert.ToInt32
                // throw FormatException, which Decode also treats as a failed Odette decode.
                BarcodeData.Quantity = Convert.ToInt32(data.Remove(0, 1));
            }
            //order number
            else if (data.StartsWith("1O"))
            {
                BarcodeData.OrderNumber = data.Substring(2);
            }
            //charge
            else if (data.StartsWith("H"))
            {
                BarcodeData.Charge = data.Substring(1);
            }
            //variant code 1
            else if (data.StartsWith("3L"))
            {
                BarcodeData.VariantCode1 = data.Substring(2);
                // For this client ID, 'M' becomes '-' and 'P', '+' and 'N' are dropped. For
                // example, "3LP12M5" yields "P12M5", which becomes "12-5".
                if (ConfigurationBase.ClientID == 2220) { //filter out special chars from the odette code
                    BarcodeData.VariantCode1 = BarcodeData.VariantCode1.Replace("M", "-").Replace("P", "").Replace("+", "").Replace("N","");
                }
            }
            //article number
            else if (data.StartsWith("30S"))
            {
                BarcodeData.ArticleNumber = data.Substring(3);
            }
            //serial number
            else if (data.StartsWith("S"))
            {
                BarcodeData.SerialNumber = data.Substring(1);
            }
            else
            {
                throw new FormatException("No identifier found");
            }
        }

        /// <summary>
        /// Splits the input on ',' and each item on ':' into entries of AppConfigParamList, which
        /// must already exist. An item without ':' throws IndexOutOfRangeException. Text after a
        /// second ':' is dropped, so "a:b:c" stores name "a" and value "b".
        /// </summary>
        public void DecodeConfig(string data)
        {
            foreach (var item in data.Split(','))
            {
                var pair = item.Split(':');
                BarcodeData.AppConfigParamList.Add(new BarcodeConfigParam
                {
                    Name = pair[0],
                    Value = pair[1]
                });
            }
        }

        /// <summary>
        /// Within each field, application identifiers are read back to back. Each AI is looked up
        /// by trying the first 2, then 3, then 4 characters. A fixed-length AI takes its defined
        /// number of characters, while a variable-length AI takes the rest of the field. Throws
        /// FormatException on an unknown or forbidden AI, on failed value parsing, or when no AI
        /// sets a property. Fields assigned before the exception stay on BarcodeData.
        /// </summary>
        public void DecodeGs1128(string data)
        {
            // Declared outside the field loop, so ForbiddenAIListOnBeginning applies only to the
            // very first AI of the barcode.
            var firstIteration = true;
            bool anyPropertyFound = false;
            if (BarcodeData == null)
            {
                BarcodeData = new BarcodeData
                {
                    BarcodeType = BarcodeType.EAN128,
                    Data = data,
                    IsAppConfig = false
                };
            }
            else
            {
                //class is initialized/used by IPA files
                BarcodeData.BarcodeType = BarcodeType.EAN128;
            }

            // "]C1" is the symbology identifier that scanners can prefix to GS1-128 data; it is
            // not part of the payload.
            if (data.StartsWith("]C1"))
            {
                data = data.Substring(3);
            }
            var fields = data.Split('\u001D');
            // Fallback separator used only when no GS character was found at all.
            if (fields.Count() == 1)
            {
                fields = data.Split('Å'); // Ctrl + E = Å 
            }

            foreach (var field in fields)
            {
                var i = 0;
                var decimals = 0;
                var applicationIdentifier = "";

                while (i < field.Length)
                {
                    decimals = 0;

                    // Guards against reading past the end: a lone trailing character yields an
                    // empty ID for the lookup.
                    if (i + 1 < field.Length)
                    {
                        applicationIdentifier = field.Substring(i, 2);
                    }
                    else
                    {
                        applicationIdentifier = "";
                    }

                    var ai = ApplicationIdentifierList.Get(applicationIdentifier);

                    //if no AI\DE was found we check if we got a 3- or 4-digit AI\DE
                    if (ai == null && i + 2 < field.Length)
                    {
                        applicationIdentifier = field.Substring(i, 3);
                        ai = ApplicationIdentifierList.Get(applicationIdentifier);
                        if (ai == null && i + 3 < field.Length)
                        {
                            applicationIdentifier = field.Substring(i, 4);
                            ai = ApplicationIdentifierList.Get(applicationIdentifier);
                        }
                    }
                    //if no AI\DE was found then abort decoding
                    if (ai == null)
                    {
                        //invalid gs1128
                        throw new FormatException("Unknown Application Identifier!");
                    }

                    // For AIs with an implied decimal point, the digit after the ID gives the
                    // number of decimals. The i++ shifts later offsets so the value starts after
                    // that digit. For example, "3302001250" with NumberOfChars 6 gives decimals 2
                    // and value "001250". At least two characters must follow the ID, otherwise
                    // decimals stays 0.
                    if (ai.HasDecimals && i + ai.ID.Length + 1 < field.Length)
                    {
                        decimals = Convert.ToInt32(field[i + ai.ID.Length].ToString());
                        i++;
                    }

                    string value;
                    // When a fixed-length value is cut short by the end of the field, the else
                    // branch takes what is left. Only the ValidateGS1128 check below rejects it.
                    if (ai.IsFixedLength && i + ai.ID.Length + ai.NumberOfChars <= field.Length)
                    {
                        value = field.Substring(i + ai.ID.Length, ai.NumberOfChars);
                        i += ai.ID.Length + ai.NumberOfChars;
                    }
                    else
                    {
                        // A variable-length value runs to the end of the field, so a GS separator
                        // must follow it when more AIs come after.
                        value = field.Substring(i + ai.ID.Length);
                        i = field.Length;
                    }

                    var success = true;

                    if (!string.IsNullOrEmpty(ValidateGS1128)) {
                        if (ValidateGS1128 == "1" || ValidateGS1128.ToLower() == "true") {
                            if (ai.IsFixedLength && value.Length != ai.NumberOfChars)
                            {
                                throw new FormatException("Invalid length");
                            }
                        }
                    }

                    // A forbidden ID aborts GS1 decoding with FormatException, so Decode falls
                    // through to the later decoders.
                    if (firstIteration && ForbiddenAIListOnBeginning.Contains("|" + ai.ID + "|"))
                    {
                        throw new FormatException("Invalid length");
                    }
                    if (ForbiddenAIList.Contains("|" + ai.ID + "|"))
                    {
                        throw new FormatException("Invalid length");
                    }

                    firstIteration = false;

                    try
                    {
                        // An AI that the lookup knows but that has no case here is skipped without
                        // failing; only anyPropertyFound decides overall success.
                        switch (ai.ID)
                        {
                            case "00":
                                // The "00" prefix is put back, so ColloNumber holds the AI as well
                                // as the value.
                                BarcodeData.ColloNumber = "00" + value;
                                break;
                            case "01":
                                // Leading zeros are dropped, e.g. "04012345678901" becomes
                                // "4012345678901". AI 02 below keeps its value unchanged.
                                BarcodeData.ArticleNumber = value.TrimStart('0');
                                break;
                            case "02":
                                BarcodeData.ArticleNumber = value;
                                break;
                            case "10":
                                BarcodeData.Charge = value;
                                break;
                            case "11":
                                BarcodeData.ManufacturingDate = ParseDateTime(value);
                                break;
                            case "13":
                                BarcodeData.PackingDate = ParseDateTime(value);
                                break;
                            case "15":
                                BarcodeData.BestBeforeDate = ParseDateTime(value);
                                break;
                            case "17":
                                BarcodeData.ExpirationDate = ParseDateTime(value);
                                break;
                            case "21":
                                BarcodeData.SerialNumber = value;
                                break;
                            case "91":
                                BarcodeData.VariantCode1 = value;
                                break;
                            case "92":
                                BarcodeData.VariantCode2 = value;
                                break;
                            case "93":
                                BarcodeData.VariantCode3 = value;
                                break;
                            case "94":
                                BarcodeData.VariantCode4 = value;
                                break;
                            case "95":
                                BarcodeData.ColloArticleLockReasonID = value;
                                break;
                            // Counts as a found property even though nothing is stored.
                            case "240":
                                //currenty not used
                                break;
                            case "241":
                                BarcodeData.CustomerPartNumber = value;
                                break;
                            case "30":
                            case "37":
                                BarcodeData.Quantity = decimal.Parse(value);
                                break;
                            case "330":
                                // Divides by 10 to the power of decimals, e.g. value "001250" with
                                // decimals 2 gives 1250 / 100 = 12.50.
                                BarcodeData.GrossWeight = decimal.Parse(value) / decimal.Parse(Math.Pow(10, decimals).ToString());
                                break;
                            case "400":
                                BarcodeData.OrderNumber = value;
                                break;
                            case "401":
                                BarcodeData.ShipmentNumber = value;
                                break;
                            case "403":
                                BarcodeData.ShipmentNumber = value;
                                break;
                            default:
                                success = false;
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Wraps parse errors from bad dates or numbers as FormatException, so
                        // Decode's catch handles them and tries the next decoder.
                        throw new FormatException("Barcode properties could not be parsed!", exc);
                    }

                    anyPropertyFound = success ? true : anyPropertyFound;
                }
            }

            // Data made up only of known but unhandled AIs still fails here.
            if (!anyPropertyFound)
            {
                throw new FormatException("No barcode data properties set!");
            }
        }

        /// <summary>
        /// Turns a 6-character yyMMdd GS1 date into a DateTime; null, empty or any other length
        /// gives null. A day of "00" means the last day of the month, so "250200" becomes 28 Feb
        /// 2025 with the year taken as 2000 plus yy. All other values go through ParseExact, which
        /// throws FormatException on an invalid date; DecodeGs1128 wraps that exception.
        /// </summary>
        private DateTime? ParseDateTime(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            if (data.Length != 6)
            {
                return null;
            }
            // The length is already 6, so this unanchored pattern matches only four digits
            // followed by "00".
            if (Regex.Match(data, @"\d{4}00").Success)
            {
                var year = 2000 + int.Parse(data.Substring(0, 2));
                var month = int.Parse(data.Substring(2, 2));
                var day = DateTime.DaysInMonth(year, month);
                return new DateTime(year, month, day);
            }
            return DateTime.ParseExact(data, "yyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Tries the configured regular expressions in order and lets the first match assign the
        /// whole data to one property, chosen by NumberTypeID or category. Returns true on the
        /// first match even if its category has no branch here, and false if nothing matches.
        /// </summary>
        public bool DecodeByNumberTypeRegExp(BarcodeType barcodeType, string data, List<NumberTypeRegExp> numberTypeRegExpList)
        {
            if (data.StartsWith("]C1"))
            {
                data = data.Substring(3);
            }
            if (BarcodeData == null)
            {
                BarcodeData = new BarcodeData
                {
                    BarcodeType = barcodeType,
                    Data = data,
                    IsAppConfig = false
                };
            }
            else
            {
                //class is initialized by IPA files
                BarcodeData.BarcodeType = barcodeType;
            }

            // Entries without a pattern are skipped. Entries for the scanned barcode type come
            // first, because true sorts above false in descending order, and ascending
            // NumberTypeID decides among the rest.
            var numberTypeRegExpOrdered = numberTypeRegExpList.Where(x => x.RegExp != null).OrderByDescending(x => x.BarcodeType == barcodeType).ThenBy(x => x.NumberTypeID);
            foreach (var numberTypeRegExpItem in numberTypeRegExpOrdered)
            {
                // Regex.IsMatch searches anywhere in data unless the pattern itself is anchored.
                if (Regex.IsMatch(data, numberTypeRegExpItem.RegExp))
                {
                    //customer specific article number format
                    if (numberTypeRegExpItem.NumberTypeID == 90010)
                    {
                        // These two IDs are checked before the category, so they take precedence
                        // whatever category they carry.
                        DecodeMelvirixArticleNumber(data);
                    }
                    //customer specific article number format
                    else if (numberTypeRegExpItem.NumberTypeID == 90011)
                    {
                        DecodeZalvirioArticleNumber(data);
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.ArticleEan)
                    {
                        BarcodeData.ArticleNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.Aviso)
                    {
                        BarcodeData.AvisoNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.ColliNumber)
                    {
                        BarcodeData.ColloNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.Depot)
                    {
                        BarcodeData.DepotNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.InvoiceNumber)
                    {
                        BarcodeData.InvoiceNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.OrderNumber)
                    {
                        BarcodeData.OrderNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.Picklist)
                    {
                        if (numberTypeRegExpItem.NumberTypeID == 100001)
                        {
                            BarcodeData.PicklistNumber = data;
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 100002)
                        {
                            // For example, "PL123" gives PicklistID 123.
                            BarcodeData.PicklistID = int.Parse(data.Replace("PL", ""));
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 100003)
                        {
                            // For example, "PP12_3" gives PicklistID 12 and OrderPosID 3. Without
                            // an underscore nothing is set, but the match still counts.
                            var splitted = data.Split('_');
                            if (splitted.Length > 1)
                            {
                                BarcodeData.PicklistID = int.Parse(splitted[0].Replace("PP", ""));
                                BarcodeData.OrderPosID = int.Parse(splitted[1]);
                            }
                        }
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.ReceiptNumber)
                    {
                        BarcodeData.ReceiptNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.RouterCode)
                    {
                        BarcodeData.RouterCode = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.ShipmentCode)
                    {
                        BarcodeData.ShipmentNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.ShipmentNumber)
                    {
                        BarcodeData.ShipmentNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.TransportNumber)
                    {
                        BarcodeData.TransportNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.WarehouseLocationNumber)
                    {
                        BarcodeData.WarehouseLocationNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.WarehouseTransportColloNumber)
                    {
                        BarcodeData.WarehouseTransportColloNumber = data;
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.PackageType)
                    {
                        // Takes the second space-separated token, e.g. "PT 5" gives "5". Data
                        // without a space throws IndexOutOfRangeException.
                        BarcodeData.PackageTypeID = data.Split(' ')[1];
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.SubStatus)
                    {
                        BarcodeData.SubStatusMatchCode = data.Split(' ')[1];
                    }
                    else if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.ArticleProperties)
                    {
                        if (numberTypeRegExpItem.NumberTypeID == 90050)
                        {
                            BarcodeData.SerialNumber = data;
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 90051)
                        {
                            BarcodeData.Charge = data;
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 90052)
                        {
                            BarcodeData.VariantCode1 = data;
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 90053)
                        {
                            BarcodeData.VariantCode2 = data;
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 90054)
                        {
                            BarcodeData.VariantCode3 = data;
                        }
                        else if (numberTypeRegExpItem.NumberTypeID == 90055)
                        {
                            BarcodeData.VariantCode4 = data;
                        }
                    }

                    //prompt user if regex has prompt dialog
                    if (numberTypeRegExpItem.NumberTypeCategory == NumberTypeCategory.WarehouseLocationNumber)
                    {
                        if (!string.IsNullOrEmpty(numberTypeRegExpItem.PromptPattern))
                        {
                            // PromptPattern holds "key|value" pairs separated by ','. A duplicate
                            // key throws from Dictionary.Add, and an item without '|' throws
                            // IndexOutOfRangeException.
                            var splited = numberTypeRegExpItem.PromptPattern.Split(',');
                            var templist = new Dictionary<string, string>();
                            foreach (var setting in splited)
                            {
                                templist.Add(setting.Split('|')[0], setting.Split('|')[1]);
                            }

                            // Only the pairs whose key occurs in the scanned data are copied into
                            // the shared static Dictionary.
                            Dictionary = new Dictionary<string, string>();
                            foreach (var setting in templist)
                            {
                                if (data.Contains(setting.Key))
                                {
                                    Dictionary.Add(setting.Key, setting.Value); //add if regex match
                                }
                            }


                            // With no subscriber or no matching key, the location keeps the raw
                            // data.
                            if (Dictionary.Count > 0 && PromptPatternEvent != null)//handled in pda code
                            {
                                // The handler runs synchronously and may change the "DATA" entry.
                                // Its value after the call becomes the location number, or null if
                                // the handler removed the entry.
                                Dictionary.Add("DATA", data);
                                PromptPatternEvent(this, new EventArgs());
                                BarcodeData.WarehouseLocationNumber = Dictionary.FirstOrDefault(x => x.Key == "DATA").Value;
                            }
                        }
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Splits an article number and quantity in one of three ways. At the first space: "AB-12
        /// 5" gives "AB-12" and 5. By a trailing 4-digit quantity from 1 to 100 when the data has
        /// more than 10 characters: "12345678900050" gives "1234567890" and 50. Otherwise the whole
        /// cleaned string becomes the article number with quantity 1. Any exception clears both
        /// fields instead of propagating.
        /// </summary>
        private void DecodeMelvirixArticleNumber(string data)
        {
            try
            {
                if (data.Contains(" "))
                {
                    var split1 = data.Substring(0, data.IndexOf(" ", StringComparison.Ordinal));
                    var split2 = data.Substring(data.IndexOf(" ", StringComparison.Ordinal));
                    split1 = RemoveSpecialCharacters(split1);
                    split2 = RemoveSpecialCharacters(split2);
                    BarcodeData.ArticleNumber = split1;
                    try
                    {
                        // An unparsable quantity after the space leaves Quantity null but keeps
                        // the article number.
                        BarcodeData.Quantity = Decimal.Parse(split2);
                    }
                    catch
                    {
                        BarcodeData.Quantity = null;
                    }
                }
                else if ((data.Length > 10) && (ValidateMelvirixBarcodeQuantity(data.Substring(data.Length - 4, 4))))
                {
                    data = RemoveSpecialCharacters(data);
                    BarcodeData.ArticleNumber = data.Substring(0, data.Length - 4);
                    BarcodeData.Quantity = decimal.Parse(data.Substring(data.Length - 4, 4));
                }
                else
                {
                    data = RemoveSpecialCharacters(data);
                    BarcodeData.ArticleNumber = data.Substring(0, data.Length);
                    BarcodeData.Quantity = 1;
                }
                // A parsed quantity of 0 becomes 1; a null quantity stays null.
                if (BarcodeData.Quantity == 0 && BarcodeData.Quantity != null)
                {
                    BarcodeData.Quantity = 1;
                }
            }
            catch
            {
                BarcodeData.ArticleNumber = null;
                BarcodeData.Quantity = null;
            }
        }

        /// <summary>
        /// Accepts quantities from 1 to 100 inclusive and returns false for text that decimal.Parse
        /// rejects. For example, "0050" is 50 and valid, while "0000" is 0 and invalid.
        /// </summary>
        private bool ValidateMelvirixBarcodeQuantity(string quantityString)
        {
            try
            {
                var quantity = decimal.Parse(quantityString);
                return (quantity <= 100) && (quantity > 0);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Same scheme as the Melvirix decoder, with a 3-digit quantity after more than 11
        /// characters; "01AP" drops the "01" and keeps "AP…" as the article number.
        /// </summary>
        private void DecodeZalvirioArticleNumber(string data)
        {
            try
            {
                //Ärtikelnummer Preifix "01AP" enthalten?
                if (data.StartsWith("01AP"))
                {
                    // This branch does not set Quantity, which keeps any earlier value.
                    var split = data.Substring(2);
                    split = RemoveSpecialCharacters(split);
                    BarcodeData.ArticleNumber = split;
                }
                //Enthält Leerzeichen?
                else if (data.Contains(" "))
                {
                    var split1 = data.Substring(0, data.IndexOf(" ", StringComparison.Ordinal));
                    var split2 = data.Substring(data.IndexOf(" ", StringComparison.Ordinal));
                    split1 = RemoveSpecialCharacters(split1);
                    split2 = RemoveSpecialCharacters(split2);
                    BarcodeData.ArticleNumber = split1;
                    try
                    {
                        BarcodeData.Quantity = Decimal.Parse(split2);
                    }
                    catch
                    {
                        BarcodeData.Quantity = null;
                    }
                }
                else if (data.Length > 11 && Regex.Match(data.Substring(data.Length - 3, 3), @"^\d{3}$").Success)
                {
                    data = RemoveSpecialCharacters(data);
                    BarcodeData.ArticleNumber = data.Substring(0, data.Length - 3);
                    BarcodeData.Quantity = decimal.Parse(data.Substring(data.Length - 3, 3));
                }
                else
                {
                    data = RemoveSpecialCharacters(data);
                    BarcodeData.ArticleNumber = data.Substring(0, data.Length);
                    BarcodeData.Quantity = 1;
                }
                //Wenn Menge gleich 0 ist,wird Menge auf 1 gesetzt
                if (BarcodeData.Quantity == 0 && BarcodeData.Quantity != null)
                {
                    BarcodeData.Quantity = 1;
                }
            }
            catch
            {
                // Any exception clears both fields instead of propagating.
                BarcodeData.ArticleNumber = null;
                BarcodeData.Quantity = null;
            }
        }

        /// <summary>
        /// Fallback that strips "]C1" and records only the type and data, parsing no properties.
        /// When BarcodeData already exists, its Data and any fields from earlier attempts are kept
        /// and only the type changes.
        /// </summary>
        public void DecodeBasic(BarcodeType barcodeType, string data)
        {
            if (data.StartsWith("]C1"))
            {
                data = data.Substring(3);
            }
            if (BarcodeData == null)
            {
                BarcodeData = new BarcodeData
                {
                    BarcodeType = barcodeType,
                    Data = data,
                    IsAppConfig = false
                };
            }
            else
            {
                //class is initialized by IPA files
                BarcodeData.BarcodeType = barcodeType;
            }
        }


        /// <summary>
        /// Keeps ASCII letters and digits plus '.', '_' and '-', and drops everything else,
        /// including spaces and non-ASCII letters. For example, "AB 12/3" becomes "AB123".
        /// </summary>
        public string RemoveSpecialCharacters(string str)
        {
            var sb = new StringBuilder();
            foreach (var c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == '-') sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
