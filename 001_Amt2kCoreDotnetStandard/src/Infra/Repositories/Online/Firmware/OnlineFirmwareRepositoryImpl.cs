/*
 * Forwards firmware version queries and updates to a data source matched to the connected panel's
 * model. A new source is built on every call, so a change of panel after construction is picked
 * up, and no source state carries over between calls.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware;
using Amt2k.Core.DotnetStandard.Infra.Rest;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware
{
    /// <summary>
    /// Picks the firmware data source by the connected panel's model, each time it is asked; a model
    /// with none gets no version (null) and no update (false).
    /// </summary>
    public class OnlineFirmwareRepositoryImpl : IOnlineFirmwareRepository
    {
        private ICentralService _centralService;

        public OnlineFirmwareRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        public async Task<FirmwareModel> GetAvailableFirmwareVersion()
        {
            var dataSource = DataSource();
            return dataSource == null ? null : await dataSource.GetAvailableFirmwareVersion();
        }

        public async Task<bool> UpdateFirmware()
        {
            var dataSource = DataSource();
            // The && short-circuits, so no update is attempted when there is no source.
            return dataSource != null && await dataSource.UpdateFirmware();
        }

        /// <summary>
        /// Only the AMT 8000 source has a variant with optional progress; the others run their plain update.
        /// </summary>
        public async Task<bool> UpdateFirmwareWithProgress(bool willShow)
        {
            var dataSource = DataSource();
            if (dataSource is OnlineFirmware8000DataSource amt8000)
            {
                return await amt8000.UpdateFirmwareWithProgress(willShow);
            }
            return dataSource != null && await dataSource.UpdateFirmware();
        }

        private IOnlineFirmwareDataSource DataSource()
        {
            // ConnectedAlarmPanel must be set or this throws. Model names must match exactly,
            // including case. For example, "ANM 24 NET - G2" gets its own G2 source, while an
            // unlisted model such as "AMT 4010 Smart" reaches default and gets null.
            switch (_centralService.ConnectedAlarmPanel.Model)
            {
                case "AMT 8000":
                case "AMT 8000 PRO":
                case "AMT 8000 LITE":
                    return new OnlineFirmware8000DataSource();
                case "ANM 24 NET":
                    return new OnlineFirmware24NetDataSource();
                case "ANM 24 NET - G2":
                    return new OnlineFirmware24NetG2DataSource();
                case "Comunicador WiFi 4G":
                    // Only the 4G communicator source and the 2018-family source receive a new
                    // REST client.
                    return new OnlineFirmware4GCommunicatorDataSource(new MyRestClient());
                case "AMT 2018 E/Smart":
                case "AMT 1000 Smart":
                    return new OnlineFirmware2018DataSource(new MyRestClient());
                default:
                    return null;
            }
        }
    }
}
