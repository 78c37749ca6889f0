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
    public class PicklistInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
		
		private System.Nullable<int> finishedWarehouseTransportCountField;
		
		private bool finishedWarehouseTransportCountFieldSpecified;
		
		private System.Nullable<int> warehouseTransportCountField;
		
		private bool warehouseTransportCountFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public System.Nullable<int> FinishedWarehouseTransportCount {
			get {
				return this.finishedWarehouseTransportCountField;
			}
			set {
				this.finishedWarehouseTransportCountField = value;
				this.RaisePropertyChanged("FinishedWarehouseTransportCount");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool FinishedWarehouseTransportCountSpecified {
			get {
				return this.finishedWarehouseTransportCountFieldSpecified;
			}
			set {
				this.finishedWarehouseTransportCountFieldSpecified = value;
				this.RaisePropertyChanged("FinishedWarehouseTransportCountSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public System.Nullable<int> WarehouseTransportCount {
			get {
				return this.warehouseTransportCountField;
			}
			set {
				this.warehouseTransportCountField = value;
				this.RaisePropertyChanged("WarehouseTransportCount");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool WarehouseTransportCountSpecified {
			get {
				return this.warehouseTransportCountFieldSpecified;
			}
			set {
				this.warehouseTransportCountFieldSpecified = value;
				this.RaisePropertyChanged("WarehouseTransportCountSpecified");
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
