using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions
{
    /// <summary>
    /// Arms or disarms the partition of an ActivatePanelDto; true when the panel accepted it.
    /// </summary>
    public class ActivatePanelUseCase : UseCase
    {
        public event EventHandler Callback;

        private OnlineRepository _repository;

        public ActivatePanelUseCase(OnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.ActivatePanel((ActivatePanelDto)args);
        }
    }
}
