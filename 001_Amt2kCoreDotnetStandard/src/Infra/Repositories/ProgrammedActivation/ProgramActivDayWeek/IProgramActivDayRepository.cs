/*
 * Internal contract. It reads a ProgrammedActvDctvWrapper, saves from a
 * SaveProgramActivPartitionDto, and reports whether that save succeeded as a bool.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgramActivDayWeek
{
    interface IProgramActivDayRepository
    {
        Task<ProgrammedActvDctvWrapper> ReadData();
        Task<bool> SaveData(SaveProgramActivPartitionDto saveProgramActivPartitionDto);
    }
}
