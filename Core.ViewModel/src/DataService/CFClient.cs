using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Core.Base;
using Core.Resource;
using Microsoft.WindowsCE.Forms;

namespace Core.ViewModel.DataService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	public partial class MobileServiceClient : CFClientBase<IMobileService>, IMobileService
	{
		public static EndpointAddress EndpointAddress = new EndpointAddress("http://localhost/ServerCoreService/MobileService.svc");
	}

	public class CoreCustomClient : MobileServiceClient
	{
		private static System.ServiceModel.Channels.CustomBinding _MyBinding;

		public static MobileServiceClient Current
		{
			get { return new Core.ViewModel.DataService.MobileServiceClient(_MyBinding, new EndpointAddress(Core.Base.ConfigurationBase.CoreUrl)); }
		}

        static CoreCustomClient()
		{
			_MyBinding = new System.ServiceModel.Channels.CustomBinding();

			System.ServiceModel.Channels.TextMessageEncodingBindingElement textMessageEnc = new TextMessageEncodingBindingElement();
			textMessageEnc.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap11;
			textMessageEnc.WriteEncoding = System.Text.Encoding.UTF8;
			_MyBinding.Elements.Add(textMessageEnc);

			System.ServiceModel.Channels.HttpTransportBindingElement httpTransport = new HttpTransportBindingElement();
			httpTransport.MaxReceivedMessageSize = 3145728;
			_MyBinding.Elements.Add(httpTransport);
		}
	}
}
