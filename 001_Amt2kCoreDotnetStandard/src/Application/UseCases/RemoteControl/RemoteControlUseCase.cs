/*
 * Calls IRemoteControlRepository.ReadData and returns its result unchanged, ignoring args.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.RemoteControl
{
    /// <summary>Reads the remote controls (a ControlsWrapper).</summary>
    public class RemoteControlUseCase : UseCase
    {
        public event EventHandler Callback;

        private IRemoteControlRepository _repository;

        public RemoteControlUseCase(IRemoteControlRepository remoteControlRepository)
        {
            _repository = remoteControlRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // SaveRemoteControlUseCase writes through the same IRemoteControlRepository and takes
            // a ControlsWrapper like the one this read returns.
            return await _repository.ReadData();
        }
    }
}
