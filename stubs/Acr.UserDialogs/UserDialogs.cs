// Stand-in for Acr.UserDialogs: the dialog entry point, its interface and the dialog configurations.
using System;

namespace Acr.UserDialogs
{
    public enum MaskType
    {
        None,
        Clear,
        Black,
        Gradient
    }

    public static class UserDialogs
    {
        /// <summary>
        /// Works without the platform Init call the library needs on Android, and uses the console.
        /// </summary>
        public static IUserDialogs Instance { get; set; } = new TextUserDialogs(Console.In, Console.Out);
    }

    /// <summary>
    /// Unlike the library's interface, this one has no Prompt, ActionSheet or Login.
    /// </summary>
    public interface IUserDialogs
    {
        IDisposable Alert(AlertConfig config);
        IDisposable Alert(string message, string title = null, string okText = null);
        IDisposable Confirm(ConfirmConfig config);
        IDisposable Toast(ToastConfig config);
        void ShowLoading(string title = null, MaskType? maskType = null);
        void HideLoading();
        IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null);
        void ShowSuccess(string message, int timeoutMillis = 2000);
        void ShowError(string message, int timeoutMillis = 2000);
    }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }
        int PercentComplete { get; set; }
        bool IsShowing { get; }
        void Show();
        void Hide();
    }

    public class AlertConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public Action OnAction { get; set; }
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
        public Action<bool> OnAction { get; set; }
    }

    public class PromptConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
    }

    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; set; }
    }
}
