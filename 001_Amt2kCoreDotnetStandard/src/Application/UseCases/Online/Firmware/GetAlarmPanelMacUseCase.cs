/*
 * Returns the status from IOnlineRepository.GetAlarmPanelStatus(false) unchanged; reading the MAC
 * and signal from it is up to the caller.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware
{
    /// <summary>
    /// The panel status, for its MAC and Wi-Fi signal level.
    /// </summary>
    public class GetAlarmPanelMacUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineRepository _repository;

        public GetAlarmPanelMacUseCase(IOnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // This is the same call as GetAlarmPanelStatusWithNoZoneInformationUseCase, so both
            // return the same data.
            return await _repository.GetAlarmPanelStatus(false);
        }
    }
}
