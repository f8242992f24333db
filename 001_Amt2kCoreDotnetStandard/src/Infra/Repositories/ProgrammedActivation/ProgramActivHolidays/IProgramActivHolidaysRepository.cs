/*
 * Internal contract with the same shape as the day-of-week one. Reading returns a
 * ProgrammedActvDctvWrapper, and saving takes a SaveProgramActivPartitionDto.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgramActivHolidays
{
    interface IProgramActivHolidaysRepository
    {
        Task<ProgrammedActvDctvWrapper> ReadData();

        Task<bool> SaveData(SaveProgramActivPartitionDto saveProgramActivPartitionDto);
    }
}
