/*
 * Forwards timezone reads and saves to one of three data sources, chosen once in the constructor.
 * The ANM 24 NET names are tested before the IsAmt8000 flag. Any remaining panel gets the default
 * source.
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
    public class GeneralTimezoneRepositoryImpl : IGeneralTimezoneRepository
    {
        private IDataSource _generalTimezoneDataSource;
        private ICentralService _centralService;

        public GeneralTimezoneRepositoryImpl()
        {
            this._centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Exact, case-sensitive model names come first, so an ANM 24 NET panel gets the 24 NET
            // source even if IsAmt8000 were set. After that, the flag decides between the 8000 and
            // default sources. A null panel throws NullReferenceException.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") ||
                _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") ||
                _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2"))
                _generalTimezoneDataSource = new GeneralTimezone24NetDataSource();
            else if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                _generalTimezoneDataSource = new GeneralTimezone8000DataSource();
            else
                _generalTimezoneDataSource = new GeneralTimezoneDataSource();
        }


        public async Task<GeneralWrapper> ReadData()
        {
            return (GeneralWrapper) (await _generalTimezoneDataSource.ReadData());
        }

        /// <summary>
        /// The parameter is typed object, so any value is passed through unchecked. Whether it is
        /// usable is left to the chosen source, and the await rethrows its errors here.
        /// </summary>
        public async Task<bool> SaveData(object generalWrapper)
        {
            return await _generalTimezoneDataSource.SaveData(generalWrapper);
        }
    }
}
