/*
 * Joins the library's AlertConfig to IAlertProperties, adding no members.
 */
using Acr.UserDialogs;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public class AcrAlertConfig : AlertConfig, IAlertProperties
    {

    }
}
