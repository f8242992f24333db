/*
 * Saves the zone list with the same body as SaveZonesUseCase. args is cast to ZonesWrapper and
 * handed to SaveData, and the awaited result comes back as object. An args of any other type
 * throws InvalidCastException.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesList
{
    public class SaveZonesListUseCase : UseCase
    {
        public event EventHandler Callback;

        private IZonesRepository _repository;

        public SaveZonesListUseCase(IZonesRepository repo)
        {
            _repository = repo;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.SaveData((ZonesWrapper)args);
        }
    }
}
