using Newtonsoft.Json;

namespace Core.ViewModel.Utilities
{
    /// <summary>
    /// Deep copy through a JSON round trip, the way the JSON transport writes the model.
    /// </summary>
    public sealed class JsonCloneFactory : CloneFactory
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        public override T DeepClone<T>(T sourceObject)
        {
            if (sourceObject == null)
                return null;
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(sourceObject, Settings), sourceObject.GetType(), Settings) as T;
        }
    }
}
