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
    public class ResourcePackageInstanceItem : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private string nameField;
		
		private string refGUIDField;
		
		private System.Nullable<int> refINTField;
		
		private bool refINTFieldSpecified;
		
		private int resourceTypeIDField;
		
		private bool resourceTypeIDFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [JsonIgnore]
        [ProtoIgnore]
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
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
				this.RaisePropertyChanged("Name");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string RefGUID {
			get {
				return this.refGUIDField;
			}
			set {
				this.refGUIDField = value;
				this.RaisePropertyChanged("RefGUID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public System.Nullable<int> RefINT {
			get {
				return this.refINTField;
			}
			set {
				this.refINTField = value;
				this.RaisePropertyChanged("RefINT");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool RefINTSpecified {
			get {
				return this.refINTFieldSpecified;
			}
			set {
				this.refINTFieldSpecified = value;
				this.RaisePropertyChanged("RefINTSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public int ResourceTypeID {
			get {
				return this.resourceTypeIDField;
			}
			set {
				this.resourceTypeIDField = value;
				this.RaisePropertyChanged("ResourceTypeID");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [JsonIgnore]
		public bool ResourceTypeIDSpecified {
			get {
				return this.resourceTypeIDFieldSpecified;
			}
			set {
				this.resourceTypeIDFieldSpecified = value;
				this.RaisePropertyChanged("ResourceTypeIDSpecified");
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
