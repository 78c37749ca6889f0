/*
 * Turns typed client calls into remote service requests. Each method packs its arguments into a
 * list of named, typed input parameters and passes it, with an operation name equal to the
 * method's own name, to the shared handler, which returns the typed result. The handler is built
 * once per client from the service URI and contract name. Initialize configures protobuf-net's
 * global model and ignores its argument.
 */
using System.Collections.Generic;
using System.ServiceModel.Channels;

namespace Core.ViewModel.DataService.Wcf
{
	public partial class ProtoBufServiceClient : IMobileServiceClient
	{
		/// <summary>
		/// Set only by the constructor, so every call from this instance uses the same handler, URI
		/// and contract.
		/// </summary>
		public WcfProtoCommunicationHandler Handler { get; private set; }
		
		public ProtoBufServiceClient(string serviceUri, string serviceContract)
		{
			this.Handler = new WcfProtoCommunicationHandler(serviceUri, serviceContract);
		}
		public void Initialize(object o)
		{
			// This changes the process-wide default model, not just this client: members without
			// explicit tags get tags inferred from their names, for every type serialized through
			// that model.
			ProtoBuf.Meta.RuntimeTypeModel.Default.InferTagFromNameDefault = true;
		}
		public System.Collections.Generic.List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID,int printerID,int avisoID)
		{
			var wcfParameterList = new List<WcfParameter> ();
			// The declared type is passed explicitly instead of being read from the value, so a
			// null sessionID still carries typeof(string).
			wcfParameterList.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterList.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			wcfParameterList.Add(new WcfParameter("avisoID",avisoID,typeof(int), WcfParameterDirection.In));
			return Handler.CallService<System.Collections.Generic.List<string>>("ArticleGetWarehouseLabelDataOverAviso", wcfParameterList);
		}
		public System.Collections.Generic.List<string> ColloGetWarehouseLabelData(string sessionID,int printerID,System.Collections.Generic.List<int> colloIDList)
		{
			var wcfParameterList = new List<WcfParameter> ();
			wcfParameterList.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterList.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			// The whole list goes as one parameter typed List<int>, not as one entry per ID.
			wcfParameterList.Add(new WcfParameter("colloIDList",colloIDList,typeof(System.Collections.Generic.List<int>), WcfParameterDirection.In));
			return Handler.CallService<System.Collections.Generic.List<string>>("ColloGetWarehouseLabelData", wcfParameterList);
		}
		public System.Collections.Generic.List<string> ColloGetTransportLabelData(string sessionID,int printerID,System.Collections.Generic.List<int> colloIDList)
		{
			var wcfParameterList = new List<WcfParameter> ();
			wcfParameterList.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterList.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			wcfParameterList.Add(new WcfParameter("colloIDList",colloIDList,typeof(System.Collections.Generic.List<int>), WcfParameterDirection.In));
			return Handler.CallService<System.Collections.Generic.List<string>>("ColloGetTransportLabelData", wcfParameterList);
		}
		public string PrinterTestLabelData(string sessionID,int printerID)
		{
			var wcfParameterList = new List<WcfParameter> ();
			wcfParameterList.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterList.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			// The generic argument sets the expected result type: here a single string, not a
			// list.
			return Handler.CallService<string>("PrinterTestLabelData", wcfParameterList);
		}
		public string UserGetPasswordSalt(string username)
		{
			var wcfParameterList = new List<WcfParameter> ();
			wcfParameterList.Add(new WcfParameter("username",username,typeof(string), WcfParameterDirection.In));
			return Handler.CallService<string>("UserGetPasswordSalt", wcfParameterList);
		}
	}
}
