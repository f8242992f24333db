/*
 * Lets the library's ConfirmConfig be used through IConfirmProperties. Each explicit interface
 * property reads and writes the matching base property, so a value set either way is the same
 * value.
 */
using System;
using Acr.UserDialogs;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public class AcrConfirmConfig : ConfirmConfig, IConfirmProperties
    {
        string IConfirmProperties.OkText
        {
            get => OkText;
            set => OkText = value;
        }

        string IConfirmProperties.CancelText
        {
            get => CancelText;
            set => CancelText = value;
        }

        Action<bool> IConfirmProperties.OnAction
        {
            get => OnAction;
            set => OnAction = value;
        }
    }
}
