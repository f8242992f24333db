/*
 * Contract for saving a PGM's trigger mode and its arm mode as separate calls, each reporting
 * success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.SelrenoPgm
{
    public interface ISelrenoPgmsDataSource
    {
        Task<bool> SaveTrigMode(PgmWrapper pgm);
        Task<bool> SaveArmMode(PgmWrapper pgm);
    }
}
