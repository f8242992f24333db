using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Execute takes the file path and returns its text, or "" when there is none.
    /// </summary>
    public class ReadStoredDataUseCase : UseCase
    {
        public event EventHandler Callback;

        private IStoredDataRepository _storedDataRepository;

        public ReadStoredDataUseCase(IStoredDataRepository storedDataRepository)
        {
            _storedDataRepository = storedDataRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _storedDataRepository.ReadData((string)args);
        }
    }
}
