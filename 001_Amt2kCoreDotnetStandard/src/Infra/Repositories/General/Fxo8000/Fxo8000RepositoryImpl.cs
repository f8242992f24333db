/*
 * Reads and saves the FXO module flag through one fixed data source, whatever panel is connected.
 * The read casts the untyped result to Fxo8000Entity, so the source must return that type or the
 * cast throws.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.Fxo8000;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.Fxo8000
{
    /// <summary>
    /// Repository for the FXO module flag; its one source reads configuration byte 4.
    /// </summary>
    public class Fxo8000RepositoryImpl
    {
        private IDataSource _fxo8000DataSource = new Fxo80002018DataSource();

        public async Task<Fxo8000Entity> ReadData()
        {
            return (Fxo8000Entity)(await _fxo8000DataSource.ReadData());
        }

        public Task<bool> SaveData(Fxo8000Entity entity)
        {
            return _fxo8000DataSource.SaveData(entity);
        }
    }
}
