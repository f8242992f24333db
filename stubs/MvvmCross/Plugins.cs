// Stand-in for MvvmCross.Base (json converter, value event args), the Json, Color and File plugins, and the Logging namespace.
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace MvvmCross.Base
{
    public interface IMvxJsonConverter
    {
        T DeserializeObject<T>(string inputText);
        string SerializeObject(object toSerialise);
    }

    public class MvxValueEventArgs<T> : EventArgs
    {
        public MvxValueEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}

namespace MvvmCross.Plugin.Json
{
    public class MvxJsonConverter : MvvmCross.Base.IMvxJsonConverter
    {
        public T DeserializeObject<T>(string inputText) => JsonConvert.DeserializeObject<T>(inputText);

        public string SerializeObject(object toSerialise) => JsonConvert.SerializeObject(toSerialise);
    }
}

namespace MvvmCross.Plugin.Color
{
    public abstract class MvxColorValueConverter
    {
        protected abstract System.Drawing.Color Convert(object value, object parameter, CultureInfo culture);

        /// <summary>
        /// The System.Drawing.Color is returned as it is, unlike MvvmCross, which turns it into the
        /// platform's native color.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, parameter, culture);
    }
}

namespace MvvmCross.Plugin.File
{
    public interface IMvxFileStore
    {
        bool TryReadTextFile(string path, out string contents);
        Task WriteFileAsync(string path, string contents);
        bool Exists(string path);
        void DeleteFile(string path);
    }

    public class MvxFolderFileStore : IMvxFileStore
    {
        private readonly string _basePath;

        public MvxFolderFileStore(string basePath)
        {
            _basePath = basePath;
            Directory.CreateDirectory(basePath);
        }

        public bool TryReadTextFile(string path, out string contents)
        {
            var full = FullPath(path);
            contents = System.IO.File.Exists(full) ? System.IO.File.ReadAllText(full) : null;
            return contents != null;
        }

        public async Task WriteFileAsync(string path, string contents)
        {
            var full = FullPath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            using (var writer = new StreamWriter(full, false))
                await writer.WriteAsync(contents);
        }

        public bool Exists(string path) => System.IO.File.Exists(FullPath(path));

        public void DeleteFile(string path) => System.IO.File.Delete(FullPath(path));

        private string FullPath(string path) => Path.Combine(_basePath, path);
    }
}

namespace MvvmCross.Logging
{
    // Only imported by the code; a type is needed for the namespace to exist in the assembly.
    internal static class MvxLogNamespace
    {
    }
}
