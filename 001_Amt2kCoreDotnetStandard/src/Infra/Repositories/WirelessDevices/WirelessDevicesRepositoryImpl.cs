/*
 * Adds, uploads, deletes and reads wireless devices, and checks their signal, through a data
 * source chosen in the constructor from the connected panel. When no source was chosen, each
 * method returns a fixed fallback instead of making a call: an empty wrapper, the in-progress
 * answer, a signal of 0, or null. The constructor runs once, so the source follows the panel
 * connected at that time.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.Datasources.WirelessDevices;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices
{
    /// <summary>
    /// Wireless devices of the EEPROM-family panels: the 4010 table, or the 2018 one for the other
    /// models. The 8000-family and fence sources are not in the build: those panels read no table,
    /// report no registered positions (null) and answer every request as still in progress.
    /// </summary>
    public class WirelessDevicesRepositoryImpl : IWirelessDevicesRepository
    {
        private IWirelessDevicesDataSource _dataSource;

        public WirelessDevicesRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The 4010 Smart is matched first, by exact model. Any remaining panel outside the
            // 8000 and fence families takes the 2018 source. 8000-family and fence panels leave
            // _dataSource null.
            if (panel.Model.Equals("AMT 4010 Smart"))
            {
                _dataSource = new WirelessDevicesAddGeneric4010DataSource();
            }
            else if (!panel.IsAmt8000 && !panel.IsFence)
            {
                _dataSource = new WirelessDevicesAddGeneric2018DataSource();
            }
        }

        public async Task<WirelessDevicesWrapper> ReadData()
        {
            return _dataSource == null ? new WirelessDevicesWrapper() : await _dataSource.ReadData();
        }

        public async Task<object> AddDevice(AddWirelessDevicesDto addWirelessDevicesDto)
        {
            // With no source, the result is the CommandTypes in-progress value boxed as object.
            // With a source, it is whatever AddDevice returns.
            return _dataSource == null ? CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS : await _dataSource.AddDevice(addWirelessDevicesDto);
        }

        public async Task<object> UploadDevices(AddWirelessDevicesDto wirelessDevicesWrapper)
        {
            return _dataSource == null ? CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS : await _dataSource.UploadDevices(wirelessDevicesWrapper);
        }

        public async Task<CommandTypes> DeleteDevice(AddWirelessDevicesDto wirelessDevicesWrapper)
        {
            return _dataSource == null ? CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS : await _dataSource.DeleteDevice(wirelessDevicesWrapper);
        }

        public Task<int> CheckSignal(AddWirelessDevicesDto addWirelessDevicesDto)
        {
            // This method is not async: with no source it returns a completed task of 0, and
            // otherwise it returns the source's own task.
            return _dataSource == null ? Task.FromResult(0) : _dataSource.CheckSignal(addWirelessDevicesDto);
        }

        public async Task<WirelessDevicesWrapper> CheckRegisteredPositions()
        {
            return _dataSource == null ? null : await _dataSource.CheckRegisteredPositions();
        }
    }
}
