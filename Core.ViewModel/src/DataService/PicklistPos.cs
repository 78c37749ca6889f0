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
    public class PicklistPos : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
		
		private OrderPos orderPosField;
		
		private Picklist picklistField;
		
		private decimal quantityPackedField;
		
		private bool quantityPackedFieldSpecified;
		
		private decimal quantityPickedField;
		
		private bool quantityPickedFieldSpecified;
		
		private decimal quantityToPickField;
		
		private bool quantityToPickFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public OrderPos OrderPos {
			get {
				return this.orderPosField;
			}
			set {
				this.orderPosField = value;
				this.RaisePropertyChanged("OrderPos");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public Picklist Picklist {
			get {
				return this.picklistField;
			}
			set {
				this.picklistField = value;
				this.RaisePropertyChanged("Picklist");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public decimal QuantityPacked {
			get {
				return this.quantityPackedField;
			}
			set {
				this.quantityPackedField = value;
				this.RaisePropertyChanged("QuantityPacked");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool QuantityPackedSpecified {
			get {
				return this.quantityPackedFieldSpecified;
			}
			set {
				this.quantityPackedFieldSpecified = value;
				this.RaisePropertyChanged("QuantityPackedSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public decimal QuantityPicked {
			get {
				return this.quantityPickedField;
			}
			set {
				this.quantityPickedField = value;
				this.RaisePropertyChanged("QuantityPicked");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool QuantityPickedSpecified {
			get {
				return this.quantityPickedFieldSpecified;
			}
			set {
				this.quantityPickedFieldSpecified = value;
				this.RaisePropertyChanged("QuantityPickedSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public decimal QuantityToPick {
			get {
				return this.quantityToPickField;
			}
			set {
				this.quantityToPickField = value;
				this.RaisePropertyChanged("QuantityToPick");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool QuantityToPickSpecified {
			get {
				return this.quantityToPickFieldSpecified;
			}
			set {
				this.quantityToPickFieldSpecified = value;
				this.RaisePropertyChanged("QuantityToPickSpecified");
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
