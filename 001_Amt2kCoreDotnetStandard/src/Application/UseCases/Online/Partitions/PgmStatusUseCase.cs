/*
 * Returns IOnlinePgmRepository.PgmStatus's result unchanged, ignoring args; the class sits in the
 * Partitions namespace but uses the PGM repository.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Pgm;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions
{
    /// <summary>
    /// The panel status, for its PGM outputs.
    /// </summary>
    public class PgmStatusUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlinePgmRepository _repository;

        public PgmStatusUseCase(IOnlinePgmRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // The caller reads the PGM states from the returned status; no filtering happens here.
            return await _repository.PgmStatus();
        }
    }
}
