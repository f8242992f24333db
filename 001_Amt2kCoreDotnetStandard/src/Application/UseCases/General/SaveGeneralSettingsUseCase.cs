using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General
{
    /// <summary>
    /// Saves args through the save of a general settings repository; the result is its bool.
    /// </summary>
    public class SaveGeneralSettingsUseCase : UseCase
    {
        public event EventHandler Callback;

        private Func<object, Task<bool>> _save;

        public SaveGeneralSettingsUseCase(Func<object, Task<bool>> save)
        {
            _save = save;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _save(args);
        }
    }
}
