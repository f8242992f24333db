/*
 * Deletes a stored file through the repository and returns its DeleteData result boxed as object.
 */
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Execute takes the file path and deletes the file.
    /// </summary>
    public class DeleteStoredDataUseCase : UseCase
    {
        public event EventHandler Callback;

        private IStoredDataRepository _storedDataRepository;

        public DeleteStoredDataUseCase(IStoredDataRepository storedDataRepository)
        {
            _storedDataRepository = storedDataRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Args must be the file name as a string; any other type throws InvalidCastException.
            return await _storedDataRepository.DeleteData((string)args);
        }
    }
}
