/*
 * Contract for sending a reset carrying a code and reporting success as a bool.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Resets
{
    public interface IOnlineResetRepository
    {
        Task<bool> Reset(byte[] code);
    }
}
