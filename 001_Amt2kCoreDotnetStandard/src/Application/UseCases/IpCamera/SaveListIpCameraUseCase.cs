/*
 * Writes a whole List<IpCameraEntity> in one WriteListCameraInfos call on the TCP camera
 * repository and returns that call's result; SaveIpCameraUseCase is the single-entity counterpart.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.IpCamera
{
    public class SaveListIpCameraUseCase : UseCase
    {
        public event EventHandler Callback;

        private IpCameraTcpRepository _repository;

        public SaveListIpCameraUseCase(IpCameraTcpRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // The cast needs exactly List<IpCameraEntity>; an array or another IEnumerable throws
            // InvalidCastException.
            return await _repository.WriteListCameraInfos((List<IpCameraEntity>)args);
        }
    }
}
