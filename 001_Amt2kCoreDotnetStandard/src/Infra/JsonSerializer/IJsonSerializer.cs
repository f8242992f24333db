/*
 * Abstracts JSON conversion so objects can be turned into text and back.
 */
namespace Amt2k.Core.DotnetStandard.Infra.JsonSerializer
{
    public interface IJsonSerializer
    {
        string SerializeObject(object data);
        T DeserializeObject<T>(string serializedObject);
    }
}
