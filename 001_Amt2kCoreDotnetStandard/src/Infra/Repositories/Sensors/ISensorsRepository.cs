/*
 * Internal contract that reads a SensorsWrapper and saves one, returning success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Sensors
{
    interface ISensorsRepository
    {
        Task<SensorsWrapper> ReadData();
        Task<bool> SaveData(SensorsWrapper data);
    }
}
