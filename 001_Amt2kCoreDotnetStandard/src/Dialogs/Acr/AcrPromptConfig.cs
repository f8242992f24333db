/*
 * Lets the library's PromptConfig serve as IPromptProperties. The two text properties forward to
 * the base, while OnAction is kept only in this class's own field.
 */
using System;
using Acr.UserDialogs;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public class AcrPromptConfig : PromptConfig, IPromptProperties
    {
        private Action<bool> _onAction;

        Action<bool> IPromptProperties.OnAction
        {
            get => _onAction;
            set => _onAction = value;
        }

        string IPromptProperties.OkText
        {
            get => OkText;
            set => OkText = value;
        }

        string IPromptProperties.CancelText
        {
            get => CancelText;
            set => CancelText = value;
        }
    }
}
