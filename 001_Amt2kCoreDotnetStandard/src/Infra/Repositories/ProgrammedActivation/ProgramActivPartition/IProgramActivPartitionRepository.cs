/*
 * Reading and saving both use ProgrammedActvDctvWrapper. Unlike the day, holiday and sync
 * contracts, the save takes the wrapper itself rather than a SaveProgramActivPartitionDto.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgramActivPartition
{
    interface IProgramActivPartitionRepository
    {
        Task<ProgrammedActvDctvWrapper> ReadData();
        Task<bool> SaveData(ProgrammedActvDctvWrapper saveProgramActivPartitionDto);
    }
}
