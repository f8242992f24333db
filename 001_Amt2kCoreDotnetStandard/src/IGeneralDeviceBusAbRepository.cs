using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// BUS A/B devices (DeviceBusAB).
    /// </summary>
    public interface IGeneralDeviceBusAbRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper data);
    }
}
