/*
 * Forwards to IOnlineRepository.DisableAlarm, ignoring args, and returns that call's result as the
 * use case's object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Main
{
    /// <summary>
    /// Silences the siren; returns the status read after it.
    /// </summary>
    public class DisableAlarmUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineRepository _repository;

        public DisableAlarmUseCase(IOnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // No success check happens here; a failure surfaces only through what DisableAlarm
            // returns or throws.
            return await _repository.DisableAlarm();
        }
    }
}
