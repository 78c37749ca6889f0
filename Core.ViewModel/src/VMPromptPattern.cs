/*
 * Lets a user enter area, zone and level parts that are substituted into a barcode pattern.
 * Barcode.Dictionary maps placeholder keys to part names and holds the pattern text under "DATA";
 * whether each field applies and how long it must be are read from that map. WriteToBarcodeData
 * validates the fields, replaces the placeholders and stores the result back under "DATA".
 */
using System;
using System.Linq;
using Core.Base;

namespace Core.ViewModel
{
    public class VMPromptPattern : VMEditorBase
    {
        public string BarcodeData
        {
            // Returns null when there is no "DATA" entry, since FirstOrDefault then yields a
            // default pair.
            get { return Barcode.Dictionary.FirstOrDefault(x => x.Key == "DATA").Value; }
        }

        public string Level { get; set; }
        public string Area { get; set; }
        public string Zone { get; set; }

        public bool LevelVisible { get { return Barcode.Dictionary.Any(x => x.Value.ToUpper() == "LEVEL"); } }
        public bool AreaVisible { get { return Barcode.Dictionary.Any(x => x.Value.ToUpper() == "AREA"); } }
        public bool ZoneVisible { get { return Barcode.Dictionary.Any(x => x.Value.ToUpper() == "ZONE"); } }

        private int? LevelLength
        {
            // The placeholder key's length is the required input length; a key "##" mapped to
            // "LEVEL" makes Level need two characters.
            get { return Barcode.Dictionary.FirstOrDefault(x => x.Value.ToUpper() == "LEVEL").Key.Length; }
        }

        private int? AreaLength
        {
            get { return Barcode.Dictionary.FirstOrDefault(x => x.Value.ToUpper() == "AREA").Key.Length; }
        }

        private int? ZoneLength
        {
            get { return Barcode.Dictionary.FirstOrDefault(x => x.Value.ToUpper() == "ZONE").Key.Length; }
        }

        public bool WriteToBarcodeData()
        {
            var result = false;
            try
            {
                // Cleared in finally, so it resets whether validation fails, succeeds or throws.
                IsProcessing = true;
                // A field passes when empty, or when its part exists and its length matches; the
                // && order reads a length only after the part is known to exist. Area "A1" against
                // key "##" passes, "A" fails and nothing is written.
                if ((AreaVisible && !String.IsNullOrEmpty(Area) && (Area.Length == AreaLength) ||
                    String.IsNullOrEmpty(Area))
                && (LevelVisible && !String.IsNullOrEmpty(Level) && (Level.Length == LevelLength) ||
                    String.IsNullOrEmpty(Level))
                && (ZoneVisible && !String.IsNullOrEmpty(Zone) && (Zone.Length == ZoneLength) ||
                    String.IsNullOrEmpty(Zone)))
                {
                    var barcode = BarcodeData;
                    // An empty or null field deletes its placeholder, since Replace with an empty
                    // or null new value removes every match.
                    foreach (var patterns in Barcode.Dictionary)
                        switch (patterns.Value.ToUpper())
                        {
                            case "AREA":
                                {
                                    barcode = barcode.Replace(patterns.Key, Area);
                                    break;
                                }
                            case "ZONE":
                                {
                                    barcode = barcode.Replace(patterns.Key, Zone);
                                    break;
                                }
                            case "LEVEL":
                                {
                                    barcode = barcode.Replace(patterns.Key, Level);
                                    break;
                                }
                        }
                    // Removing first lets Add reuse the key; Add alone would throw on the existing
                    // entry.
                    Barcode.Dictionary.Remove("DATA");
                    Barcode.Dictionary.Add("DATA", barcode);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to CheckException and reported as false instead of
                // propagating.
                CheckException(ex);
                result = false;
            }
            finally
            {
                IsProcessing = false;
            }

            return result;
        }
    }
}
