/*
 * Fetches the panel status through the online repository. Execute ignores args and returns the
 * awaited OnlineRepository.GetAlarmPanelStatus result as object. What that result looks like, and
 * how failures are handled, is left to the repository and the caller.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Settings
{
    /// <summary>
    /// The panel status with partitions, PGMs and zones.
    /// </summary>
    public class GetAlarmPanelStatus : UseCase
    {
        public event EventHandler Callback;

        private OnlineRepository _repository;

        public GetAlarmPanelStatus(OnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.GetAlarmPanelStatus();
        }
    }
}
