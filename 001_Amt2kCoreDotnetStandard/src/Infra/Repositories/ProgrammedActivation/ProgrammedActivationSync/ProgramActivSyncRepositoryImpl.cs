/*
 * Reads and saves the programmed-activation block through the 4010 data source, for any connected
 * panel. ReadData returns the source's result cast to ProgrammedActvDctvWrapper. SaveData forwards
 * the SaveProgramActivPartitionDto unchanged and returns the source's success flag.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Infra.Datasources.ProgrammedActivation.ProgrammedActivationSync;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgrammedActivationSync
{
    /// <summary>
    /// The programmed-activation block of the EEPROM family.
    /// </summary>
    public class ProgramActivSyncRepositoryImpl : IProgramActivSyncRepository
    {
        private readonly IDataSource _dataSource;

        public ProgramActivSyncRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The source is fixed whatever the model, because no family test is made here.
            _dataSource = new ProgramActivSync4010DataSource();
        }

        public async Task<ProgrammedActvDctvWrapper> ReadData()
        {
            // If the source returns a result of another type, this cast throws
            // InvalidCastException.
            return (ProgrammedActvDctvWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(SaveProgramActivPartitionDto saveProgramActivPartitionDto)
        {
            return _dataSource.SaveData(saveProgramActivPartitionDto);
        }
    }
}
