/*
 * Persists objects as JSON text files through the MvvmCross file store, and reads them back as raw
 * strings. StoreData writes new files directly and sends existing paths to UpdateData, which
 * deletes the file and then calls StoreData again. With the file gone, that second call writes it.
 * Write and delete failures become false rather than exceptions.
 */
using Amt2k.Core.DotnetStandard.Infra.Datasources.JsonDataSourceImpl;
using MvvmCross.Plugin.File;

using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class StoredDataRepository : IStoredDataRepository
    {
        private IJsonSerializer _jsonSerializer;

        private IMvxFileStore _fileStore;

        public StoredDataRepository()
        {
            _fileStore = Mvx.IoCProvider.Resolve<IMvxFileStore>();
            _jsonSerializer = new JsonSerializerImpl();
        }

        /// <summary>
        /// No await is used, so the method completes synchronously. Any exception from the file
        /// store, such as a missing or locked file, is caught and reported as false.
        /// </summary>
        public async Task<bool> DeleteData(string path)
        {
            try
            {
                _fileStore.DeleteFile(path);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// The boolean result of TryReadTextFile is ignored. A failed read yields whatever the
        /// store puts in the out value, and null is turned into an empty string, so callers cannot
        /// tell a missing file from an empty one.
        /// </summary>
        public async Task<string> ReadData(string path)
        {
            string data = string.Empty;
            _fileStore.TryReadTextFile(path, out data);
            if (data == null)
            {
                return "";
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// Null data is rejected after the existence check but before anything is written. Example:
        /// path "a.json" exists, so UpdateData deletes it, then calls back here. Exists is now
        /// false, so the object is serialized and written, and the call returns true.
        /// </summary>
        public async Task<bool> StoreData(object data,string path)
        {
            try
            {
                bool exists = this.Exists(path);
                if(data == null)
                    return false;
                if (exists)
                    return await UpdateData(data, path);
                else
                {   
                    // The object is serialized before writing. A serializer exception is caught
                    // below and returned as false.
                    await _fileStore.WriteFileAsync(path, _jsonSerializer.SerializeObject(data));
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Delete, then write. Both calls report failure as false rather than throwing, and their
        /// results are returned here. Between the two steps the file does not exist.
        /// </summary>
        public async Task<bool> UpdateData(object data, string path)
        {
            try
            {
                // If the delete reported failure or the file is still present, the method stops
                // with false, so the StoreData call below only runs on a missing path and cannot
                // loop back here.
                if (!await DeleteData(path) || this.Exists(path))
                    return false;
                return await StoreData(data, path);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
        
        public bool Exists(string path)
        {
            return _fileStore.Exists(path);
        }
    }
}
