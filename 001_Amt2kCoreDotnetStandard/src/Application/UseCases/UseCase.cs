using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// What every use case offers: Execute does the work and returns its result; a use case that
    /// reports later raises Callback.
    /// </summary>
    public interface UseCase
    {
        event EventHandler Callback;

        Task<object> Execute(object args = null);
    }
}
