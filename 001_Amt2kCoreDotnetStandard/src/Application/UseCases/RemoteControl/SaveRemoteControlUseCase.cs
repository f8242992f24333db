/*
 * Passes a ControlsWrapper from args to IRemoteControlRepository.SaveData and returns that call's
 * result as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.RemoteControl
{
    /// <summary>Writes a ControlsWrapper; returns true when the panel took it.</summary>
    public class SaveRemoteControlUseCase : UseCase
    {
        public event EventHandler Callback;

        private IRemoteControlRepository _repository;

        public SaveRemoteControlUseCase(IRemoteControlRepository remoteControlRepository)
        {
            _repository = remoteControlRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A non-null args of another type throws InvalidCastException before SaveData is
            // called, so nothing is written.
            return await _repository.SaveData((ControlsWrapper)args);
        }
    }
}
