// Stands in for the data server of the Core programs: <CoreUrl>/json/<operation>, as JsonServiceHost
// sends it: a POST of the in-parameters as one JSON object (name to value), answered with
// { "Result": value, "Out": [ { "Name", "Type", "Value" } ] } or, on failure, { "Fault": message }.
namespace MobileService
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class JsonTransport
    {
        static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        });

        readonly Operations operations;

        public JsonTransport(Operations operations)
        {
            this.operations = operations;
        }

        public void Handle(HttpListenerContext context, string operationName)
        {
            JObject answer;
            int statusCode = 200;
            try
            {
                var operation = Operations.Find(operationName);
                if (operation == null)
                    throw new ServiceFault("Unknown operation " + operationName + ".");

                JObject request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = JObject.Parse(reader.ReadToEnd());

                var parameters = operation.GetParameters();
                var arguments = new object[parameters.Length];
                foreach (var parameter in parameters.Where(p => !p.IsOut))
                {
                    var value = request[parameter.Name];
                    if (value != null && value.Type != JTokenType.Null)
                        arguments[parameter.Position] = value.ToObject(parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType, Serializer);
                }

                var result = operations.Invoke(operation, arguments);

                var outList = new JArray();
                foreach (var parameter in parameters.Where(p => p.ParameterType.IsByRef))
                {
                    var value = arguments[parameter.Position];
                    outList.Add(new JObject
                    {
                        { "Name", parameter.Name },
                        { "Type", parameter.ParameterType.GetElementType().AssemblyQualifiedName },
                        { "Value", value == null ? JValue.CreateNull() : JToken.FromObject(value, Serializer) },
                    });
                }
                answer = new JObject
                {
                    { "Result", result == null ? JValue.CreateNull() : JToken.FromObject(result, Serializer) },
                    { "Out", outList },
                };
            }
            catch (Exception ex)
            {
                statusCode = 500;
                answer = new JObject { { "Fault", ex.Message } };
            }
            ServiceHost.Write(context.Response, statusCode, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(answer.ToString(Formatting.None)));
        }
    }
}
