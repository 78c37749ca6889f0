/*
 * Builds display text for one shipment and keeps a colli counter that never falls below a separate
 * actual count. ShipmentInfo, ShipmentInfoBiggerLetters and ShipmentInfoInvolvedParties each join
 * fixed-width pieces cut by PadRightAndTrim. The layout they use depends on
 * Core.Base.ConfigurationBase.ClientID and RoutingTypeID. ShipmentInfo and
 * ShipmentInfoBiggerLetters start with ShipmentInfoShort, which reads NumberOfColliLORRILIA, so
 * building either label can raise that counter's backing field. Every property and the field here
 * carry the Json.NET, XmlSerializer and protobuf-net ignore attributes.
 */
namespace Core.ViewModel.DataService
{
    public partial class LORRILIAOnlineShipmentInfo
    {
        /// <summary>
        /// Backing store for NumberOfColliLORRILIA. Both its getter and its setter write to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        private int _NumberOfColliLORRILIA;

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public LORRILIAOnlineShipmentInfo ShipmentRef
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Plain auto-property that raises no PropertyChanged. It is the lower bound that
        /// NumberOfColliLORRILIA enforces.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int NumberOfColliActualLORRILIA { get; set; }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int NumberOfColliLORRILIA
        {
            get
            {
                // Never below NumberOfColliActualLORRILIA: a larger actual count is copied into the
                // backing field on read, so reading this getter can change state.
                if (NumberOfColliActualLORRILIA > _NumberOfColliLORRILIA)
                    _NumberOfColliLORRILIA = NumberOfColliActualLORRILIA;
                return _NumberOfColliLORRILIA;
            }
            set
            {
                // Values below NumberOfColliActualLORRILIA are dropped, but PropertyChanged is still
                // raised. With actual 5, setting 3 keeps the old value.
                if (value >= NumberOfColliActualLORRILIA)
                    _NumberOfColliLORRILIA = value;

                RaisePropertyChanged("NumberOfColliLORRILIA");
            }
        }

        ///<summary>Anzeige des Shipment in Listen</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ShipmentInfo
        {
            get
            {
                // Client 250 gets the 18-column layout instead, returned as is.
                if (Core.Base.ConfigurationBase.ClientID == 250)
                    return ShipmentInfoBiggerLetters;

                string result = ShipmentInfoShort;
                // The name is padded or cut to exactly 20 characters, so "ABC" becomes "ABC"
                // followed by 17 spaces before the line break.
                result += PadRightAndTrim(UnloadingPointName, 20);
                result += System.Environment.NewLine;

                // Only client 110 puts the address on its own line; otherwise the 30-wide address
                // runs straight into the country-PLZ-city text on the same line.
                if (Core.Base.ConfigurationBase.ClientID == 110)
                    result += PadRightAndTrim(UnloadingPointAddress, 30) + System.Environment.NewLine;
                else
                    result += PadRightAndTrim(UnloadingPointAddress, 30);

                // Only the city is cut to 20, while country ID and PLZ are appended in full, so
                // this last line can exceed 20 characters and has no trailing newline.
                result += UnloadingPointCountryID + "-" + UnloadingPointPLZ + " " + PadRightAndTrim(UnloadingPointCity, 20);
                return result;
            }
        }

        ///<summary>Größere Buchstaben, nicht der ganze String</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ShipmentInfoBiggerLetters
        {
            get
            {
                string result = ShipmentInfoShort;
                result += PadRightAndTrim(UnloadingPointName, 18);
                result += System.Environment.NewLine;
                result += PadRightAndTrim(UnloadingPointAddress, 18);
                result += System.Environment.NewLine;
                // Here the whole country-PLZ-city string is cut to 18. "DE-12345 " already takes 9
                // characters, which leaves 9 for the city.
                result += PadRightAndTrim(UnloadingPointCountryID + "-" + UnloadingPointPLZ + " " + UnloadingPointCity, 18);
                return result;
            }
        }

        ///<summary>Anzeige des Shipment in Listen</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ShipmentInfoShort
        {
            get
            {
                string label = "";
                string gewicht = "-kg";
                // "###.#" keeps at most one decimal, so 12.34 gives "12.3kg". A weight of exactly
                // 0 formats as an empty string and shows just "kg".
                if(GrossWeight.HasValue) gewicht = GrossWeight.Value.ToString("###.#") + "kg";
                // A missing count shows "0 Cll", the same text as a real zero.
                string ci = NumberOfColliToDeliver.HasValue ? NumberOfColliToDeliver.Value.ToString() + " Cll" : "0 Cll";
                // Client 30001 shows the order position count instead of colli and weight. A null
                // OrderPosCount concatenates as an empty string.
                if (Core.Base.ConfigurationBase.ClientID == 30001)
                    label += Number + "\n" + OrderPosCount + "\n";
                else
                    label += Number + "\n" + ci + "  " + gewicht + "  Ist: " + NumberOfColliLORRILIA + " Cll \n";

                return label;
            }
        }

