/*
 * Wraps UserDialogs behind the app's own dialog property interfaces, copying their title, message
 * and callback into the library's config objects. OK and Cancel texts are copied only when they
 * are set, so a null keeps the library's default label. At most one progress dialog is tracked at
 * a time. Showing one first disposes the previous one, updates go to the tracked dialog, and
 * hiding disposes it and clears the field.
 */
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// The screens' dialogs (loading, alerts, confirmations, toasts, progress), shown through
    /// UserDialogs.Instance.
    /// </summary>
    public class CrossDialogsService
    {
        private IProgressDialog _progress;

        public void ShowLoading(string message)
        {
            UserDialogs.Instance.ShowLoading(message);
        }

        public void HideLoading()
        {
            UserDialogs.Instance.HideLoading();
        }

        public void ShowError(string message, int timeoutMillis)
        {
            UserDialogs.Instance.ShowError(message, timeoutMillis);
        }

        public void ShowSuccess(string message, int timeoutMillis)
        {
            UserDialogs.Instance.ShowSuccess(message, timeoutMillis);
        }

        public void ShowAlert(IAlertProperties config)
        {
            var alert = new AlertConfig { Title = config.Title, Message = config.Message, OnAction = config.OnAction };
            if (config.OkText != null)
                alert.OkText = config.OkText;
            UserDialogs.Instance.Alert(alert);
        }

        public void Confirm(IConfirmProperties config)
        {
            var confirm = new ConfirmConfig { Title = config.Title, Message = config.Message, OnAction = config.OnAction };
            if (config.OkText != null)
                confirm.OkText = config.OkText;
            if (config.CancelText != null)
                confirm.CancelText = config.CancelText;
            UserDialogs.Instance.Confirm(confirm);
        }

        public void ShowToast(IToastConfig config)
        {
            // Only Message is carried over; every other toast setting keeps the library default.
            UserDialogs.Instance.Toast(new ToastConfig(config.Message));
        }

        public void ShowProgress(string title, int percent)
        {
            // Without this step, a second ShowProgress would leave the earlier dialog on screen
            // and untracked, with nothing left to close it.
            HideProgress();
            _progress = UserDialogs.Instance.Progress(title);
            _progress.PercentComplete = percent;
        }

        public void UpdateProgress(int percent)
        {
            // A call after HideProgress, or before any ShowProgress, does nothing instead of
            // throwing NullReferenceException.
            if (_progress != null)
                _progress.PercentComplete = percent;
        }

        public void HideProgress()
        {
            _progress?.Dispose();
            // Clearing the field lets UpdateProgress and a repeated HideProgress become no-ops.
            _progress = null;
        }
    }
}
