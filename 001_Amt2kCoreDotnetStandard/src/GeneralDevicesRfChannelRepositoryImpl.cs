/*
 * Forwards RF channel reads and saves to the 8000 RF channel source. Both branches of the model
 * test build that same type, so the panel's model does not change which source is used, though the
 * panel must exist.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralDevicesRfChannelRepositoryImpl:IGeneralDevicesRfChannelRepository
    {
        private IDataSource _generalDevicesRfChannelDataSource;
        private ICentralService _centralService;

        public GeneralDevicesRfChannelRepositoryImpl()
        {
            // The panel and its model are dereferenced, so a missing panel throws
            // NullReferenceException before either branch runs.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalDevicesRfChannelDataSource = new GeneralDevicesRfChannel8000DataSource();
            else
                this._generalDevicesRfChannelDataSource = new GeneralDevicesRfChannel8000DataSource();
        }

        /// <summary>
        /// The source's untyped result is cast, so a wrong type throws InvalidCastException.
        /// </summary>
        public async Task<GeneralWrapper> ReadData()
        {
            return (GeneralWrapper) (await _generalDevicesRfChannelDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper data)
        {
            return _generalDevicesRfChannelDataSource.SaveData(data);
        }
    }
}
