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
    public class Picklist : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
		
		private string descriptionField;
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private Location locationDestField;
		
		private string numberField;
		
		private PicklistInfo picklistInfoField;
        
        private System.Collections.Generic.List<PicklistPos> picklistPosListField;
		
		private int picklistStrategyIDField;
		
		private bool picklistStrategyIDFieldSpecified;
		
		private System.Nullable<int> priorityField;
		
		private bool priorityFieldSpecified;
		
		private PicklistStatus statusCurrentField;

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
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public Location LocationDest {
			get {
				return this.locationDestField;
			}
			set {
				this.locationDestField = value;
				this.RaisePropertyChanged("LocationDest");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public string Number {
			get {
				return this.numberField;
			}
			set {
				this.numberField = value;
				this.RaisePropertyChanged("Number");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public PicklistInfo PicklistInfo {
			get {
				return this.picklistInfoField;
			}
			set {
				this.picklistInfoField = value;
				this.RaisePropertyChanged("PicklistInfo");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
		public System.Collections.Generic.List<PicklistPos> PicklistPosList {
			get {
				return this.picklistPosListField;
			}
			set {
				this.picklistPosListField = value;
				this.RaisePropertyChanged("PicklistPosList");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public int PicklistStrategyID {
			get {
				return this.picklistStrategyIDField;
			}
			set {
				this.picklistStrategyIDField = value;
				this.RaisePropertyChanged("PicklistStrategyID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool PicklistStrategyIDSpecified {
			get {
				return this.picklistStrategyIDFieldSpecified;
			}
			set {
				this.picklistStrategyIDFieldSpecified = value;
				this.RaisePropertyChanged("PicklistStrategyIDSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
		public System.Nullable<int> Priority {
			get {
				return this.priorityField;
			}
			set {
				this.priorityField = value;
				this.RaisePropertyChanged("Priority");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool PrioritySpecified {
			get {
				return this.priorityFieldSpecified;
			}
			set {
				this.priorityFieldSpecified = value;
				this.RaisePropertyChanged("PrioritySpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
		public PicklistStatus StatusCurrent {
			get {
				return this.statusCurrentField;
			}
			set {
				this.statusCurrentField = value;
				this.RaisePropertyChanged("StatusCurrent");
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