        /// <summary>
        /// Pads with spaces and then cuts to exactly paddingLength characters. ("Hamburg", 5) gives
        /// "Hambu", ("AB", 5) gives "AB   ", and null gives all spaces.
        /// </summary>
        private static string PadRightAndTrim(string returnValue, int paddingLength)
        {
            if (returnValue == null)
            {
                returnValue = string.Empty;
            }

            return returnValue.PadRight(paddingLength, ' ').Substring(0, paddingLength);
        }

        ///<summary>Zusammenfas. Lade u Entladeort, nicht Kunde</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ShipmentInfoInvolvedParties
        {
            get
            {
                string label = "";

                // bei manchen Kunden zeigen wir den Versender an
                if (!string.IsNullOrEmpty(ShipperName) && (Core.Base.ConfigurationBase.ClientID == 30 || Core.Base.ConfigurationBase.ClientID == 99020))
                {
                    // The resource text plus a space heads the block. A delivery gets a compact
                    // single line; any other routing type gets three lines.
                    label += Core.Resource.Common.Field_ShipmentShipper + " ";

                    // Trimming after PadRightAndTrim only shortens to the limit without trailing
                    // spaces, so on a delivery ShipperName is at most 10 characters.
                    if (RoutingTypeID == (int)RoutingTypeE.Delivery)
                    {
                        label += PadRightAndTrim(ShipperName, 10).Trim() + ", ";
                        // The city is cut to 5 characters so the whole shipper entry fits on one
                        // line.
                        label += ShipperCountryID + "-" + ShipperPLZ + " " + PadRightAndTrim(ShipperCity, 5).Trim() + System.Environment.NewLine;
                    }
                    else
                    {
                        label += PadRightAndTrim(ShipperName, 20).Trim() + System.Environment.NewLine;
                        label += PadRightAndTrim(ShipperAddress, 28).Trim() + System.Environment.NewLine;
                        label += ShipperCountryID + "-" + ShipperPLZ + " " + PadRightAndTrim(ShipperCity, 20).Trim() + System.Environment.NewLine;
                    }
                }

                if (!string.IsNullOrEmpty(UnloadingPointName))
                {
                    // The receiver block appears only for Delivery or PickupAndDelivery. A null
                    // RoutingTypeID matches none of the routing comparisons, so it shows no
                    // receiver or loading block.
                    if (RoutingTypeID == (int)RoutingTypeE.Delivery || RoutingTypeID == (int)RoutingTypeE.PickupAndDelivery)
                    {
                        label += Core.Resource.Common.Field_ShipmentReceiver + " ";
                        label += PadRightAndTrim(UnloadingPointName, 20).Trim() + System.Environment.NewLine;
                        label += PadRightAndTrim(UnloadingPointAddress, 28).Trim() + System.Environment.NewLine;
                        label += UnloadingPointCountryID + "-" + UnloadingPointPLZ + " " + PadRightAndTrim(UnloadingPointCity, 20).Trim() + System.Environment.NewLine;
                    }
                }

                if (!string.IsNullOrEmpty(LoadingPointName))
                {
                    // A pickup shows the loading point under the receiver label.
                    if (RoutingTypeID == (int)RoutingTypeE.Pickup)
                    {
                        label += Core.Resource.Common.Field_ShipmentReceiver + " ";
                        // The same two clients that see the shipper also get the compact one-line
                        // form here.
                        if (Core.Base.ConfigurationBase.ClientID == 30 || Core.Base.ConfigurationBase.ClientID == 99020)
                        {
                            label += PadRightAndTrim(LoadingPointName, 10).Trim() + ", ";
                            label += LoadingPointCountryID + "-" + LoadingPointPLZ + " " + PadRightAndTrim(LoadingPointCity, 5).Trim() + System.Environment.NewLine;
                        }
                        else
                        {
                            label += PadRightAndTrim(LoadingPointName, 20).Trim() + System.Environment.NewLine;
                            label += PadRightAndTrim(LoadingPointAddress, 28).Trim() + System.Environment.NewLine;
                            label += LoadingPointCountryID + "-" + LoadingPointPLZ + " " + PadRightAndTrim(LoadingPointCity, 20).Trim() + System.Environment.NewLine;
                        }
                    }
                }

                // Empty when no block applies, for example for a pickup with no loading point
                // name.
                return label;
            }
        }
    }
}
