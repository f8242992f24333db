/*
 * Saves PGM trigger mode and arm mode separately, each from a PgmWrapper, returning success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.SelrenoPgms
{
    public interface ISelrenoPgmsRepository
    {
        Task<bool> SaveTrigMode(PgmWrapper pgm);
        Task<bool> SaveArmMode(PgmWrapper pgm);
    }

}
