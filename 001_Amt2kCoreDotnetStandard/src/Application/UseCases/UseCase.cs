using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Base of every use case. Execute does the work and returns its result; use cases that report
    /// later raise Callback through OnCallback.
    /// </summary>
    public abstract class UseCase
    {
        public event EventHandler Callback;

        public virtual Task<object> Execute(object args = null)
        {
            return Task.FromResult<object>(null);
        }

        protected void OnCallback(EventArgs args)
        {
            Callback?.Invoke(this, args);
        }
    }
}
