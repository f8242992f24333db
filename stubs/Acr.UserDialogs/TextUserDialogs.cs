// Stand-in for Acr.UserDialogs: a dialog implementation that writes each dialog as text and reads answers as lines.
using System;
using System.IO;

namespace Acr.UserDialogs
{
    public class TextUserDialogs : IUserDialogs
    {
        private readonly TextReader _input;
        private readonly TextWriter _output;
        private readonly object _lock = new object();

        /// <summary>True while the last thing shown is a loading or progress dialog, and when a dialog last wrote.</summary>
        public volatile bool Busy;
        public DateTime LastWrite = DateTime.Now;

        public TextUserDialogs(TextReader input, TextWriter output)
        {
            _input = input;
            _output = output;
        }

        /// <summary>
        /// Blocks until a line is read and only then runs OnAction, whereas the library's Alert
        /// returns at once and runs OnAction when the dialog is dismissed.
        /// </summary>
        public IDisposable Alert(AlertConfig config)
        {
            lock (_lock)
            {
                Write($"[alert] {Join(config.Title, config.Message)} ({config.OkText})");
                _input.ReadLine();
            }
            config.OnAction?.Invoke();
            return new Closed();
        }

        public IDisposable Alert(string message, string title = null, string okText = null) =>
            Alert(new AlertConfig { Message = message, Title = title, OkText = okText ?? "Ok" });

        public IDisposable Confirm(ConfirmConfig config)
        {
            string answer;
            lock (_lock)
            {
                Write($"[confirm] {Join(config.Title, config.Message)} ({config.OkText}/{config.CancelText})");
                answer = (_input.ReadLine() ?? "").Trim().ToLowerInvariant();
            }
            // An answer starting with y, s, ok or 1 counts as OK; anything else, an empty line or
            // the end of input counts as cancel.
            var yes = answer.StartsWith("y") || answer.StartsWith("s") || answer.StartsWith("ok") || answer.StartsWith("1");
            config.OnAction?.Invoke(yes);
            return new Closed();
        }

        public IDisposable Toast(ToastConfig config)
        {
            Write($"[toast] {config.Message}");
            return new Closed();
        }

        public void ShowLoading(string title = null, MaskType? maskType = null) => Write($"[loading] {title}");

        public void HideLoading() => Write("[loading done]");

        /// <summary>
        /// onCancel, cancelText and maskType are ignored here, as are the timeouts and mask types
        /// of the other methods.
        /// </summary>
        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            var dialog = new TextProgressDialog(this) { Title = title };
            if (show)
                dialog.Show();
            return dialog;
        }

        public void ShowSuccess(string message, int timeoutMillis = 2000) => Write($"[success] {message}");

        public void ShowError(string message, int timeoutMillis = 2000) => Write($"[error] {message}");

        internal void Write(string text)
        {
            lock (_output)
            {
                Busy = text.StartsWith("[loading] ") || text.StartsWith("[progress] ");
                LastWrite = DateTime.Now;
                _output.WriteLine(text);
                _output.Flush();
            }
        }

        private static string Join(string title, string message) => string.IsNullOrEmpty(title) ? message : $"{title}: {message}";

        private class Closed : IDisposable
        {
            public void Dispose()
            {
            }
        }

        private class TextProgressDialog : IProgressDialog
        {
            private readonly TextUserDialogs _owner;
            private int _percent;

            public TextProgressDialog(TextUserDialogs owner)
            {
                _owner = owner;
            }

            public string Title { get; set; }

            public bool IsShowing { get; private set; }

            public int PercentComplete
            {
                get => _percent;
                set
                {
                    _percent = value;
                    if (IsShowing)
                        _owner.Write($"[progress] {Title} {value}%");
                }
            }

            public void Show()
            {
                IsShowing = true;
                _owner.Write($"[progress] {Title} {_percent}%");
            }

            public void Hide()
            {
                if (IsShowing)
                    _owner.Write($"[progress done] {Title}");
                IsShowing = false;
            }

            public void Dispose() => Hide();
        }
    }
}
