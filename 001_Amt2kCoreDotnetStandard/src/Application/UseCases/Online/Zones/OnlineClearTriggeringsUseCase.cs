/*
 * Calls IOnlineZoneRepository.ClearTriggeredZones once per Execute, ignoring args, and returns its
 * result unchanged.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Zones;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Zones
{
    /// <summary>
    /// Clears the triggered-zone memory; true when the panel accepted it.
    /// </summary>
    public class OnlineClearTriggeringsUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineZoneRepository _repository;

        public OnlineClearTriggeringsUseCase(IOnlineZoneRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Unlike OnlineBypassZoneUseCase, which passes a List<ZoneEntity>, this call takes no
            // arguments, so no zone selection reaches the repository.
            return await _repository.ClearTriggeredZones();
        }
    }
}
