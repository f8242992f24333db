/*
 * Reads and saves remote-control button functions through a data source picked once in the
 * constructor from the connected panel's family. Read results are cast to ControlsWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.RemoteControl;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl
{
    /// <summary>Remote-control button functions: by command on the 8000 family, from EEPROM on the others.</summary>
    public class RemoteControlRepositoryImpl : IRemoteControlRepository
    {
        private IDataSource _dataSource;

        public RemoteControlRepositoryImpl()
        {
            // Every panel outside the 8000 family, fences included, gets the 2018 source. The
            // choice does not follow a later change of panel.
            if (Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.IsAmt8000)
                _dataSource = new RemoteControl8000DataSource();
            else
                _dataSource = new RemoteControl2018DataSource();
        }

        public async Task<ControlsWrapper> ReadData()
        {
            return (ControlsWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(ControlsWrapper data)
        {
            return _dataSource.SaveData(data);
        }
    }
}
