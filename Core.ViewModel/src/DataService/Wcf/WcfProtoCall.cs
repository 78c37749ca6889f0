/*
 * Builds a SOAP 1.1 envelope for one service operation, posts it over HTTP and turns the reply
 * back into typed values. Execute drives the sequence: GeneratePayload writes the input
 * parameters, CreateWebRequest prepares the POST, PostRequest sends it and ProcessResponse walks
 * the reply envelope. Class and enum values travel as base64 protobuf inside a "proto" element,
 * while other values are written as plain XML text or arrays. ReadParameter applies the same type
 * test when reading, so both directions agree on the encoding. The Model property is shared by
 * writing and reading, and out parameters receive their values by assignment to
 * WcfParameter.Value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.Text;
using System.IO;
using System.Reflection;
using Core.Base;
using ProtoBuf.Meta;
namespace Core.ViewModel.DataService.Wcf {
    public partial class WcfProtoCall {
        const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        const string InstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        const string ArrayNamespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
        /// <summary>
        /// Stays null until the Model getter first runs, which then falls back to
        /// RuntimeTypeModel.Default.
        /// </summary>
        TypeModel _Model;

        public Type ResultType { get; private set; }
        public List<WcfParameter> Parameters { get; private set; }
        public string MethodName { get; private set; }
        public string ServiceUri { get; private set; }
        public string ServiceContract { get; private set; }
        /// <summary>
        /// Milliseconds, copied into HttpWebRequest.Timeout when CreateWebRequest runs, so a change
        /// affects only requests created after it.
        /// </summary>
        public int Timeout { get; set; }

        public TypeModel Model {
            get {
                if (_Model == null) {
                    _Model = RuntimeTypeModel.Default;
                }
                return _Model;
            }
            set { _Model = value; }
        }

        public WcfProtoCall(string serviceUri, string serviceContract, string methodName, List<WcfParameter> parameters, Type resultType) {
            ServiceUri = serviceUri;
            ServiceContract = serviceContract;
            ResultType = resultType;
            Parameters = parameters;
            MethodName = methodName;
            // A void operation maps to null, which makes ProcessResponse skip reading a result
            // element.
            if (ResultType == typeof(void)) {
                ResultType = null;
            }
            
            Timeout = 30000; // 30 seconds
        }

        /// <summary>
        /// The payload is built before the request, so its length can be logged if sending or
        /// parsing fails. On any exception the request is aborted to release the connection, and
        /// the original exception is rethrown.
        /// </summary>
        internal object Execute() {
            object result;
            var payload = GeneratePayload();
            var webRequest = CreateWebRequest();

            try {
                using (var response = PostRequest(webRequest, payload)) {
                    result = ProcessResponse(response);
                    response.Close();
                }
            } catch {
                LogManagerBase.WriteToLog("ProtoCallException:" + MethodName + "; RequestContentLength:" + payload.Length);
                webRequest.Abort();
                throw;
            }
            return result;
        }

        object ProcessResponse(WebResponse response) {
            using (var stream = response.GetResponseStream()) {

                if (stream == null) {
                    return null;
                }

                object result = null;

                try {
                    var xmlReader = new XmlTextReader(stream);
                    xmlReader.XmlResolver = null;

                    // Names are compared with their "s:" prefix, so the reply must use exactly
                    // that prefix. The stream's first node must be the Envelope element itself.
                    if (!xmlReader.Read() || xmlReader.Name != "s:Envelope") {
                        throw new InvalidDataException("Envelope not found.");
                    }

                    // Steps forward node by node. If the stream ends first, the loop exits on
                    // another name and the check below throws.
                    while (xmlReader.Name != "s:Body") {
                        if (!xmlReader.Read()) {
                            break;
                        }
                    }

                    if (xmlReader.Name != "s:Body") {
                        throw new InvalidDataException("Body not found.");
                    }

                    // Moves to the first child of Body, which is either the operation's response
                    // element or a fault.
                    xmlReader.Read();

                    // For a MethodName of "GetItems", the expected element is "GetItemsResponse".
                    if (xmlReader.Name == MethodName + "Response") {
                        xmlReader.Read(); // the result
                        if (ResultType != null) {
                            // ReadParameter consumes one element and leaves the reader on the next
                            // one. Values are therefore matched by position: the result comes
                            // first, then each out parameter in list order.
                            result = ReadParameter(xmlReader, ResultType);
                        }

                        foreach (var item in Parameters.Where(x => x.IsOut)) {
                            item.Value = ReadParameter(xmlReader, item.Type);
                        }
                    } else if (xmlReader.Name == "s:Fault") {
                        throw ParseFault(xmlReader);
                    } else {
                        throw new InvalidDataException("Neither response nor fault available.");
                    }


                } catch (XmlException e) {
                    if (e.LineNumber == 0 && e.LinePosition == 0) {
                        // Seems that this exception is thrown on CF instead WebException,
                        // so we repackage the exception
                        throw new WebException(e.Message, WebExceptionStatus.ReceiveFailure);
                    }
                    // Any other XML error propagates unchanged to Execute, which logs it and
                    // aborts the request.
                    throw;
                }
                    return result;
            }
        }


        /// <summary>
        /// Copies the whole Fault subtree into a document and selects its unprefixed faultstring
        /// child. The exception is returned rather than thrown, and the caller throws it. Without a
        /// faultstring the message is "Unknown Fault.".
        /// </summary>
        static Exception ParseFault(XmlReader xmlReader) {
            // serializing Fault element to retrieve faultstring
            var xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xmlReader.ReadOuterXml());
            var nsmanager = new XmlNamespaceManager(xmlDocument.NameTable);
            nsmanager.AddNamespace("s", EnvelopeNamespace);
            var faultstringElement = xmlDocument.SelectSingleNode("s:Fault/faultstring", nsmanager);

            return new Exception(faultstringElement == null ? "Unknown Fault." : faultstringElement.InnerText);
        }

        WebResponse PostRequest(WebRequest webRequest, byte[] payload) {
            // This must be set before GetRequestStream, because write buffering is disabled and
            // the body is streamed directly.
            webRequest.ContentLength = payload.Length;

            try {
                using (var requestStream = webRequest.GetRequestStream()) {
                    requestStream.Write(payload, 0, payload.Length);
                    requestStream.Flush();
                    requestStream.Close();
                }

                return webRequest.GetResponse();
            } catch (WebException e) {
                // A timeout becomes TimeoutException, which still carries the original error.
                if (e.Status == WebExceptionStatus.Timeout) {
                    throw new TimeoutException(e.Message, e);
                }
                // HTTP error statuses arrive as WebException with a body. That body is returned so
                // ProcessResponse can parse a SOAP fault, for example from a 500 reply.
                if (e.Response != null) {
                    return e.Response;
                }
                throw;
            }
        }

        WebRequest CreateWebRequest() {
            // The cast requires ServiceUri to produce an HttpWebRequest; any other scheme throws
            // InvalidCastException.
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(ServiceUri);

            httpWebRequest.AllowWriteStreamBuffering = false;
            httpWebRequest.KeepAlive = true;
            httpWebRequest.ProtocolVersion = HttpVersion.Version11;
            httpWebRequest.Timeout = Timeout;
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "text/xml; charset=utf-8";
            // A contract "Svc/IItems" and method "GetItems" give the header value
            // "Svc/IItems/GetItems".
            httpWebRequest.Headers.Add("SOAPAction", ServiceContract + "/" + MethodName);

            return httpWebRequest;
        }
        /// <summary>
        /// Writes Envelope, then Body, then an element named after the method containing every IsIn
        /// parameter in list order. Parameters that are only out are not sent.
        /// </summary>
        byte[] GeneratePayload() {
            using (var memoryStream = new MemoryStream()) {
                using (var xmlWriter = new XmlTextWriter(memoryStream, Encoding.UTF8)) {
                    xmlWriter.WriteStartElement("s", "Envelope", EnvelopeNamespace);

                    xmlWriter.WriteStartElement("Body", EnvelopeNamespace);
                    xmlWriter.WriteStartElement(MethodName);

                    // Sets the default namespace of the method element, which its unprefixed
                    // parameter children inherit.
                    xmlWriter.WriteAttributeString("xmlns", "http://Core.Model");
                    foreach (var parameter in Parameters.Where(x => x.IsIn)) {
                        WriteParameter(xmlWriter, parameter);
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement();
                    xmlWriter.Flush();
                    memoryStream.Position = 0;
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Enums and classes other than string are protobuf; note the precedence (IsClass
        /// &amp;&amp; not string) || IsEnum. A List&lt;T&gt; of a non-protobuf element type, such
        /// as List&lt;int&gt; or List&lt;string&gt;, is excluded and handled as an XML array.
        /// List&lt;Customer&gt; stays protobuf, and value types like int, DateTime or int? go as
        /// XML.
        /// </summary>
        static bool IsProtoBufParameterType(Type type) {
            if (type.IsGenericType &&
                        type.GetGenericTypeDefinition() == typeof(List<>) &&
                        type.GetGenericArguments().Length == 1 &&
                        !IsProtoBufParameterType(type.GetGenericArguments()[0])) {  // is not a list of proto buf
                return false;
            }

            return type.IsClass && type != typeof(string) || type.IsEnum;
        }



        void WriteParameter(XmlWriter xmlWriter, WcfParameter parameter) {
            if (IsProtoBufParameterType(parameter.Type)) {
                WriteProtobufParameter(xmlWriter, parameter);
            } else {
                xmlWriter.WriteStartElement(parameter.Name);
                WriteSimpleXmlValue(xmlWriter, parameter.Value);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The element is always named "proto", whatever the parameter is called. GetBuffer avoids
        /// copying the data, and the stream's Length limits the output to the bytes actually
        /// serialized.
        /// </summary>
        void WriteProtobufParameter(XmlWriter xmlWriter, WcfParameter parameter) {
            xmlWriter.WriteStartElement("proto");
            if (parameter.Value == null) {
                xmlWriter.WriteAttributeString("nil", InstanceNamespace, "true");
            } else {
                using (var stream = new MemoryStream()) {
                    // WriteAttributeString does not work here, because the buffer is 2000bytes only
                    Model.Serialize(stream, parameter.Value);
                    xmlWriter.WriteBase64(stream.GetBuffer(), 0, (int)stream.Length);
                }
            }
            xmlWriter.WriteEndElement();
        }

        void WriteSimpleXmlValue(XmlWriter xmlWriter, object value) {
            if (value == null) {
                // Declares the "i" prefix on this element so that the nil attribute resolves to
                // the schema-instance namespace.
                xmlWriter.WriteAttributeString("xmlns", "i", null, InstanceNamespace);
                xmlWriter.WriteAttributeString("nil", InstanceNamespace, "true");
            } else if (value.GetType().IsEnum) {
                // An enum is written by name, so Color.Red becomes "Red".
                xmlWriter.WriteValue(value.ToString());
            } else if (value is ICollection) {
                WriteArrayXmlValues(xmlWriter, value);
            } else {
                xmlWriter.WriteValue(value);
            }
        }

        static string GetXmlArrayType(object o) {
            // Int32 would otherwise become "int32", hence the special case. Other types use their
            // lowercased CLR name: "string", "boolean", "int64".
            return o is int ? "int" : o.GetType().Name.ToLower();
        }

        object ReadParameter(XmlReader xmlReader, Type type) {
            // Only the unprefixed, "i:" and "a:" spellings of nil are recognised. A nil element is
            // assumed to be empty, so a single Read moves past it.
            if (xmlReader.HasAttributes &&
                (xmlReader.GetAttribute("nil") == "true" ||
                 xmlReader.GetAttribute("i:nil") == "true" ||
                 xmlReader.GetAttribute("a:nil") == "true")) {

                xmlReader.Read();
                return null;
            } 

            object result;
            if (IsProtoBufParameterType(type)) {
                var base64 = xmlReader.ReadElementContentAsString();
                // Empty content hands Model a zero-length stream instead of failing in base64
                // decoding.
                var protobytes = string.IsNullOrEmpty(base64) ? new byte[0] : Convert.FromBase64String(base64);
                using (var stream = new MemoryStream(protobytes)) {
                    result = Model.Deserialize(stream, null, type);
                }
            } else {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                    // ReadElementContentAs needs the underlying type; the boxed value it returns
                    // fits the nullable type.
                    type = Nullable.GetUnderlyingType(type);
                }

                // Only lists of non-protobuf element types reach this point, since protobuf lists
                // were handled above.
                if (type.IsGenericType &&
                    type.GetGenericTypeDefinition() == typeof(List<>) &&
                    type.GetGenericArguments().Length == 1) {
                    result = ReadArrayXmlValues(xmlReader, type);
                } else {
                    // Converts the element's text to the type and moves the reader past the end
                    // tag.
                    result = xmlReader.ReadElementContentAs(type, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Items are read by depth, and their element names are ignored. For
        /// &lt;ids&gt;&lt;a:int&gt;1&lt;/a:int&gt;&lt;a:int&gt;2&lt;/a:int&gt;&lt;/ids&gt; and
        /// List&lt;int&gt;, the result is [1, 2]. An empty element gives an empty list, never null.
        /// </summary>
        IList ReadArrayXmlValues(XmlReader xmlReader, Type type) {
            var itemType = type.GetGenericArguments()[0];
            var list = Activator.CreateInstance(type) as IList;
            if (!xmlReader.IsEmptyElement) { // check for <parameter />
                xmlReader.Read();
                // read until end of array
                int depth = xmlReader.Depth;
                // After the last item the reader sits on the parent's end tag, one level up, which
                // ends the loop.
                while (xmlReader.Depth == depth) {
                    list.Add(xmlReader.ReadElementContentAs(itemType, null));
                }
            }
            // Moves past the end tag, or past the self-closing element, so the next parameter
            // starts on its own element.
            xmlReader.Read();
            return list;
        }
    }
}
