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
    public class TransportStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
		
		private bool deletedField;
		
		private bool deletedFieldSpecified;
		
		private string descriptionField;
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private string multimediaFileNameField;
		
		private string statusDataField;
		
		private System.DateTime statusDateField;
		
		private bool statusDateFieldSpecified;
		
		private string statusIDField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public bool Deleted {
			get {
				return this.deletedField;
			}
			set {
				this.deletedField = value;
				this.RaisePropertyChanged("Deleted");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [JsonIgnore]
        [ProtoIgnore]
		public bool DeletedSpecified {
			get {
				return this.deletedFieldSpecified;
			}
			set {
				this.deletedFieldSpecified = value;
				this.RaisePropertyChanged("DeletedSpecified");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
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
		public string MultimediaFileName {
			get {
				return this.multimediaFileNameField;
			}
			set {
				this.multimediaFileNameField = value;
				this.RaisePropertyChanged("MultimediaFileName");
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public string StatusData {
			get {
				return this.statusDataField;
			}
			set {
				this.statusDataField = value;
				this.RaisePropertyChanged("StatusData");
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
