using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Local storage of JSON files by path, as StoredDataRepository does it over the file store.
    /// </summary>
    public interface IStoredDataRepository
    {
        Task<bool> DeleteData(string path);
        Task<string> ReadData(string path);
        Task<bool> StoreData(object data, string path);
        Task<bool> UpdateData(object data, string path);
        bool Exists(string path);
    }
}
