/*
 * Declares the read and the save of a GPRS network connection entity, with success of a save
 * returned as a bool.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Repository
{
    interface INetworkConnectionRepository
    {
        Task<NetworkConnectionEntity> ReadData();

        Task<bool> SaveData(NetworkConnectionEntity entity);
    }
}
