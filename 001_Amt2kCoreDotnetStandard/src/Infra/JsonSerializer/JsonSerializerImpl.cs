/*
 * Implements IJsonSerializer by handing each call straight to Newtonsoft.Json's JsonConvert with
 * its default settings, adding no behaviour of its own.
 */
using Newtonsoft.Json;

namespace Amt2k.Core.DotnetStandard.Infra.JsonSerializer
{
    public class JsonSerializerImpl : IJsonSerializer
    {
        public string SerializeObject(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        public T DeserializeObject<T>(string serializedObject)
        {
            return JsonConvert.DeserializeObject<T>(serializedObject);
        }
    }
}
