namespace Core.ViewModel.DataService
{
	using System.ServiceModel;
	using System;

	using System.Web;
	using System.ComponentModel;
	using System.Collections.Generic;

	using System.Xml.Serialization;
    using Newtonsoft.Json;
    using ProtoBuf;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoContractAttribute(InferTagFromName=true)]
    public class PicklistStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
		
		private string descriptionField;
		
		private string deviceInfoUniqueIDField;
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private System.Nullable<double> latitudeField;
		
		private bool latitudeFieldSpecified;
		
		private System.Nullable<double> longitudeField;
		
		private bool longitudeFieldSpecified;
		
		private System.DateTime statusDateField;
		
		private bool statusDateFieldSpecified;
		
		private string statusIDField;
		
		private System.Nullable<int> subStatusIDField;
		
		private bool subStatusIDFieldSpecified;
		
		private System.DateTime sysDateCreatedField;
		
		private bool sysDateCreatedFieldSpecified;
		
		private string userCreatedUserIDField;
		
		private string userCreatedUserNameField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
				this.RaisePropertyChanged("Description");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string DeviceInfoUniqueID {
			get {
				return this.deviceInfoUniqueIDField;
			}
			set {
				this.deviceInfoUniqueIDField = value;
				this.RaisePropertyChanged("DeviceInfoUniqueID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public int ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
				this.RaisePropertyChanged("ID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool IDSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
				this.RaisePropertyChanged("IDSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public System.Nullable<double> Latitude {
			get {
				return this.latitudeField;
			}
			set {
				this.latitudeField = value;
				this.RaisePropertyChanged("Latitude");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool LatitudeSpecified {
			get {
				return this.latitudeFieldSpecified;
			}
			set {
				this.latitudeFieldSpecified = value;
				this.RaisePropertyChanged("LatitudeSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public System.Nullable<double> Longitude {
			get {
				return this.longitudeField;
			}
			set {
				this.longitudeField = value;
				this.RaisePropertyChanged("Longitude");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool LongitudeSpecified {
			get {
				return this.longitudeFieldSpecified;
			}
			set {
				this.longitudeFieldSpecified = value;
				this.RaisePropertyChanged("LongitudeSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public System.DateTime StatusDate {
			get {
				return this.statusDateField;
			}
			set {
				this.statusDateField = value;
				this.RaisePropertyChanged("StatusDate");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool StatusDateSpecified {
			get {
				return this.statusDateFieldSpecified;
			}
			set {
				this.statusDateFieldSpecified = value;
				this.RaisePropertyChanged("StatusDateSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public string StatusID {
			get {
				return this.statusIDField;
			}
			set {
				this.statusIDField = value;
				this.RaisePropertyChanged("StatusID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
		public System.Nullable<int> SubStatusID {
			get {
				return this.subStatusIDField;
			}
			set {
				this.subStatusIDField = value;
				this.RaisePropertyChanged("SubStatusID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool SubStatusIDSpecified {
			get {
				return this.subStatusIDFieldSpecified;
			}
			set {
				this.subStatusIDFieldSpecified = value;
				this.RaisePropertyChanged("SubStatusIDSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public System.DateTime SysDateCreated {
			get {
				return this.sysDateCreatedField;
			}
			set {
				this.sysDateCreatedField = value;
				this.RaisePropertyChanged("SysDateCreated");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool SysDateCreatedSpecified {
			get {
				return this.sysDateCreatedFieldSpecified;
			}
			set {
				this.sysDateCreatedFieldSpecified = value;
				this.RaisePropertyChanged("SysDateCreatedSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
		public string UserCreatedUserID {
			get {
				return this.userCreatedUserIDField;
			}
			set {
				this.userCreatedUserIDField = value;
				this.RaisePropertyChanged("UserCreatedUserID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
		public string UserCreatedUserName {
			get {
				return this.userCreatedUserNameField;
			}
			set {
				this.userCreatedUserNameField = value;
				this.RaisePropertyChanged("UserCreatedUserName");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;

            SetSpecifiedProperty(propertyName);

            if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
