using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Data.DataSource.Tcp
{
    /// <summary>
    /// Which partitions each keypad controls: read into GeneralWrapper.KeypadPartitions, saved from it.
    /// </summary>
    public interface IGeneralKeypadPartitionsDataSource
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(object generalWrapper);
    }
}
