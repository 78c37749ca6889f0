using System.Collections.Generic;
using System.ServiceModel.Channels;

namespace Core.ViewModel.DataService.Wcf
{
	public partial class ProtoBufServiceClient : IMobileServiceClient
	{
		public WcfProtoCommunicationHandler Handler { get; private set; }
		
		/// <summary>
		/// One handler per client, bound to a single endpoint and contract. Every operation below
		/// goes through it.
		/// </summary>
		public ProtoBufServiceClient(string serviceUri, string serviceContract)
		{
			this.Handler = new WcfProtoCommunicationHandler(serviceUri, serviceContract);
		}
		public void Initialize(object o)
		{
			// Sets a process-wide protobuf-net default on the shared RuntimeTypeModel, so it
			// affects every type serialized through Default, not only this client's messages. It
			// must run before the first call, because the model settles tag inference when it
			// first meets a type. The argument is ignored.
			ProtoBuf.Meta.RuntimeTypeModel.Default.InferTagFromNameDefault = true;
		}
		public System.Collections.Generic.List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID,int printerID,int avisoID)
		{
			var wcfParameterListGeneratedWcfAdapterE354D2315383305CFFD638886F16F663 = new List<WcfParameter> ();
			// Parameters are added in contract order: session, printer, then the delivery ID.
			// Every parameter is input only, so nothing is written back to the caller.
			wcfParameterListGeneratedWcfAdapterE354D2315383305CFFD638886F16F663.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterListGeneratedWcfAdapterE354D2315383305CFFD638886F16F663.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			wcfParameterListGeneratedWcfAdapterE354D2315383305CFFD638886F16F663.Add(new WcfParameter("avisoID",avisoID,typeof(int), WcfParameterDirection.In));
			// The operation name string and the parameter names must match the service contract
			// exactly, since the handler sends them by name. Renaming a C# parameter without
			// changing the string here breaks the call.
			var resultGeneratedWcfAdapter2C53A7826EBA5B515F345A095EFC2CEB = Handler.CallService<System.Collections.Generic.List<string>>("ArticleGetWarehouseLabelDataOverAviso", wcfParameterListGeneratedWcfAdapterE354D2315383305CFFD638886F16F663);
			return resultGeneratedWcfAdapter2C53A7826EBA5B515F345A095EFC2CEB;
		}
		public System.Collections.Generic.List<string> ColloGetWarehouseLabelData(string sessionID,int printerID,System.Collections.Generic.List<int> colloIDList)
		{
			var wcfParameterListGeneratedWcfAdapterD65A921AE962C778144CF69A03579138 = new List<WcfParameter> ();
			wcfParameterListGeneratedWcfAdapterD65A921AE962C778144CF69A03579138.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterListGeneratedWcfAdapterD65A921AE962C778144CF69A03579138.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			// The declared type is passed explicitly rather than read from the value, so a null
			// list still carries its type for serialization.
			wcfParameterListGeneratedWcfAdapterD65A921AE962C778144CF69A03579138.Add(new WcfParameter("colloIDList",colloIDList,typeof(System.Collections.Generic.List<int>), WcfParameterDirection.In));
			var resultGeneratedWcfAdapterAB53DD4B2C187C5890922F43AC0F1EC9 = Handler.CallService<System.Collections.Generic.List<string>>("ColloGetWarehouseLabelData", wcfParameterListGeneratedWcfAdapterD65A921AE962C778144CF69A03579138);
			return resultGeneratedWcfAdapterAB53DD4B2C187C5890922F43AC0F1EC9;
		}
		public System.Collections.Generic.List<string> ColloGetTransportLabelData(string sessionID,int printerID,System.Collections.Generic.List<int> colloIDList)
		{
			var wcfParameterListGeneratedWcfAdapterD3C2C706DC662E51472E48766A2DAA7B = new List<WcfParameter> ();
			wcfParameterListGeneratedWcfAdapterD3C2C706DC662E51472E48766A2DAA7B.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterListGeneratedWcfAdapterD3C2C706DC662E51472E48766A2DAA7B.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			wcfParameterListGeneratedWcfAdapterD3C2C706DC662E51472E48766A2DAA7B.Add(new WcfParameter("colloIDList",colloIDList,typeof(System.Collections.Generic.List<int>), WcfParameterDirection.In));
			var resultGeneratedWcfAdapter21412F3A14AE0C90CDA9761F4064F39B = Handler.CallService<System.Collections.Generic.List<string>>("ColloGetTransportLabelData", wcfParameterListGeneratedWcfAdapterD3C2C706DC662E51472E48766A2DAA7B);
			return resultGeneratedWcfAdapter21412F3A14AE0C90CDA9761F4064F39B;
		}
		public string PrinterTestLabelData(string sessionID,int printerID)
		{
			var wcfParameterListGeneratedWcfAdapter5BD472C2A924EADA8D9B202B3E3511D3 = new List<WcfParameter> ();
			wcfParameterListGeneratedWcfAdapter5BD472C2A924EADA8D9B202B3E3511D3.Add(new WcfParameter("sessionID",sessionID,typeof(string), WcfParameterDirection.In));
			wcfParameterListGeneratedWcfAdapter5BD472C2A924EADA8D9B202B3E3511D3.Add(new WcfParameter("printerID",printerID,typeof(int), WcfParameterDirection.In));
			// Returns a single string rather than a list, unlike the label calls above.
			var resultGeneratedWcfAdapter76B1B8A3F255905E21888CA392880EDD = Handler.CallService<string>("PrinterTestLabelData", wcfParameterListGeneratedWcfAdapter5BD472C2A924EADA8D9B202B3E3511D3);
			return resultGeneratedWcfAdapter76B1B8A3F255905E21888CA392880EDD;
		}
		public string UserGetPasswordSalt(string username)
		{
			var wcfParameterListGeneratedWcfAdapter5A16FA4AE1CA901323AA95F82414DE26 = new List<WcfParameter> ();
			// Takes no session ID, because the salt is fetched before sign-in. It is the only call
			// here that runs without a session.
			wcfParameterListGeneratedWcfAdapter5A16FA4AE1CA901323AA95F82414DE26.Add(new WcfParameter("username",username,typeof(string), WcfParameterDirection.In));
			var resultGeneratedWcfAdapterFC467C2CE66CC0E936916109607F9DFF = Handler.CallService<string>("UserGetPasswordSalt", wcfParameterListGeneratedWcfAdapter5A16FA4AE1CA901323AA95F82414DE26);
			return resultGeneratedWcfAdapterFC467C2CE66CC0E936916109607F9DFF;
		}
	}
}
