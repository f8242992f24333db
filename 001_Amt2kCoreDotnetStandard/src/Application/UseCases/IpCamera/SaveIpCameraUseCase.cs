/*
 * Writes one IpCameraEntity through the TCP camera repository's WriteCameraInfos and returns that
 * call's result as Execute's object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.IpCamera
{
    public class SaveIpCameraUseCase : UseCase
    {
        public event EventHandler Callback;

        private IpCameraTcpRepository _repository;

        public SaveIpCameraUseCase(IpCameraTcpRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A non-null args of another type throws InvalidCastException before anything is
            // written.
            return await _repository.WriteCameraInfos((IpCameraEntity)args);
        }
    }
}
