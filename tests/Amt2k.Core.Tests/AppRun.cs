using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Presentation.Online;
using Amt2k.Core.DotnetStandard.Services;
using Amt2kHost;
using MvvmCross;
using PanelStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Amt2k.Core.Tests
{
    /// <summary>
    /// The program as the host joins it (container, App, start on login), with a panel stand-in on
    /// free loopback ports and the dialogs answered from a script.
    /// </summary>
    public sealed class AppRun : IDisposable
    {
        public PanelServer Panel { get; }
        public TextPresenter Presenter { get; private set; }
        private StringWriter Output { get; } = new StringWriter();
        private TextWriter _writer;
        public string Folder { get; }

        private AppRun(string model, string folder)
        {
            Panel = new PanelServer(model, 0);
            Panel.Start(0, 0);
            Folder = folder ?? Path.Combine(Path.GetTempPath(), "amt2k-test-" + Guid.NewGuid().ToString("N"));
        }

        public static async Task<AppRun> Start(string model = "AMT 8000", string answers = "", string folder = null)
        {
            var run = new AppRun(model, folder);
            run._writer = TextWriter.Synchronized(run.Output);
            run.Presenter = await Host.Start(run.Folder, new StringReader(answers), run._writer);
            return run;
        }

        public async Task<T> Screen<T>() where T : class
        {
            for (int i = 0; i < 100; i++)
            {
                if (Presenter.Current is T screen)
                    return screen;
                await Task.Delay(100);
            }
            throw new Exception(typeof(T).Name + " not shown; on " + Presenter.Current?.GetType().Name + "\n" + Text);
        }

        /// <summary>What the app has written so far, read under the lock its writes take.</summary>
        public string Text
        {
            get { lock (_writer) return Output.ToString(); }
        }

        public void ClearText()
        {
            lock (_writer) Output.GetStringBuilder().Clear();
        }

        public async Task<string> WaitFor(string text)
        {
            for (int i = 0; i < 100 && !Text.Contains(text); i++)
                await Task.Delay(100);
            Assert.Contains(text, Text);
            return Text;
        }

        /// <summary>Logs in by local IP from the login screen with the given password.</summary>
        public async Task<LoginViewModel> LoginLocal(string password, Action<LoginViewModel> more = null)
        {
            var login = await Screen<LoginViewModel>();
            login.Client.Ip = "127.0.0.1";
            login.Client.Port = Panel.Port;
            login.Client.Password = password;
            more?.Invoke(login);
            login.ClickloginCommand.Execute(null);
            return login;
        }

        /// <summary>Ends the app's session before the panel goes, so its keep-alive and status poll can't reach the next test.</summary>
        public void Dispose()
        {
            foreach (var main in Presenter.Stack.OfType<OnlineMainViewModel>().ToList())
                main.KillRequestStatus();
            if (Mvx.IoCProvider.CanResolve<IKeepAliveService>())
                Mvx.IoCProvider.Resolve<IKeepAliveService>().StopKeepAlive(false).Wait();
            Mvx.IoCProvider.Resolve<ISocketCommunicationService>().Close().Wait();
            Panel.Stop();
        }
    }
}
