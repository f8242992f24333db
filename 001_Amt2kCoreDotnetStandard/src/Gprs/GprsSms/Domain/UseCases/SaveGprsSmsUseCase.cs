/*
 * Save use case for the GPRS SMS settings. Execute casts args to GprsWrapper and returns the
 * repository's SaveData result. A non-GprsWrapper argument throws InvalidCastException, and
 * calling Execute with no argument passes null to the repository.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.Helpers;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsSms;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsSms.Domain.UseCases
{
    class SaveGprsSmsUseCase : UseCase
    {
        public event EventHandler Callback;

        IGprsSmsRepository _repository;

        public SaveGprsSmsUseCase(IGprsSmsRepository gprsSmsRepository)
        {
            _repository = gprsSmsRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.SaveData((GprsWrapper)args);
        }
    }
}
