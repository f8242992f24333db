using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Reads one group of panel settings into its wrapper and saves a wrapper back.
    /// </summary>
    public interface IDataSource
    {
        Task<object> ReadData();

        Task<bool> SaveData(object data);
    }
}
