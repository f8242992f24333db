/*
 * Contract for the SMS numbers; both results are untyped, so the caller must know what to expect.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsSms
{
    public interface IGprsSmsRepository
    {
        Task<object> ReadData();

        Task<object> SaveData(GprsWrapper gprsWrapper);
    }
}
