/*
 * Holds only the text that CrossDialogsService.ShowToast puts in a toast.
 */
namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public interface IToastConfig
    {
        string Message { get; set; }
    }
}
