/*
 * Forwards opening-event settings to one fixed data source. It does no IoC lookup or panel check,
 * so construction does not depend on a connected panel.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralEventsOpeningRepositoryImpl: IGeneralEventsOpeningRepository
    {

        private IDataSource _generalEventsOpeningDataSource;

        public GeneralEventsOpeningRepositoryImpl()
        {
            this._generalEventsOpeningDataSource = new GeneralEventsOpening4010DataSource();
           
        }


        /// <summary>
        /// The untyped result is cast, so a result that is not a GeneralWrapper throws
        /// InvalidCastException.
        /// </summary>
        public async Task<GeneralWrapper> ReadData()
        {
            return(GeneralWrapper) (await _generalEventsOpeningDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalEventsOpeningDataSource.SaveData(generalWrapper);
        }
    }
}
