/*
 * Public contract that reads a ControlsWrapper and saves one, reporting success as bool.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl
{
    public interface IRemoteControlRepository
    {
        Task<ControlsWrapper> ReadData();
        Task<bool> SaveData(ControlsWrapper data);
    }
}
