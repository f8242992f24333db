/*
 * Returns IOnlineZoneRepository.ZonesStatus's result unchanged, ignoring args.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Zones;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Zones
{
    /// <summary>
    /// The panel status with its zones and partitions.
    /// </summary>
    public class OnlineGetZoneStatusUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineZoneRepository _repository;

        public OnlineGetZoneStatusUseCase(IOnlineZoneRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Unlike the status use cases on IOnlineRepository, which call
            // GetAlarmPanelStatus(false), this one goes through the zone repository's ZonesStatus.
            return await _repository.ZonesStatus();
        }
    }
}
