/*
 * Reads and saves weekly programmed arming by delegating to the 8000 data source, whatever panel
 * is connected. ReadData casts the result to ProgrammedActvDctvWrapper. SaveData passes the
 * SaveProgramActivPartitionDto through unchanged.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Infra.Datasources.ProgrammedActivation.ProgramActivDayWeek;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgramActivDayWeek
{
    /// <summary>
    /// Weekly programmed arming; only the 8000 protocol has it.
    /// </summary>
    public class ProgramActivDayRepositoryImpl : IProgramActivDayRepository
    {
        private readonly IDataSource _dataSource;

        public ProgramActivDayRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // No model or family test is made, so every panel gets this source.
            _dataSource = new ProgramActivDay8000DataSource();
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
