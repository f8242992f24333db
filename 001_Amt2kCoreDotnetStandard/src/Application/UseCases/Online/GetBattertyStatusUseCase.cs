/*
 * Returns GetAlarmPanelStatus(false) from the online repository unchanged; the caller reads the
 * voltage and battery state from it.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online
{
    /// <summary>
    /// The panel status, for its battery voltage and state.
    /// </summary>
    public class GetBattertyStatusUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineRepository _repository;

        public GetBattertyStatusUseCase(IOnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // args is ignored, and this is the same call the MAC, siren and no-zone use cases
            // make.
            return await _repository.GetAlarmPanelStatus(false);
        }
    }
}
