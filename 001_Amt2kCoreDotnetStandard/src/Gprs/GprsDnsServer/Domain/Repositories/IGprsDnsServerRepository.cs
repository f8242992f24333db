/*
 * Typed read and save of the GPRS DNS servers, carried in a GprsWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.Repositories
{
    public interface IGprsDnsServerRepository
    {
        Task<GprsWrapper> ReadData();

        Task<bool> SaveData(GprsWrapper gprsWrapper);
    }
}
