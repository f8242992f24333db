/*
 * Returns GetAlarmPanelStatus(false) from the online repository unchanged; the caller reads the
 * siren state from it.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware
{
    /// <summary>
    /// The panel status, for whether the siren is triggered.
    /// </summary>
    public class GetAlarmStatusUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineRepository _repository;

        public GetAlarmStatusUseCase(IOnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // This is the same call the MAC, battery and no-zone status use cases make; they
            // differ only in how callers use the result.
            return await _repository.GetAlarmPanelStatus(false);
        }
    }
}
