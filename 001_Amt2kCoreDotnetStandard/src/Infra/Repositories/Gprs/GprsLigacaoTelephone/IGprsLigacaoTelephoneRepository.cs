/*
 * Contract for reading and saving the GPRS connection toggles as a GprsWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsLigacaoTelephone
{
    public interface IGprsLigacaoTelephoneRepository
    {
        Task<GprsWrapper> ReadData();

        Task<bool> SaveData(GprsWrapper gprsWrapper);
    }
}
