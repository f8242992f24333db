/*
 * Wraps the library's ToastConfig for IToastConfig. The message goes to the base constructor and
 * base property, while Title is kept only in this class.
 */
using Acr.UserDialogs;

namespace Amt2k.Core.DotnetStandard.Dialogs.Acr
{
    public class AcrToastConfig : ToastConfig, IToastConfig
    {
        public AcrToastConfig(string message) : base(message)
        {
        }

        public string Title { get; set; }

        string IToastConfig.Message
        {
            get => Message;
            set => Message = value;
        }
    }
}
