/*
 * One asynchronous Download call yielding an int; nothing else is exposed.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Progress
{
    public interface ProgressRepository
    {
        Task<int> Download();        
    }
}
