using System;
using System.Linq;

namespace Core.ViewModel.DataService
{
    // Members the tour screens (Core.Gui.Transportation, Core.ViewModel.Transportation, Valbevia.Tour) use on the model.

    /// <summary>The collo status IDs the tour view models compare with.</summary>
    public static class ColloStatusEnum
    {
        public const string DMG = "DMG";
        public const string INF = "INF";
        public const string MAN = "MAN";
        public const string PUC = "PUC";
        public const string SCN = "SCN";
    }

    /// <summary>The shipment status IDs the tour view models compare with.</summary>
    public static class ShipmentStatusEnum
    {
        public const string DMG = "DMG";
        public const string INF = "INF";
    }

    /// <summary>The sub-status match codes the tour view models compare with.</summary>
    public static class SubStatusEnum
    {
        public const string DMG = "DMG";
        public const string DTF = "DTF";
        public const string PIC = "PIC";
    }

    public partial class Collo
    {
        private bool _Damaged;

        /// <summary>Marked damaged on the device (the DMG status was set on this collo).</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool Damaged
        {
            get { return _Damaged; }
            set { _Damaged = value; RaisePropertyChanged("Damaged"); }
        }

        /// <summary>The collo number as the grids show it in short: its last KeepTailChars characters when that client config is set.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ShortNumber
        {
            get { return LORRILIAOnlineColloInfo.Shorten(DisplayNumber); }
        }

        /// <summary>The collo itself, for the grids' status symbol column.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public Collo ColloRef
        {
            get { return this; }
        }

        /// <summary>The collo as the delivery's colli grid shows it: its number, or, for a collo
        /// without one, its codes.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ColloListInfo
        {
            get { return DisplayNumber ?? (ColloCodeList == null ? null : string.Join(" ", ColloCodeList.Select(c => c.Code).ToArray())); }
        }

        public Collo Clone()
        {
            try
            {
                var clone = CloneFactory.Default.DeepClone(this);
                if (clone != null)
                {
                    clone.DisplayNumber = this.DisplayNumber;
                    clone.Damaged = this.Damaged;
                }
                return clone;
            }
            catch
            {
                return null;
            }
        }

        public void SetStatusClient(Status status)
        {
            SetStatusClient(status, null, null, null, null);
        }

        public void SetStatusClient(Status status, string description, string userID)
        {
            SetStatusClient(status, null, description, userID, null);
        }

        /// <summary>
        /// Adds a status to the collo's list, with the transport, device and last GPS position;
        /// a status of the current kind becomes ColloStatusCurrent.
        /// </summary>
        public void SetStatusClient(Status status, SubStatus subStatus, string description, string userID, string multimediaFileName = null)
        {
            ColloStatus colloStatus = new ColloStatus();
            colloStatus.StatusID = status.ID;
            if (DataStoreTransport.Transport != null)
                colloStatus.ReferenceID = DataStoreTransport.Transport.ID;
            colloStatus.Description = description;
            colloStatus.UserCreatedUserID = userID;
            colloStatus.StatusDate = DateTime.UtcNow;
            colloStatus.SysDateCreated = colloStatus.StatusDate;
            colloStatus.MultimediaFileName = multimediaFileName;
            colloStatus.ColloID = this.ID;
            colloStatus.ShipmentID = this.ShipmentID;
            colloStatus.DeviceID = Session.Current == null || Session.Current.Device == null ? null : (int?)Session.Current.Device.ID;

            var device = DeviceInfoManager.LastGPSDeviceInfo;
            if (device != null)
            {
                colloStatus.Latitude = device.LA;
                colloStatus.Longitude = device.LO;
                colloStatus.DeviceInfoUniqueID = device.UID;
            }

            if (subStatus != null)
                colloStatus.SubStatusID = subStatus.ID;

            if (status.TypeList != null && status.TypeList.Any(gt => gt.Type == "Collo" && gt.IsCurrentStatus))
                this.ColloStatusCurrent = colloStatus;

            if (this.ColloStatusList == null)
                this.ColloStatusList = new System.Collections.Generic.List<ColloStatus>();

            this.ColloStatusList.Add(colloStatus);
        }
    }

    public partial class LORRILIAOnlineColloInfo
    {
        /// <summary>The collo number in short: its last KeepTailChars characters when that client config is set.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ShortNumber
        {
            get { return Shorten(Number); }
        }

        internal static string Shorten(string number)
        {
            int tail;
            if (number == null || !int.TryParse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars), out tail) || tail <= 0 || tail >= number.Length)
                return number;
            return number.Substring(number.Length - tail);
        }
    }

    public partial class SubStatus
    {
        private int _TextLength;

        /// <summary>How many characters a line of FormattedName holds (set from the grid's width).</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int TextLength
        {
            get { return _TextLength; }
            set { _TextLength = value; RaisePropertyChanged("FormattedName"); }
        }

        /// <summary>The name broken into lines of at most TextLength characters, at spaces where it can.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string FormattedName
        {
            get
            {
                if (Name == null || TextLength <= 0)
                    return Name;
                var text = new System.Text.StringBuilder();
                string line = "";
                foreach (string word in Name.Split(' '))
                {
                    string rest = word;
                    while (rest.Length > 0)
                    {
                        string candidate = line.Length == 0 ? rest : line + " " + rest;
                        if (candidate.Length <= TextLength)
                        {
                            line = candidate;
                            rest = "";
                        }
                        else if (line.Length > 0)
                        {
                            text.Append(line).Append('\n');
                            line = "";
                        }
                        else
                        {
                            text.Append(rest.Substring(0, TextLength)).Append('\n');
                            rest = rest.Substring(TextLength);
                        }
                    }
                }
                return text.Append(line).ToString();
            }
        }
    }

    public partial class Address
    {
        /// <summary>The address as the navigation program looks it up: country, postal code, city, street.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string AddressSygicNavigationFormatted
        {
            get
            {
                return string.Join(",", new[] { CountryID, PostalCode, City, AddressLine1 + (string.IsNullOrEmpty(HouseNumber) ? "" : " " + HouseNumber) }
                    .Select(s => (s ?? "").Trim()).ToArray());
            }
        }
    }
}

namespace Core.ViewModel.DataService
{
    public partial class TransportShipmentPackageTypeTraded
    {
        /// <summary>Package types received less those delivered: below zero, fewer came back than were handed over.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int QuantityDiff
        {
            get { return QuantityReceived - QuantityDelivered; }
        }
    }
}

namespace Core.ViewModel.DataService
{
    /// <summary>The positions of the delivery (POD) and pickup (POP) counts in the lists the stop counters return.</summary>
    public enum ShipmentTypes
    {
        POD = 0,
        POP = 1
    }
}
