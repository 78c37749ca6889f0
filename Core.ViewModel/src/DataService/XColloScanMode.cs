using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Core.ViewModel.DataService;
using System.Xml.Serialization;
#if COMPACT_FRAMEWORK
using MobileApp.Model;
#endif
using ProtoBuf;

namespace Core.ViewModel.DataService
{
	#region XColloScanMode
	/// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Core.Model.Mobile")]
    [ProtoContract(InferTagFromName = true)]
    public enum XColloScanMode
    {

        /// <remarks/>
        Unscanned,

        /// <remarks/>
        Single,

        /// <remarks/>
        Cumulative,

        /// <remarks/>
        Overscanned,

    }
    #endregion
}
