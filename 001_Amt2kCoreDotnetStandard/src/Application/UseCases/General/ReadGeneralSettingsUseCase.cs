using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General
{
    /// <summary>
    /// Reads one general settings screen through the read of its repository, given at construction.
    /// </summary>
    public class ReadGeneralSettingsUseCase : UseCase
    {
        public event EventHandler Callback;

        private Func<Task<object>> _read;

        public ReadGeneralSettingsUseCase(Func<Task<object>> read)
        {
            _read = read;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _read();
        }
    }
}
