namespace Core.ViewModel.DataService.Wcf
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using Core.Base;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The JSON transport of JsonServiceClient. One call is a POST of the in-parameters as a JSON
    /// object (parameter name to value) to ConfigurationBase.JsonCoreUrl + "/" + operation name.
    /// The answer is a JSON object { "Result": value, "Out": [ { "Name", "Type", "Value" } ] };
    /// "Type" is the .NET type name of an out value as Type.GetType reads it (types of mscorlib and
    /// of this assembly by full name, others assembly-qualified), so the value is read back as that
    /// type. A failed operation answers { "Fault": message }, which is thrown as a
    /// DataServiceException.
    /// </summary>
    public class JsonServiceHost<T>
    {
        static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            // Parent/Children of a collo refer to each other.
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        });

        public int Timeout { get; set; }

        public JsonServiceHost()
        {
            Timeout = 30000;
            if (DataCacheManager.ClientConfigListLoaded)
            {
                int timeout;
                if (int.TryParse(Configuration.GetClientConfig(ClientConfigNames.MobileJsonConnectTimeout), out timeout))
                    Timeout = timeout;
            }
        }

        public T CallServiceMethod(string methodName, List<WcfParameter> parametersIn, out List<WcfParameter> parametersOut)
        {
            var request = new JObject();
            foreach (var parameter in parametersIn)
                request[parameter.Name] = parameter.Value == null ? JValue.CreateNull() : JToken.FromObject(parameter.Value, Serializer);
            var payload = Encoding.UTF8.GetBytes(request.ToString(Formatting.None));

            var webRequest = (HttpWebRequest)WebRequest.Create(ConfigurationBase.JsonCoreUrl + "/" + methodName);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json; charset=utf-8";
            webRequest.Timeout = Timeout;
            webRequest.ContentLength = payload.Length;

            string answer;
            try
            {
                using (var requestStream = webRequest.GetRequestStream())
                    requestStream.Write(payload, 0, payload.Length);
                using (var response = webRequest.GetResponse())
                    answer = ReadAll(response);
            }
            catch (WebException e)
            {
                if (e.Status == WebExceptionStatus.Timeout)
                    throw new TimeoutException(e.Message, e);
                // A fault comes with an error status; its body carries the message.
                if (e.Response == null)
                    throw;
                answer = ReadAll(e.Response);
                if (answer.IndexOf("\"Fault\"", StringComparison.Ordinal) < 0)
                    throw;
            }

            var result = JObject.Parse(answer);
            var fault = result["Fault"];
            if (fault != null && fault.Type != JTokenType.Null)
                throw new DataServiceException((string)fault, null);

            parametersOut = new List<WcfParameter>();
            var outList = result["Out"] as JArray;
            if (outList != null)
            {
                foreach (var item in outList)
                {
                    var type = Type.GetType((string)item["Type"], true);
                    var value = item["Value"];
                    parametersOut.Add(new WcfParameter((string)item["Name"],
                        value == null || value.Type == JTokenType.Null ? null : value.ToObject(type, Serializer),
                        type, WcfParameterDirection.Out));
                }
            }

            var resultValue = result["Result"];
            if (resultValue == null || resultValue.Type == JTokenType.Null)
                return default(T);
            return resultValue.ToObject<T>(Serializer);
        }

        static string ReadAll(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
