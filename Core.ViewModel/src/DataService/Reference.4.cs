namespace Core.ViewModel.DataService
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationGetScheduleListResponse", Namespace="http://Core.Model")]
	public partial class ReplicationGetScheduleListResponse {
		
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public System.Collections.Generic.List<Core.ViewModel.DataService.ReplicationSchedule> ReplicationGetScheduleListResult;
		
		public ReplicationGetScheduleListResponse() {
		}
		
		public ReplicationGetScheduleListResponse(System.Collections.Generic.List<Core.ViewModel.DataService.ReplicationSchedule> ReplicationGetScheduleListResult) {
			this.ReplicationGetScheduleListResult = ReplicationGetScheduleListResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationGetDataForDevice", Namespace="http://Core.Model")]
	public partial class ReplicationGetDataForDeviceRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		public ReplicationGetDataForDeviceRequest() {
		}
		
		public ReplicationGetDataForDeviceRequest(string sessionID) {
			this.sessionID = sessionID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationGetDataForDeviceResponse", Namespace="http://Core.Model")]
	public partial class ReplicationGetDataForDeviceResponse {
		
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public System.Collections.Generic.List<Core.ViewModel.DataService.Replication> ReplicationGetDataForDeviceResult;
		
		public ReplicationGetDataForDeviceResponse() {
		}
		
		public ReplicationGetDataForDeviceResponse(System.Collections.Generic.List<Core.ViewModel.DataService.Replication> ReplicationGetDataForDeviceResult) {
			this.ReplicationGetDataForDeviceResult = ReplicationGetDataForDeviceResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationSendDataToServer", Namespace="http://Core.Model")]
	public partial class ReplicationSendDataToServerRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public Core.ViewModel.DataService.Replication replication;
		
		public ReplicationSendDataToServerRequest() {
		}
		
		public ReplicationSendDataToServerRequest(string sessionID, Core.ViewModel.DataService.Replication replication) {
			this.sessionID = sessionID;
			this.replication = replication;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationSendDataToServerResponse", Namespace="http://Core.Model")]
	public partial class ReplicationSendDataToServerResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
		public int ReplicationSendDataToServerResult;
		
		public ReplicationSendDataToServerResponse() {
		}
		
		public ReplicationSendDataToServerResponse(int ReplicationSendDataToServerResult) {
			this.ReplicationSendDataToServerResult = ReplicationSendDataToServerResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationConfirmDataForDevice", Namespace="http://Core.Model")]
	public partial class ReplicationConfirmDataForDeviceRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int replicationID;
		
		public ReplicationConfirmDataForDeviceRequest() {
		}
		
		public ReplicationConfirmDataForDeviceRequest(string sessionID, int replicationID) {
			this.sessionID = sessionID;
			this.replicationID = replicationID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ReplicationConfirmDataForDeviceResponse", Namespace="http://Core.Model")]
	public partial class ReplicationConfirmDataForDeviceResponse {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ChangeDeliveryCarrier", Namespace="http://Core.Model")]
	public partial class ChangeDeliveryCarrierRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int colloID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
		public int carrierID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
		public int relationID;
		
		public ChangeDeliveryCarrierRequest() {
		}
		
		public ChangeDeliveryCarrierRequest(string sessionID, int colloID, int carrierID, int relationID) {
			this.sessionID = sessionID;
			this.colloID = colloID;
			this.carrierID = carrierID;
			this.relationID = relationID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ChangeDeliveryCarrierResponse", Namespace="http://Core.Model")]
	public partial class ChangeDeliveryCarrierResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string shipmentInfo;
		
		public ChangeDeliveryCarrierResponse() {
		}
		
		public ChangeDeliveryCarrierResponse(string shipmentInfo) {
			this.shipmentInfo = shipmentInfo;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentLoadDeliveryFastEntryDetails", Namespace="http://Core.Model")]
	public partial class ShipmentLoadDeliveryFastEntryDetailsRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public string shipmentNumber;
		
		public ShipmentLoadDeliveryFastEntryDetailsRequest() {
		}
		
		public ShipmentLoadDeliveryFastEntryDetailsRequest(string sessionID, string shipmentNumber) {
			this.sessionID = sessionID;
			this.shipmentNumber = shipmentNumber;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentLoadDeliveryFastEntryDetailsResponse", Namespace="http://Core.Model")]
	public partial class ShipmentLoadDeliveryFastEntryDetailsResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public Core.ViewModel.DataService.Shipment ShipmentLoadDeliveryFastEntryDetailsResult;
		
		public ShipmentLoadDeliveryFastEntryDetailsResponse() {
		}
		
		public ShipmentLoadDeliveryFastEntryDetailsResponse(Core.ViewModel.DataService.Shipment ShipmentLoadDeliveryFastEntryDetailsResult) {
			this.ShipmentLoadDeliveryFastEntryDetailsResult = ShipmentLoadDeliveryFastEntryDetailsResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentSaveDeliveryFastEntry", Namespace="http://Core.Model")]
	public partial class ShipmentSaveDeliveryFastEntryRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public Core.ViewModel.DataService.Shipment shipment;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
		public bool isDamaged;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
		public int damageSubStatusID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
		public string damageDescription;
		
		public ShipmentSaveDeliveryFastEntryRequest() {
		}
		
		public ShipmentSaveDeliveryFastEntryRequest(string sessionID, Core.ViewModel.DataService.Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription) {
			this.sessionID = sessionID;
			this.shipment = shipment;
			this.isDamaged = isDamaged;
			this.damageSubStatusID = damageSubStatusID;
			this.damageDescription = damageDescription;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentSaveDeliveryFastEntryResponse", Namespace="http://Core.Model")]
	public partial class ShipmentSaveDeliveryFastEntryResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
		public int ShipmentSaveDeliveryFastEntryResult;
		
		public ShipmentSaveDeliveryFastEntryResponse() {
		}
		
		public ShipmentSaveDeliveryFastEntryResponse(int ShipmentSaveDeliveryFastEntryResult) {
			this.ShipmentSaveDeliveryFastEntryResult = ShipmentSaveDeliveryFastEntryResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentSaveDeliveryFastEntryPrintLabel", Namespace="http://Core.Model")]
	public partial class ShipmentSaveDeliveryFastEntryPrintLabelRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public Core.ViewModel.DataService.Shipment shipment;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
		public bool isDamaged;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
		public int damageSubStatusID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
		public string damageDescription;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
		public int printerID;
		
		public ShipmentSaveDeliveryFastEntryPrintLabelRequest() {
		}
		
		public ShipmentSaveDeliveryFastEntryPrintLabelRequest(string sessionID, Core.ViewModel.DataService.Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription, int printerID) {
			this.sessionID = sessionID;
			this.shipment = shipment;
			this.isDamaged = isDamaged;
			this.damageSubStatusID = damageSubStatusID;
			this.damageDescription = damageDescription;
			this.printerID = printerID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentSaveDeliveryFastEntryPrintLabelResponse", Namespace="http://Core.Model")]
	public partial class ShipmentSaveDeliveryFastEntryPrintLabelResponse {
		
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
		public System.Collections.Generic.List<string> ShipmentSaveDeliveryFastEntryPrintLabelResult;
		
		public ShipmentSaveDeliveryFastEntryPrintLabelResponse() {
		}
		
		public ShipmentSaveDeliveryFastEntryPrintLabelResponse(System.Collections.Generic.List<string> ShipmentSaveDeliveryFastEntryPrintLabelResult) {
			this.ShipmentSaveDeliveryFastEntryPrintLabelResult = ShipmentSaveDeliveryFastEntryPrintLabelResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentLoadingScan", Namespace="http://Core.Model")]
	public partial class ShipmentLoadingScanRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int shipmentID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
		public bool isDamaged;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
		public System.Nullable<int> numberOfColliLORRILIA;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
		public string damageDescription;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
		public System.Nullable<int> refID;
		
		public ShipmentLoadingScanRequest() {
		}
		
		public ShipmentLoadingScanRequest(string sessionID, int shipmentID, bool isDamaged, System.Nullable<int> numberOfColliLORRILIA, string damageDescription, System.Nullable<int> refID) {
			this.sessionID = sessionID;
			this.shipmentID = shipmentID;
			this.isDamaged = isDamaged;
			this.numberOfColliLORRILIA = numberOfColliLORRILIA;
			this.damageDescription = damageDescription;
			this.refID = refID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentLoadingScanResponse", Namespace="http://Core.Model")]
	public partial class ShipmentLoadingScanResponse {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentGetDataFromFileExchange", Namespace="http://Core.Model")]
	public partial class ShipmentGetDataFromFileExchangeRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public string reference;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
		public string groupName;
		
		public ShipmentGetDataFromFileExchangeRequest() {
		}
		
		public ShipmentGetDataFromFileExchangeRequest(string sessionID, string reference, string groupName) {
			this.sessionID = sessionID;
			this.reference = reference;
			this.groupName = groupName;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentGetDataFromFileExchangeResponse", Namespace="http://Core.Model")]
	public partial class ShipmentGetDataFromFileExchangeResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public Core.ViewModel.DataService.Shipment ShipmentGetDataFromFileExchangeResult;
		
		public ShipmentGetDataFromFileExchangeResponse() {
		}
		
		public ShipmentGetDataFromFileExchangeResponse(Core.ViewModel.DataService.Shipment ShipmentGetDataFromFileExchangeResult) {
			this.ShipmentGetDataFromFileExchangeResult = ShipmentGetDataFromFileExchangeResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentInsertStatus", Namespace="http://Core.Model")]
	public partial class ShipmentInsertStatusRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int shipmentID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
		public string statusID;
		
		public ShipmentInsertStatusRequest() {
		}
		
		public ShipmentInsertStatusRequest(string sessionID, int shipmentID, string statusID) {
			this.sessionID = sessionID;
			this.shipmentID = shipmentID;
			this.statusID = statusID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentInsertStatusResponse", Namespace="http://Core.Model")]
	public partial class ShipmentInsertStatusResponse {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentInsertStatusExtended", Namespace="http://Core.Model")]
	public partial class ShipmentInsertStatusExtendedRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int shipmentID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
		public string statusID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
		public System.Nullable<int> subStatusID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
		public System.Nullable<System.DateTime> statusDate;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
		public string statusData;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
		public string description;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=7)]
		public string multimediaFileName;
		
		public ShipmentInsertStatusExtendedRequest() {
		}
		
		public ShipmentInsertStatusExtendedRequest(string sessionID, int shipmentID, string statusID, System.Nullable<int> subStatusID, System.Nullable<System.DateTime> statusDate, string statusData, string description, string multimediaFileName) {
			this.sessionID = sessionID;
			this.shipmentID = shipmentID;
			this.statusID = statusID;
			this.subStatusID = subStatusID;
			this.statusDate = statusDate;
			this.statusData = statusData;
			this.description = description;
			this.multimediaFileName = multimediaFileName;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentInsertStatusExtendedResponse", Namespace="http://Core.Model")]
	public partial class ShipmentInsertStatusExtendedResponse {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentDeleteDamageStatus", Namespace="http://Core.Model")]
	public partial class ShipmentDeleteDamageStatusRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int shipmentID;
		
		public ShipmentDeleteDamageStatusRequest() {
		}
		
		public ShipmentDeleteDamageStatusRequest(string sessionID, int shipmentID) {
			this.sessionID = sessionID;
			this.shipmentID = shipmentID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentDeleteDamageStatusResponse", Namespace="http://Core.Model")]
	public partial class ShipmentDeleteDamageStatusResponse {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentGetListWithoutSDS", Namespace="http://Core.Model")]
	public partial class ShipmentGetListWithoutSDSRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		public ShipmentGetListWithoutSDSRequest() {
		}
		
		public ShipmentGetListWithoutSDSRequest(string sessionID) {
			this.sessionID = sessionID;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentGetListWithoutSDSResponse", Namespace="http://Core.Model")]
	public partial class ShipmentGetListWithoutSDSResponse {
		
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public System.ComponentModel.BindingList<Core.ViewModel.DataService.Shipment> ShipmentGetListWithoutSDSResult;
		
		public ShipmentGetListWithoutSDSResponse() {
		}
		
		public ShipmentGetListWithoutSDSResponse(System.ComponentModel.BindingList<Core.ViewModel.DataService.Shipment> ShipmentGetListWithoutSDSResult) {
			this.ShipmentGetListWithoutSDSResult = ShipmentGetListWithoutSDSResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentLoadDetails", Namespace="http://Core.Model")]
	public partial class ShipmentLoadDetailsRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public System.Nullable<int> shipmentID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
		public string shipmentNumber;
		
		public ShipmentLoadDetailsRequest() {
		}
		
		public ShipmentLoadDetailsRequest(string sessionID, System.Nullable<int> shipmentID, string shipmentNumber) {
			this.sessionID = sessionID;
			this.shipmentID = shipmentID;
			this.shipmentNumber = shipmentNumber;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentLoadDetailsResponse", Namespace="http://Core.Model")]
	public partial class ShipmentLoadDetailsResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public Core.ViewModel.DataService.Shipment ShipmentLoadDetailsResult;
		
		public ShipmentLoadDetailsResponse() {
		}
		
		public ShipmentLoadDetailsResponse(Core.ViewModel.DataService.Shipment ShipmentLoadDetailsResult) {
			this.ShipmentLoadDetailsResult = ShipmentLoadDetailsResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ColloUnloadingScanLookupShipment", Namespace="http://Core.Model")]
	public partial class ColloUnloadingScanLookupShipmentRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
		public int transportID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
		public string shipmentNumber;
		
		public ColloUnloadingScanLookupShipmentRequest() {
		}
		
		public ColloUnloadingScanLookupShipmentRequest(string sessionID, int transportID, string shipmentNumber) {
			this.sessionID = sessionID;
			this.transportID = transportID;
			this.shipmentNumber = shipmentNumber;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ColloUnloadingScanLookupShipmentResponse", Namespace="http://Core.Model")]
	public partial class ColloUnloadingScanLookupShipmentResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public Core.ViewModel.DataService.Shipment ColloUnloadingScanLookupShipmentResult;
		
		public ColloUnloadingScanLookupShipmentResponse() {
		}
		
		public ColloUnloadingScanLookupShipmentResponse(Core.ViewModel.DataService.Shipment ColloUnloadingScanLookupShipmentResult) {
			this.ColloUnloadingScanLookupShipmentResult = ColloUnloadingScanLookupShipmentResult;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="GetInfoOverStatiToShipmentSummary", Namespace="http://Core.Model")]
	public partial class GetInfoOverStatiToShipmentSummaryRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
		public string sessionID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
		public System.Nullable<int> transportID;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
		public string stati;
		
		public GetInfoOverStatiToShipmentSummaryRequest() {
		}
		
		public GetInfoOverStatiToShipmentSummaryRequest(string sessionID, System.Nullable<int> transportID, string stati) {
			this.sessionID = sessionID;
			this.transportID = transportID;
			this.stati = stati;
		}
	}
}
