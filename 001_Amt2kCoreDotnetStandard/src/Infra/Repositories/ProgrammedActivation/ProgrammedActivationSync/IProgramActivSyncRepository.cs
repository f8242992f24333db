/*
 * Internal contract that returns a ProgrammedActvDctvWrapper on read and accepts a
 * SaveProgramActivPartitionDto on save, with a bool result.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgrammedActivationSync
{

    interface IProgramActivSyncRepository
    {
        Task<ProgrammedActvDctvWrapper> ReadData();

        Task<bool> SaveData(SaveProgramActivPartitionDto saveProgramActivPartitionDto);
    }
}
