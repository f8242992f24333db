using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Zones;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Zones
{
    /// <summary>
    /// Sends the bypass flag of every zone of the list; true when the panel accepted it.
    /// </summary>
    public class OnlineBypassZoneUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineZoneRepository _repository;

        public OnlineBypassZoneUseCase(IOnlineZoneRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.BypassZone((List<ZoneEntity>)args);
        }
    }
}
