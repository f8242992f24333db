/*
 * Reconnects to the product's access point and checks the central service for a connection. If
 * connected, it lists the Wi-Fi networks the product scanned so the user can pick one for manual
 * configuration. Initialize runs the whole sequence: connect, check IsConnected, fetch the panel
 * model when no panel is set yet, then LoadSelrenoWifiScan. When the connection fails, the view
 * gets a "DISCONNECT" interaction and the app returns to login after a pause. Tapping a network
 * and the bottom bar both open ManualConfigurationViewModel, and Index tells the two apart.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online;
using Amt2k.Core.DotnetStandard.Application.UseCases.SearchPanel;
using Amt2k.Core.DotnetStandard.Application.UseCases.SearchWifi;
using Amt2k.Core.DotnetStandard.Application.UseCases.SearchWifi.ListWiFi;
using Amt2k.Core.DotnetStandard.Domain.Dto.Selreno;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchPanel;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.ManualConfiguration;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Amt2k.Core.DotnetStandard.Presentation.SearchWifi.ListWiFi
{
    public class ListSelrenoWifiScanViewModel : BaseViewModel
    {
        private UseCase _searchWiFiListUseCase;
        private UseCase _connectSelrenoUseCase;
        private UseCase _getPanelInfoUseCase;
        private UseCase _getPanelModelUseCase;
        /// <summary>
        /// The view subscribes through Interaction and acts on each raised message; the payload's
        /// Action is the callback a subscriber may call.
        /// </summary>
        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;
        private ICentralService _centralService;
        public bool willConfigure = false;

        public ListSelrenoWifiScanViewModel()
        {
            // The title marks the list as 2.4GHz networks, and the bottom bar is shown here with
            // the manual-settings label.
            Title = Translations.TRANSLATIONS[Translations.WIFI_NETWORK_AVAILABLE] + " (2.4GHz)";
            ShowCustomBottomBar = true;
            CustomBottomBarText = Translations.TRANSLATIONS[Translations.MANUAL_SETTINGS];

            ISearchWiFiRepository searchWiFiRepository = new SearchWiFiRepositoryImpl();
            ISearchPanelsRepository searchPanelsRepository = new SearchPanelsRepositoryImpl();

            _connectSelrenoUseCase = new ConnectSelrenoUseCase(searchWiFiRepository);
            _searchWiFiListUseCase = new SearchWiFiListUseCase(searchWiFiRepository);
            _getPanelInfoUseCase = new GetPanelInfoUsingSearchCommandUseCase(searchPanelsRepository);
            _getPanelModelUseCase = new GetAlarmPanelModelUseCase(new OnlineRepository());
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        private ICommand _bottomBarSaveChangesCommand;
        /// <summary>
        /// Each read builds a new command. It ignores any list selection and opens manual
        /// configuration with Index 1 and no network name.
        /// </summary>
        public ICommand SaveChangesCommand
        {
            get
            {
                _bottomBarSaveChangesCommand = new MvxCommand(async () =>
                {
                    GoToManualConfiguration();
                });
                return _bottomBarSaveChangesCommand;
            }
        }

        /// <summary>
        /// Loading is shown twice, once around the connect call and once around the list load, with
        /// a short delay before each.
        /// </summary>
        public async override Task Initialize()
        {
            await Task.Delay(300);

            CrossDialogsService.ShowLoading(WordsAndPhrases.ReconectandoAguarde);

            // Port must parse as an integer. A non-numeric AMT2K_PRODUCT_PORT makes int.Parse
            // throw after the loading dialog is already up.
            ConnectSelrenoDto connectSelrenoDto = new ConnectSelrenoDto
            {
                // The product's access point; AMT2K_PRODUCT_AP_IP / AMT2K_PRODUCT_PORT point it elsewhere.
                Ip = Environment.GetEnvironmentVariable("AMT2K_PRODUCT_AP_IP") ?? "10.0.0.1",
                Port = int.Parse(Environment.GetEnvironmentVariable("AMT2K_PRODUCT_PORT") ?? "9009"),
                Timeout = 5000
            };

            await _connectSelrenoUseCase.Execute(connectSelrenoDto);

            CrossDialogsService.HideLoading();

            // Connection success is read from the shared central service; the use case's return
            // value is discarded.
            if(!_centralService.IsConnected)
            {
                CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.YOU_ARE_NOT_CONNECTED_TO_PRODUCT_WIFI_NETWORK], 3000);

                InteractionViewModel interactionViewModel = new InteractionViewModel
                {
                    Action = new Action<string>((qrcode) =>
                    {
                    }),
                    Message = "DISCONNECT"
                };

                _interaction.Raise(interactionViewModel);

                // The error shows for 3000 and the method waits the same 3000 before going to
                // login, so the message stays visible until navigation.
                await Task.Delay(3000);
                NavigationService.Navigate<LoginViewModel, DetailParameters>(null); ;
                return;
            }

            await Task.Delay(200);

            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);

            var connectivity = NetworkInterface.GetAllNetworkInterfaces();

            // The panel model is fetched only when no connected panel was set, e.g. when
            // SearchWifiViewModel.ConnectToSelreno did not run first.
            if (_centralService.ConnectedAlarmPanel == null)
            {
                await _getPanelModelUseCase.Execute(null);
            }

            // Builds the network cells before the loading dialog is hidden.
            await this.LoadSelrenoWifiScan();
            CrossDialogsService.HideLoading();
        }

        public void GoToManualConfiguration()
        {
            NavigationService.Navigate<ManualConfigurationViewModel, DetailParameters>(new DetailParameters { Index = 1 });
        }

        /// <summary>
        /// An empty scan gives a single non-tappable gap cell asking the user to check the Wi-Fi
        /// connection. That cell replaces any previous list.
        /// </summary>
        private async Task LoadSelrenoWifiScan()
        {
            // The result is cast to List<Item>; the Count check below needs it to be non-null.
            List<Item> selrenoWifiScanList = (List<Item>)await _searchWiFiListUseCase.Execute(null);
            List<CellViewModel> cells = new List<CellViewModel>();

            if (selrenoWifiScanList.Count <= 0)
            {
                Item item = new Item
                {
                    Key = ItemKeys.REFRESH,
                    TargetType = ItemType.DisplayText
                };

                cells.Add(new CellViewModel()
                {
                    CellDisplayText = Translations.TRANSLATIONS[Translations.CHECK_WIFI_CONNECTION],
                    CellIsGap = true,
                    CellIsDescription = false,
                });

                CellsVMs = new ObservableCollection<CellViewModel>(cells); ;
                return;
            }

            selrenoWifiScanList.ForEach((wifi) =>
            {
                // Entries with a null or empty Name are dropped. The cell shows Value as its text
                // and Id in both subtext lines.
                if (wifi.Name != null && wifi.Name != "")
                {
                    cells.Add(new CellViewModel(wifi)
                    {
                        CellDisplayText = wifi.Value,
                        CellDisplaySubText = wifi.Id,
                        CellDisplaySubText2 = wifi.Id,
                        ItemCommand = new MvxCommand<CellViewModel>((CellViewModel cell) =>
                        {
                            // CheckRadioButton gets a copy of the list, and its result replaces
                            // the captured cells variable.
                            cells = CheckRadioButton(cells.ToList());
                            // Toggles the tapped cell: exactly "true" becomes "false", and any
                            // other value, including null, becomes "true".
                            cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";

                            // Name carries the cell's display text, which is the scan item's
                            // Value. Index 0 marks a chosen network, unlike the bottom bar's Index
                            // 1.
                            NavigationService.Navigate<ManualConfigurationViewModel, DetailParameters>(new DetailParameters { Index = 0, Name = cell.CellDisplayText , NameAux = Translations.TRANSLATIONS[Translations.WIFI_SETTINGS] });
                        })
                    });
                }
            });

            // Replaces the bound collection in one assignment once all cells are built.
            CellsVMs = new ObservableCollection<CellViewModel>(cells);
        }
    }
}
