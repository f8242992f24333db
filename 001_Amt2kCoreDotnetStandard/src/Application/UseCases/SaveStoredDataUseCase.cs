/*
 * Unpacks a RememberDataDto into its Data and Path and hands both to
 * IStoredDataRepository.StoreData, returning that call's result.
 */
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// args must be a RememberDataDto; returns whether the file was written.
    /// </summary>
    public class SaveStoredDataUseCase : UseCase
    {
        public event EventHandler Callback;

        private IStoredDataRepository _storedDataRepository;

        public SaveStoredDataUseCase(IStoredDataRepository storedDataRepository)
        {
            _storedDataRepository = storedDataRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A null args gives a null dto and a NullReferenceException on the next line; any
            // other type throws InvalidCastException.
            RememberDataDto rememberDataDto = (RememberDataDto)args;
            return await _storedDataRepository.StoreData(rememberDataDto.Data, rememberDataDto.Path);
        }
    }
}
