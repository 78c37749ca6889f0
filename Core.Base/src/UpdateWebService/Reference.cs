namespace Core.Base.UpdateWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateManagerSoap", Namespace="http://UpdateWebService.cyleto.at/")]
    public partial class UpdateManager : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UpdateManager() {
            this.Url = "http://localhost/Server.Core.UpdateWebService/UpdateManager.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://UpdateWebService.cyleto.at/GetUpdateInfo", RequestNamespace="http://UpdateWebService.cyleto.at/", ResponseNamespace="http://UpdateWebService.cyleto.at/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateInfo GetUpdateInfo(string name, string platform, string arch, int majorVersion, int minVersion, int build) {
            object[] results = this.Invoke("GetUpdateInfo", new object[] {
                        name,
                        platform,
                        arch,
                        majorVersion,
                        minVersion,
                        build});
            return ((UpdateInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdateInfo(string name, string platform, string arch, int majorVersion, int minVersion, int build, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdateInfo", new object[] {
                        name,
                        platform,
                        arch,
                        majorVersion,
                        minVersion,
                        build}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdateInfo EndGetUpdateInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateInfo)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://UpdateWebService.cyleto.at/")]
    public partial class UpdateInfo {
        
        private string urlField;
        
        private bool isAvailableField;
        
        private string newVersionField;
        
        private UpdateType updateTypeField;
        
        /// <remarks/>
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAvailable {
            get {
                return this.isAvailableField;
            }
            set {
                this.isAvailableField = value;
            }
        }
        
        /// <remarks/>
        public string NewVersion {
            get {
                return this.newVersionField;
            }
            set {
                this.newVersionField = value;
            }
        }
        
        /// <remarks/>
        public UpdateType UpdateType {
            get {
                return this.updateTypeField;
            }
            set {
                this.updateTypeField = value;
            }
        }
    }
}
