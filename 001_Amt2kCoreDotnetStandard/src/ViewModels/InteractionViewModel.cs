using System;

namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// Request a view model raises to its view: a message, optional data and the action the view
    /// calls back with its answer.
    /// </summary>
    public class InteractionViewModel
    {
        public string Message { get; set; }

        public string Data { get; set; }

        public Action<string> Action { get; set; }
    }
}
