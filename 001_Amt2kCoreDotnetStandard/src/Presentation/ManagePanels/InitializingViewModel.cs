using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.ManagePanels
{
    /// <summary>
    /// The app's main menu once the panel is connected: the menu entries, then Logout. The session
    /// ends with Logout or when the keep-alive, started by the login, loses the panel.
    /// </summary>
    public class InitializingViewModel : BaseViewModel
    {
        private ICentralService _centralService;
        private IKeepAliveService _keepAliveService;
        private UseCase _disconnectUseCase;

        public InitializingViewModel()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _keepAliveService = Mvx.IoCProvider.Resolve<IKeepAliveService>();
            _disconnectUseCase = new DisconnectUseCase(new DisconnectRepository());
            Title = Translations.TRANSLATIONS[Translations.MENU];
        }

        public string PanelModel => _centralService.ConnectedAlarmPanel.Model;

        public string PanelVersion => _centralService.ConnectedAlarmPanel.VersionString;

        public override Task Initialize()
        {
            TabsDecorator menu = new ConfigPanelTab8k(
                new OnlineTab(WordsAndPhrases.MainViewTittle),
                new SelrenoWifiTab(WordsAndPhrases.ConfiguracaoWifi),
                new GprsDnsServerTab(),
                new GprsNetworkConnectionTab(),
                new GprsLigacaoTelephoneTab(),
                new CommunicationGeneralTab(),
                new FourGCommunicatorGprsTab(),
                new PasswordTab(),
                new PasswordsUsersTab(),
                new SelrenoZonesTab(WordsAndPhrases.ZonesViewTitle),
                new ZonesConfigTab(),
                new MessagesZonesTab(),
                new RemoveWirelessDeviceTab(),
                new AddWirelessDeviceTab(),
                new RemoteControlTab(),
                new IpCameraTab(0), new IpCameraTab(1), new IpCameraTab(2), new IpCameraTab(3),
                new GeneralTab(Translations.TRANSLATIONS[Translations.GENERAL]));
            CellsVMs = new ObservableCollection<CellViewModel>(menu.GetTabs())
            {
                new CellViewModel
                {
                    CellDisplayText = Translations.TRANSLATIONS[Translations.LOGOUT],
                    ItemCommand = new MvxCommand(async () =>
                    {
                        await _keepAliveService.StopKeepAlive(false);
                        await _disconnectUseCase.Execute();
                        await GoToLogin();
                    })
                }
            };
            _keepAliveService.Callback = async () =>
            {
                CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.DISCONNECTED], 3000);
                await GoToLogin();
            };
            return Task.CompletedTask;
        }

        private async Task GoToLogin()
        {
            await NavigationService.Navigate<LoginViewModel, DetailParameters>(null);
            await NavigationService.Close(this);
        }
    }
}
