using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// The app: loads the texts, registers the session services and starts on the login screen.
    /// The platform registers its own pieces (presenter, navigation, file store) before Initialize.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            Translations.SetTranslations();
            Mvx.IoCProvider.RegisterSingleton<ICentralService>(new CentralService());
            Mvx.IoCProvider.RegisterSingleton<ISocketCommunicationService>(new SocketCommunicationService(true));
            Mvx.IoCProvider.RegisterSingleton<IKeepAliveService>(() => new KeepAliveService());
            RegisterAppStart<LoginViewModel>();
        }
    }
}
