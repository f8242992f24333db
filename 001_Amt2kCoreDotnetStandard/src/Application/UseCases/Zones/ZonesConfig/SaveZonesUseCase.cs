/*
 * Saves zone settings. Execute casts args to ZonesWrapper, passes it to the zones repository's
 * SaveData and returns the awaited result boxed as object. An args of the wrong type throws
 * InvalidCastException.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesConfig
{
    public class SaveZonesUseCase : UseCase
    {
        public event EventHandler Callback;

        private IZonesRepository _repository;

        public SaveZonesUseCase(IZonesRepository zonesRepository)
        {
            _repository = zonesRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.SaveData((ZonesWrapper)args);
        }
    }
}
