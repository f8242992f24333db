/*
 * Reads the zone list. Execute ignores args and returns the awaited IZonesRepository.ReadData
 * result as object. This is the same call that ZonesUseCase makes.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesList
{
    public class ZonesListUseCase : UseCase
    {
        public event EventHandler Callback;

        private IZonesRepository _repository;

        public ZonesListUseCase(IZonesRepository zonesRepository)
        {
            _repository = zonesRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.ReadData();
        }
    }
}
