namespace Core.Base
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Security;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The SOAP client base of the generated service clients: each operation sends its request
    /// object, written with the XmlSerializer, as the body of a message with the operation's
    /// action, and reads the reply body back as the response object.
    /// </summary>
    public class CFClientBase<TChannel> where TChannel : class
    {
        public class CFInvokeInfo
        {
            public string Action { get; set; }
            public bool RequestIsWrapped { get; set; }
            public string ReplyAction { get; set; }
            public bool ResponseIsWrapped { get; set; }
        }

        private readonly Binding _Binding;
        private readonly EndpointAddress _RemoteAddress;

        public BindingParameterCollection Parameters { get; private set; }

        protected CFClientBase(Binding binding, EndpointAddress remoteAddress)
        {
            _Binding = binding;
            _RemoteAddress = remoteAddress;
            Parameters = new BindingParameterCollection();
        }

        protected TResponse Invoke<TRequest, TResponse>(CFInvokeInfo info, TRequest request)
        {
            var factory = _Binding.BuildChannelFactory<IRequestChannel>(Parameters);
            factory.Open();
            try
            {
                var channel = factory.CreateChannel(_RemoteAddress);
                channel.Open();
                var message = Message.CreateMessage(_Binding.MessageVersion, info.Action, new SerializerBodyWriter(request));
                using (var reply = channel.Request(message))
                {
                    if (reply.IsFault)
                        throw new CFFaultException(reply.ToString());
                    using (var reader = reply.GetReaderAtBodyContents())
                        return (TResponse)new XmlSerializer(typeof(TResponse)).Deserialize(reader);
                }
            }
            finally
            {
                factory.Close();
            }
        }

        /// <summary>True when the binding protects its messages itself (message security).</summary>
        public static bool IsSecureMessageBinding(Binding binding)
        {
            var custom = binding as CustomBinding ?? new CustomBinding(binding);
            return custom.Elements.Find<SecurityBindingElement>() != null;
        }

        /// <summary>Requires the body of the action's messages to be protected.</summary>
        public static void ApplyProtection(string action, ScopedMessagePartSpecification parts, bool protection)
        {
            if (protection)
                parts.AddParts(new MessagePartSpecification(true), action);
        }

        private class SerializerBodyWriter : BodyWriter
        {
            private readonly object _Body;

            public SerializerBodyWriter(object body)
                : base(true)
            {
                _Body = body;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                new XmlSerializer(_Body.GetType()).Serialize(writer, _Body);
            }
        }
    }
}
