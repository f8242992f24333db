/*
 * Describes an alert for CrossDialogsService.ShowAlert; a null OkText keeps the default button
 * text.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public interface IAlertProperties
    {
        string Title { get; set; }

        string Message { get; set; }

        string OkText { get; set; }

        Action OnAction { get; set; }
    }
}
