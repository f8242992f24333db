/*
 * Calls IPgmEventsRepository.ReadData and returns its result, ignoring args.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmEvent;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Pgms.PgmEvent
{
    /// <summary>Reads the PGM activation events (a PgmWrapper).</summary>
    class PgmEventsUseCase : UseCase
    {
        public event EventHandler Callback;

        private IPgmEventsRepository _repository;

        public PgmEventsUseCase(IPgmEventsRepository pgmEventsRepository)
        {
            _repository = pgmEventsRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.ReadData();
        }
    }
}
