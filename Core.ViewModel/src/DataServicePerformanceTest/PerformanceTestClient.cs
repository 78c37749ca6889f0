namespace Core.ViewModel.DataServicePerformanceTest {
    using System;
    using Core.Base;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PerformanceTestClient : Core.Base.CFClientBase<IPerformanceTest>, IPerformanceTest {
        
        public PerformanceTestClient() : 
                this(CreateDefaultBinding(), EndpointAddress) {
        }
        
        public PerformanceTestClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            this.addProtectionRequirements(binding);
        }
        
        private TestResponse Test(TestRequest request) {
            CFInvokeInfo info = new CFInvokeInfo();
            info.Action = "http://Core.Model/IPerformanceTest/Test";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IPerformanceTest/TestResponse";
            info.ResponseIsWrapped = true;
            TestResponse retVal = base.Invoke<TestRequest, TestResponse>(info, request);
            return retVal;
        }
        
        public string Test() {
            global::Core.ViewModel.DataServicePerformanceTest.TestRequest inValue = new global::Core.ViewModel.DataServicePerformanceTest.TestRequest();
            global::Core.ViewModel.DataServicePerformanceTest.TestResponse retVal = this.Test(inValue);
            return retVal.TestResult;
        }
        
        public static System.ServiceModel.Channels.Binding CreateDefaultBinding() {
            System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
            result.Elements.Add(new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8));
            result.Elements.Add(new System.ServiceModel.Channels.HttpTransportBindingElement());
            return result;
        }
        
        private void addProtectionRequirements(System.ServiceModel.Channels.Binding binding) {
            if (!(CFClientBase<IPerformanceTest>.IsSecureMessageBinding(binding))) {
                return;
            }
            System.ServiceModel.Security.ChannelProtectionRequirements protectionRequirements = new System.ServiceModel.Security.ChannelProtectionRequirements();
            CFClientBase<IPerformanceTest>.ApplyProtection("http://Core.Model/IPerformanceTest/Test", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPerformanceTest>.ApplyProtection("http://Core.Model/IPerformanceTest/Test", protectionRequirements.IncomingEncryptionParts, true);
            if ((binding.MessageVersion.Addressing == System.ServiceModel.Channels.AddressingVersion.None)) {
                CFClientBase<IPerformanceTest>.ApplyProtection("*", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPerformanceTest>.ApplyProtection("*", protectionRequirements.OutgoingEncryptionParts, true);
            }
            else {
                CFClientBase<IPerformanceTest>.ApplyProtection("http://Core.Model/IPerformanceTest/TestResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPerformanceTest>.ApplyProtection("http://Core.Model/IPerformanceTest/TestResponse", protectionRequirements.OutgoingEncryptionParts, true);
            }
            this.Parameters.Add(protectionRequirements);
        }
        
        public static System.ServiceModel.EndpointAddress EndpointAddress = new System.ServiceModel.EndpointAddress("http://192.168.1.37/ServerCoreService/PerformanceTest.svc");
    }
}
