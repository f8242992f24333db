/*
 * Passes auto-activation reads and saves to a data source picked once in the constructor from the
 * connected panel's model. Reads and saves stay typed as object because the sources differ in what
 * they return, so the caller must know which shape to expect for the connected panel.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate24Net;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralAutoActivate
{
    /// <summary>
    /// Repository for auto-activation. The ANM 24 NET source reads only the inactivity Item; the
    /// others read a GeneralWrapper. Every source saves a GeneralWrapper.
    /// </summary>
    public class GeneralAutoActivateRepositoryImpl
    {
        private IDataSource _generalAutoActivateDataSource;
        private ICentralService _centralService;

        public GeneralAutoActivateRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // The ANM 24 NET prefix is checked first, so both "ANM 24 NET" and suffixed names such
            // as "ANM 24 NET - G2" take the 24 NET source, even ahead of the 8000 flag. After that
            // come the 8000 flag, the exact 4010 name and finally the 2018 fallback.
            if (_centralService.ConnectedAlarmPanel.Model.StartsWith("ANM 24 NET"))
                _generalAutoActivateDataSource = new GeneralAutoActivate24NetDataSource();
            else if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                _generalAutoActivateDataSource = new GeneralAutoActivate8000DataSource();
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                _generalAutoActivateDataSource = new GeneralAutoActivate4010DataSource();
            else
                _generalAutoActivateDataSource = new GeneralAutoActivate2018DataSource();
        }

        public Task<object> ReadData()
        {
            return _generalAutoActivateDataSource.ReadData();
        }

        public Task<bool> SaveData(object generalWrapper)
        {
            return _generalAutoActivateDataSource.SaveData(generalWrapper);
        }
    }
}
