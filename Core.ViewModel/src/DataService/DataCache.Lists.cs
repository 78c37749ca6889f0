namespace Core.ViewModel.DataService
{
    using System.Collections.Generic;
    using System.Linq;
    using Core.Base;

    /// <summary>
    /// The lists the program reads off the data cache beyond what the server sends: each is
    /// picked from the status and number type lists, or kept here for the offline screens.
    /// </summary>
    public partial class DataCache
    {
        private Status cllDMGStatus;
        private Status shpDMGStatus;

        /// <summary>The collo status "DMG" (damaged).</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public Status CllDMGStatus
        {
            get { return cllDMGStatus ?? FindStatus(StatusListCollo, "DMG"); }
            set { cllDMGStatus = value; }
        }

        /// <summary>The shipment status "DMG" (damaged).</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public Status ShpDMGStatus
        {
            get { return shpDMGStatus ?? FindStatus(StatusListShipment, "DMG"); }
            set { shpDMGStatus = value; }
        }

        /// <summary>Sub-statuses of the shipment status "DVD" (delivered).</summary>
        public List<SubStatus> ShipmentDeliveryDvdSubStatusList
        {
            get { return SubStatusesOf(StatusListShipment, "DVD"); }
        }

        /// <summary>Sub-statuses of the shipment status "PUC" (pickup completed).</summary>
        public List<SubStatus> ShipmentPickupPucSubStatusList
        {
            get { return SubStatusesOf(StatusListShipment, "PUC"); }
        }

        /// <summary>Sub-statuses of the shipment status "MIS" (missing).</summary>
        public List<SubStatus> ShipmentMisSubStatusList
        {
            get { return SubStatusesOf(StatusListShipment, "MIS"); }
        }

        /// <summary>Sub-statuses of the shipment status "DRD" (delivery refused).</summary>
        public List<SubStatus> ShipmentDeliveryNOKSubStatusList
        {
            get { return SubStatusesOf(StatusListShipment, "DRD"); }
        }

        /// <summary>Sub-statuses of the shipment status "PRD" (pickup refused).</summary>
        public List<SubStatus> ShipmentPickupNOKSubStatusList
        {
            get { return SubStatusesOf(StatusListShipment, "PRD"); }
        }

        /// <summary>The shipment statuses that end a delivery: delivered, refused, obstacle.</summary>
        public List<string> ShipmentStatusDeliveryCompletedList
        {
            get { return new List<string> { "DVD", "DRD", "DOS" }; }
        }

        /// <summary>The shipment statuses that end a pickup: completed, refused, obstacle.</summary>
        public List<string> ShipmentStatusPickupCompletedList
        {
            get { return new List<string> { "PUC", "PRD", "POS" }; }
        }

        /// <summary>The colli scanned offline (status "OSC"), kept until they are sent.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public List<Collo> ColloListOSC { get; set; }

        /// <summary>The articles loaded for the offline article info, and their label.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public List<Article> OfflineArticleList { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ArticleLabel { get; set; }

        /// <summary>The barcode patterns of the number types, as the scanner reads them.</summary>
        public List<NumberTypeRegExp> NumberTypeRegExpList
        {
            get
            {
                if (NumberTypeList == null)
                    return new List<NumberTypeRegExp>();
                return NumberTypeList.Select(nt => new NumberTypeRegExp
                {
                    NumberTypeID = nt.ID,
                    NumberTypeCategory = (NumberTypeCategory)nt.NumberTypeCategoryID,
                    BarcodeType = (BarcodeType)nt.BarcodeTypeID,
                    Name = nt.Name,
                    RegExp = nt.RegExp,
                    PromptPattern = nt.PromptPattern
                }).ToList();
            }
        }

        private static Status FindStatus(List<Status> statusList, string id)
        {
            return statusList == null ? null : statusList.FirstOrDefault(s => s.ID == id);
        }

        private static List<SubStatus> SubStatusesOf(List<Status> statusList, string id)
        {
            var status = FindStatus(statusList, id);
            return status == null || status.SubStatusList == null ? new List<SubStatus>() : status.SubStatusList;
        }
    }
}
