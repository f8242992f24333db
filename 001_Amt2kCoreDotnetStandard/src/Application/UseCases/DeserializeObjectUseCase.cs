/*
 * Turns JSON text into a T with the injected serializer; the work is done synchronously and handed
 * back in an already completed task.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Execute takes a JSON string and returns it as a T.
    /// </summary>
    public class DeserializeObjectUseCase<T> : UseCase
    {
        public event EventHandler Callback;

        private IJsonSerializer _jsonSerializer;

        public DeserializeObjectUseCase(IJsonSerializer jsonSerializer)
        {
            _jsonSerializer = jsonSerializer;
        }

        public Task<object> Execute(object args = null)
        {
            // A non-string args throws InvalidCastException right at the call to Execute, not
            // inside the returned task.
            return Task.FromResult<object>(_jsonSerializer.DeserializeObject<T>((string)args));
        }
    }
}
