/*
 * Button labels and the bool result callback of a prompt; it carries no title or message.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public interface IPromptProperties
    {
        string OkText { get; set; }

        string CancelText { get; set; }

        Action<bool> OnAction { get; set; }
    }
}
