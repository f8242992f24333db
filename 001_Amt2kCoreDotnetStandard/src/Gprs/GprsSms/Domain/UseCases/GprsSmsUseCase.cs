/*
 * Read use case for the GPRS SMS settings. Execute ignores args and returns the repository's
 * ReadData result as an object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.Helpers;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsSms;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsSms.Domain.UseCases
{
    class GprsSmsUseCase : UseCase
    {
        public event EventHandler Callback;

        IGprsSmsRepository _repository;

        public GprsSmsUseCase(IGprsSmsRepository gprsSmsRepository)
        {
            _repository = gprsSmsRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.ReadData();
        }
    }
}
