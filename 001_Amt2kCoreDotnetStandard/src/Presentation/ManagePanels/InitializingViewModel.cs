/*
 * Builds the main menu for the connected panel and ends the session. Initialize fills the cells
 * with the entries LoadTabs picks by model, then appends a Logout cell. It also sets the
 * keep-alive service's Callback, so a lost panel shows an error and returns to the login screen.
 * Logout stops the keep-alive, disconnects through the use case and returns to login. GoToLogin
 * opens the login screen before it closes this one.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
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
        /// <summary>
        /// Supplies the connected panel, whose model and flags drive both LoadTabs and the header
        /// properties.
        /// </summary>
        private ICentralService _centralService;
        /// <summary>
        /// The shared keep-alive service; Initialize replaces its Callback with this screen's
        /// handler.
        /// </summary>
        private IKeepAliveService _keepAliveService;
        private UseCase _disconnectUseCase;

        public InitializingViewModel()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _keepAliveService = Mvx.IoCProvider.Resolve<IKeepAliveService>();
            // The disconnect use case over a new DisconnectRepository, run on Logout.
            _disconnectUseCase = new DisconnectUseCase(new DisconnectRepository());
            Title = Translations.TRANSLATIONS[Translations.MENU];
        }

        /// <summary>
        /// The header values are read from the connected panel on every get.
        /// </summary>
        public string PanelModel => _centralService.ConnectedAlarmPanel.Model;

        public string PanelVersion => _centralService.ConnectedAlarmPanel.VersionString;

        public override Task Initialize()
        {
            // The collection initializer adds Logout after the tab entries, so it is always the
            // last cell.
            CellsVMs = new ObservableCollection<CellViewModel>(LoadTabs().GetTabs())
            {
                new CellViewModel
                {
                    CellDisplayText = Translations.TRANSLATIONS[Translations.LOGOUT],
                    ItemCommand = new MvxCommand(async () =>
                    {
                        // The steps run in order and each waits for the one before: stop the
                        // keep-alive, disconnect, then go to login.
                        await _keepAliveService.StopKeepAlive(false);
                        await _disconnectUseCase.Execute();
                        await GoToLogin();
                    })
                }
            };
            // Runs when the keep-alive loses the panel; it shows the error and returns to login
            // without running the disconnect use case.
            _keepAliveService.Callback = async () =>
            {
                CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.DISCONNECTED], 3000);
                await GoToLogin();
            };
            // Nothing is awaited here; the cells and the callback are set synchronously.
            return Task.CompletedTask;
        }

        /// <summary>
        /// By model, as the online screen picks its tabs: each entry goes to the models its screen's
        /// repositories have a source for.
        /// </summary>
        private TabsDecorator LoadTabs()
        {
            var panel = _centralService.ConnectedAlarmPanel;
            // These entries are shared by the model lists below.
            var online = new OnlineTab(WordsAndPhrases.MainViewTittle);
            var wifi = new SelrenoWifiTab(WordsAndPhrases.ConfiguracaoWifi);
            var zones = new SelrenoZonesTab(WordsAndPhrases.ZonesViewTitle);
            var general = new GeneralTab(Translations.TRANSLATIONS[Translations.GENERAL]);
            // The camera slots are the Smart models' and the AMT 8000 PRO's and LITE's, the ones the camera screen names.
            var cameras = panel.Model.EndsWith("Smart") || panel.Model.Equals("AMT 8000 PRO") || panel.Model.Equals("AMT 8000 LITE")
                ? Enumerable.Range(0, 4).Select(i => (TabOption)new IpCameraTab(i)) : Enumerable.Empty<TabOption>();
            // The checks run in order and the first match wins: fence panels, then the WiFi 4G
            // communicator, then the two ANM 24 NET models, then the rest of the 8000 family, and
            // finally the EEPROM list. A panel flagged as both fence and 8000 therefore gets the
            // fence list.
            if (panel.IsFence)
            {
                return new ConfigPanelTab8k(online, wifi, zones, general);
            }
            if (panel.Model.Equals("Comunicador WiFi 4G"))
            {
                // This model and the ANM 24 NET get no camera entries; only the 8000 and EEPROM
                // lists append them.
                return new ConfigPanelTab8k(online, wifi, new CommunicationGeneralTab(), new FourGCommunicatorGprsTab(), new PasswordsUsersTab(),
                    zones, general);
            }
            if (panel.Model.Equals("ANM 24 NET") || panel.Model.Equals("ANM 24 NET - G2"))
            {
                return new ConfigPanelTab8k(online, new PasswordTab(), new PasswordsUsersTab(), zones, new ZonesConfigTab(), new RemoteControlTab(),
                    general);
            }
            if (panel.IsAmt8000)
            {
                // The camera entries go after remote control and before General, which stays last;
                // e.g. an AMT 8000 PRO gets four camera entries, labelled 1 to 4.
                return new ConfigPanelTab8k(new TabOption[] { online, wifi, new GprsDnsServerTab(), new PasswordTab(), zones, new RemoteControlTab() }
                    .Concat(cameras).Append(general).ToArray());
            }
            // The EEPROM family.
            return new ConfigPanelTab8k(new TabOption[]
            {
                online, new GprsDnsServerTab(), new GprsNetworkConnectionTab(), new GprsLigacaoTelephoneTab(), new PasswordTab(),
                zones, new ZonesConfigTab(), new MessagesZonesTab(), new RemoveWirelessDeviceTab(), new AddWirelessDeviceTab(),
                new RemoteControlTab()
            }.Concat(cameras).Append(general).ToArray());
        }

        private async Task GoToLogin()
        {
            // The login screen is opened with no parameter before this menu closes itself.
            await NavigationService.Navigate<LoginViewModel, DetailParameters>(null);
            await NavigationService.Close(this);
        }
    }
}
