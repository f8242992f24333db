/*
 * Public contract that reads a ZonesWrapper and saves one, reporting success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Zones
{
    public interface IZonesRepository
    {
        Task<ZonesWrapper> ReadData();
        Task<bool> SaveData(ZonesWrapper zonesWrapper);
    }
}
