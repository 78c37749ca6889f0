/*
 * Gives the XML shape of app.config.xml: XmlSerializer maps each public property to an element of
 * the same name under a root element named Configuration. ConfigurationBase reads and writes it
 * with an empty default namespace. Value types are nullable, so an absent element can be told
 * apart from false or 0. LoadFromFile turns such a null into a default, and MergeConfig keeps the
 * current value for it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Core.Base
{
    /// <summary>
    /// XmlSerializer needs only public read-write properties and a public parameterless
    /// constructor, which the implicit constructor supplies.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Configuration")]
    public class ConfigurationWriterReader                        // Steuerdaten
    {
        /// <summary>
        /// Url to WMConsole Webservice.
        /// </summary>
        [XmlElement]
        public String CoreUrl { get; set; }

        [XmlElement]
        public String CoreSerialization { get; set; }

        [XmlElement]
        public String UploadUrl { get; set; }

        [XmlElement]
        public String UpdateUrl { get; set; }

        /// <summary>
        /// The unprefixed CoreUrl, UploadUrl, UpdateUrl and ClientID hold the live set. ClientID
        /// also stands in when the chosen destination's ID is 0 or absent.
        /// </summary>
        [XmlElement]
        public int? ClientID { get; set; }

        [XmlElement]
        public String PresentationCoreUrl { get; set; }

        [XmlElement]
        public String PresentationUploadUrl { get; set; }

        [XmlElement]
        public String PresentationUpdateUrl { get; set; }

        [XmlElement]
        public int? PresentationClientID { get; set; }

        [XmlElement]
        public String TestCoreUrl { get; set; }

        [XmlElement]
        public String TestUploadUrl { get; set; }

        [XmlElement]
        public String TestUpdateUrl { get; set; }

        [XmlElement]
        public int? TestClientID { get; set; }

        /// <summary>
        /// Read case-insensitively: "presentation" or "test" choose those sets, and any other
        /// value, or none, chooses the live set.
        /// </summary>
        [XmlElement]
        public String DestinationSystem { get; set; }

        [XmlElement]
        public String NavigationDrivePath { get; set; }

        [XmlElement]
        public bool? AggregateDeliveryShipments { get; set; }

        [XmlElement]
        public bool? AggregatePickupShipments { get; set; }

        [XmlElement]
        public bool? DeliveryDetailsRequired { get; set; }

        [XmlElement]
        public bool? PickupDetailsRequired { get; set; }

        [XmlElement]
        public bool? IsTestMode { get; set; }

        [XmlElement]
        public bool? IsDebugMode { get; set; }

        [XmlElement]
        public bool? UpdateEnabled { get; set; }

        [XmlElement]
        public bool? ConfigUpdateEnabled { get; set; }

        [XmlElement]
        public bool? RelationEnabled { get; set; }

        [XmlElement]
        public bool? LineHaulEnabled { get; set; }

        [XmlElement]
        public bool? TransportEnabled { get; set; }

        [XmlElement]
        public bool? UpdateMode { get; set; }

        [XmlElement]
        public String UpdateApplicationName { get; set; }

        [XmlElement]
        public String UpdateConfigName { get; set; }

        [XmlElement]
        public bool? IsWifiEnabled { get; set; }

        [XmlElement]
        public bool? IsGprsEnabled { get; set; }

        /// <summary>
        /// An absent or empty value makes LoadFromFile use a default path under the application
        /// data folder.
        /// </summary>
        [XmlElement]
        public string SaveDirectory { get; set; }

        [XmlElement]
        public bool? UseRawData { get; set; }

        [XmlElement]
        public bool? TextBoxSelectAll { get; set; }

        [XmlElement]
        public bool? ManualLogin { get; set; }

        [XmlElement]
        public string AppConfigPassword { get; set; }

        [XmlElement]
        public string DataCacheLoadingTypes { get; set; }

        [XmlElement]
        public bool? NoReplication { get; set; }

        [XmlElement]
        public int? CCResWidth { get; set; }

        [XmlElement]
        public int? CCResHeight { get; set; }

        [XmlElement]
        public string UpdateFolderName { get; set; }

        [XmlElement]
        public string UpdateCabFolderName { get; set; }

        /// <summary>
        /// Written as one KeyCommandBindingList element that wraps one KeyCommandBinding element
        /// per entry. A null list is handled by the callers: LoadFromFile replaces it with an empty
        /// list, and MergeConfig keeps the current list.
        /// </summary>
        [XmlArrayItem("KeyCommandBinding", ElementName = "KeyCommandBinding")]
        [XmlArray("KeyCommandBindingList", ElementName = "KeyCommandBindingList")]
        public List<KeyCommandBinding> KeyCommandBindingList { get; set; }
    }

}
