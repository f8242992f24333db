/*
 * Describes a confirmation for CrossDialogsService.Confirm. OnAction receives the user's choice as
 * a bool, and null texts keep the default labels.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public interface IConfirmProperties
    {
        string Title { get; set; }

        string Message { get; set; }

        string OkText { get; set; }

        string CancelText { get; set; }

        Action<bool> OnAction { get; set; }
    }
}
