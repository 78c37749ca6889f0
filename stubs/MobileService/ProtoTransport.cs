// Stands in for the data server of the Core programs: <CoreUrl>/proto, the SOAP envelope with
// protobuf payloads that ProtoBufServiceClient and WcfProtoCall build. Classes, lists of classes
// and enums travel as base64 protobuf of the project's DataServiceSerializer; simple values and
// lists of them as XML text.
namespace MobileService
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml;
    using Core.ViewModel.DataService;
    using ProtoBuf.Meta;

    public class ProtoTransport
    {
        const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        const string InstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        const string ArrayNamespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
        const string ModelNamespace = "http://Core.Model";

        readonly Operations operations;
        readonly TypeModel model = new DataServiceSerializer();

        public ProtoTransport(Operations operations)
        {
            this.operations = operations;
        }

        public void Handle(HttpListenerContext context)
        {
            byte[] answer;
            int statusCode = 200;
            try
            {
                var document = new XmlDocument { XmlResolver = null };
                document.Load(context.Request.InputStream);
                var nsmanager = new XmlNamespaceManager(document.NameTable);
                nsmanager.AddNamespace("s", EnvelopeNamespace);
                var call = document.SelectSingleNode("/s:Envelope/s:Body/*", nsmanager) as XmlElement;
                if (call == null)
                    throw new ServiceFault("No operation in the request.");

                var operation = Operations.Find(call.LocalName);
                if (operation == null)
                    throw new ServiceFault("Unknown operation " + call.LocalName + ".");

                // The in-parameters come in the order of the operation's parameters, out-parameters
                // left out; an in-out (ref) parameter comes in and goes back like an out-parameter.
                var parameters = operation.GetParameters();
                var values = call.ChildNodes.OfType<XmlElement>().ToList();
                var arguments = new object[parameters.Length];
                var next = 0;
                foreach (var parameter in parameters.Where(p => !p.IsOut))
                {
                    if (next >= values.Count)
                        throw new ServiceFault(operation.Name + ": parameter " + parameter.Name + " is missing.");
                    var type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
                    arguments[parameter.Position] = ReadValue(values[next++], type);
                }

                var result = operations.Invoke(operation, arguments);

                answer = WriteEnvelope(writer =>
                {
                    writer.WriteStartElement(operation.Name + "Response", ModelNamespace);
                    if (operation.ReturnType != typeof(void))
                        WriteValue(writer, operation.Name + "Result", operation.ReturnType, result);
                    foreach (var parameter in parameters.Where(p => p.ParameterType.IsByRef))
                        WriteValue(writer, parameter.Name, parameter.ParameterType.GetElementType(), arguments[parameter.Position]);
                    writer.WriteEndElement();
                });
            }
            catch (Exception ex)
            {
                statusCode = 500;
                answer = WriteEnvelope(writer =>
                {
                    writer.WriteStartElement("s", "Fault", EnvelopeNamespace);
                    writer.WriteElementString("faultcode", "s:Server");
                    writer.WriteElementString("faultstring", ex.Message);
                    writer.WriteEndElement();
                });
            }
            ServiceHost.Write(context.Response, statusCode, "text/xml; charset=utf-8", answer);
        }

        /// <summary>
        /// The client reads the answer node by node: no declaration, no whitespace, "s" for the envelope.
        /// </summary>
        static byte[] WriteEnvelope(Action<XmlWriter> writeBody)
        {
            using (var stream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    writer.WriteStartElement("s", "Envelope", EnvelopeNamespace);
                    writer.WriteAttributeString("xmlns", "i", null, InstanceNamespace);
                    writer.WriteAttributeString("xmlns", "a", null, ArrayNamespace);
                    writer.WriteStartElement("s", "Body", EnvelopeNamespace);
                    writeBody(writer);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// As WcfProtoCall decides: a list of simple items is an XML array; a class, a list of
        /// classes or an enum is protobuf; string is a simple value.
        /// </summary>
        static bool IsProtoBufParameterType(Type type)
        {
            if (IsList(type) && !IsProtoBufParameterType(type.GetGenericArguments()[0]))
                return false;
            return type.IsClass && type != typeof(string) || type.IsEnum;
        }

        static bool IsList(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
        }

        object ReadValue(XmlElement element, Type type)
        {
            if (element.GetAttribute("nil", InstanceNamespace) == "true")
                return null;

            if (IsProtoBufParameterType(type))
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(element.InnerText)))
                    return model.Deserialize(stream, null, type);
            }

            if (IsList(type))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in element.ChildNodes.OfType<XmlElement>())
                    list.Add(ReadSimpleValue(item.InnerText, type.GetGenericArguments()[0]));
                return list;
            }
            return ReadSimpleValue(element.InnerText, type);
        }

        static object ReadSimpleValue(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text);
            if (type == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        void WriteValue(XmlWriter writer, string name, Type type, object value)
        {
            writer.WriteStartElement(name, ModelNamespace);
            if (value == null)
            {
                writer.WriteAttributeString("nil", InstanceNamespace, "true");
            }
            else if (IsProtoBufParameterType(type))
            {
                using (var stream = new MemoryStream())
                {
                    model.Serialize(stream, value);
                    writer.WriteBase64(stream.GetBuffer(), 0, (int)stream.Length);
                }
            }
            else if (IsList(type))
            {
                foreach (var item in (IList)value)
                {
                    writer.WriteStartElement(item is int ? "int" : item.GetType().Name.ToLower(), ArrayNamespace);
                    WriteSimpleValue(writer, item);
                    writer.WriteEndElement();
                }
            }
            else
            {
                WriteSimpleValue(writer, value);
            }
            writer.WriteEndElement();
        }

        static void WriteSimpleValue(XmlWriter writer, object value)
        {
            if (value.GetType().IsEnum)
                writer.WriteString(value.ToString());
            else
                writer.WriteValue(value);
        }
    }
}
