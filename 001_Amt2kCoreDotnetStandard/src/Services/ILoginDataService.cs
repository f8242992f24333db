/*
 * Remembers, forgets and reads back login data held as a ClientDto.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto;

namespace Amt2k.Core.DotnetStandard.Services
{
    public interface ILoginDataService
    {
        void RememberData(ClientDto model);
        void ForgetData();
        ClientDto ReadData();
    }
}
