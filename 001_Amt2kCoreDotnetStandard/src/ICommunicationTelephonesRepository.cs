/*
 * Typed read and save of a panel's reporting telephones, in a CommunicationWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface ICommunicationTelephonesRepository
    {
        Task<CommunicationWrapper> ReadData();

        Task<bool> SaveData(CommunicationWrapper communicationWrapper);
    }
}
