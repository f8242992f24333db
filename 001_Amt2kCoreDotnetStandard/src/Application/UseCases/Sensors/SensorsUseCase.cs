/*
 * Hands the wireless-sensor read straight to the repository. Execute ignores args, awaits
 * ISensorsRepository.ReadData and returns its result boxed as object, so callers cast it back.
 * Unlike the other use cases, the class is internal.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Sensors;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Sensors
{
    /// <summary>Reads the wireless sensors (a SensorsWrapper).</summary>
    class SensorsUseCase : UseCase
    {
        public event EventHandler Callback;

        private ISensorsRepository _repository;

        public SensorsUseCase(ISensorsRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.ReadData();
        }
    }
}
