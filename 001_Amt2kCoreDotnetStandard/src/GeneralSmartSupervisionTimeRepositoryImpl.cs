/*
 * Forwards smart supervision time reads and saves to one fixed data source. The panel service is
 * resolved but not consulted, so construction needs it registered yet works whatever panel is
 * connected.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralSmartSupervisionTimeRepositoryImpl: IGeneralSmartSupervisionTimeRepository
    {
        private ICentralService _centralService;
        private IDataSource _generalSmartSupervisionTimeDataSource;

        public GeneralSmartSupervisionTimeRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            this._generalSmartSupervisionTimeDataSource = new GeneralSmartSupervisionTimeDataSource();
        }

        public async Task<GeneralWrapper> ReadData()
        {
            // The untyped result is cast, so a result that is not a GeneralWrapper throws
            // InvalidCastException.
            return (GeneralWrapper)(await _generalSmartSupervisionTimeDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalSmartSupervisionTimeDataSource.SaveData(generalWrapper);
        }
    }
}
