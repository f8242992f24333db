/*
 * Lets the user choose a nearby Wi-Fi network and store it as the connected device. LoadCellVMs
 * turns a WifiModel list into radio-button cells, or into an error state when the list is empty,
 * and that error state escalates to a dialog. The Connect command takes the selected cell, builds
 * a client from its SSID through ConnectToSelreno, and raises "CONNECT" to the view. Refresh and
 * connect hand work to the view through the Interaction, and the view answers "OK" to close the
 * loading dialog. Prepare starts a disconnect, and Skip moves on to ListSelrenoWifiScanViewModel.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.SearchWifi;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi;
using Amt2k.Core.DotnetStandard.Infra.UrlManager;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.ListWiFi;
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

namespace Amt2k.Core.DotnetStandard.Presentation.SearchWifi.Main
{
    public class SearchWifiViewModel : BaseViewModel
    {
        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;

        private bool _displayError;
        public bool DisplayError
        {
            get { return _displayError; }
            set { _displayError = value; RaisePropertyChanged(() => DisplayError); }
        }

        private ICommand _refreshCommand;
        public ICommand RefreshCommand
        {
            get
            {
                // A new command is built on every read, and RefreshWiFi is started without being
                // awaited.
                _refreshCommand = new MvxCommand(async () =>
                {
                    RefreshWiFi();
                });
                return _refreshCommand;
            }
        }

        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        private ICommand _helpCommand;
        public ICommand HelpCommand
        {
            get
            {
                _helpCommand = new MvxCommand(async () =>
                {
                    // Language picks the help page. "pt" and "en" have their own pages, and any
                    // other value, including null, opens the third one.
                    if(Language == "pt")
                    _manageUrl.Open("https://www.vendor.example/pt-br/central-de-cerca-eletrica-selreno-6012-net");
                    else if (Language == "en")
                    _manageUrl.Open("https://www.vendor.example/en/electric-fence-panel-selreno-6012-net");
                    else
                    _manageUrl.Open("https://www.vendor.example/es/central-de-cerca-electrica-selreno-6012-net");

                });
                return _helpCommand;
            }
        }

        private ICommand _bottomBarSaveChangesCommand;
        public ICommand SaveChangesCommand
        {
            get
            {
                _bottomBarSaveChangesCommand = new MvxCommand(async () =>
                {
                    // Convert.ToBoolean reads "true" and "True" alike, maps null to false and
                    // throws on any other text. Find returns the first cell whose value parses as
                    // true.
                    var selectedCell = CellsVMs.ToList().Find(item => Convert.ToBoolean(item.ItemValue));
                    // With no selected network nothing happens, and no interaction is raised.
                    if (selectedCell == null)
                    {
                        return;
                    }
                    var ssidSelected = selectedCell.CellDisplayText;
                    // ConnectToSelreno is async void, so "CONNECT" is raised without waiting for the
                    // stored data to be written.
                    this.ConnectToSelreno(ssidSelected);
                    // The callback closes loading only when the view answers "OK"; any other
                    // answer leaves the loading dialog as it is.
                    InteractionViewModel interactionViewModel = new InteractionViewModel
                    {
                        Action = new Action<string>(async (data) =>
                        {
                            
                            if (data == "OK")
                            {
                                CrossDialogsService.HideLoading();
                            }
                        }),
                        Message = "CONNECT"
                    };

                    _interaction.Raise(interactionViewModel);
                });
                return _bottomBarSaveChangesCommand;
            }
        }

        public SearchWifiViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.SEARCH_DEVICES];
            // The Connect bar starts hidden, and its text is set ahead of time.
            ShowCustomBottomBar = false;
            CustomBottomBarText = WordsAndPhrases.Connect;
            _manageUrl = new ManageUrlImpl();
            _jsonSerializer = new JsonSerializerImpl();
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();

            ISearchWiFiRepository searchWiFiRepository = new SearchWiFiRepositoryImpl();
            _disconnectSelrenoUseCase = new DisconnectSelrenoUseCase(searchWiFiRepository);

            var storedDataRepository = new StoredDataRepository();
            _readDataInLocalStorageUseCase = new ReadStoredDataUseCase(storedDataRepository);
            _saveDataInLocalStorageUseCase = new SaveStoredDataUseCase(storedDataRepository);

        }

        private bool _showHelp = true;
        public bool ShowHelp
        {
            get { return _showHelp; }
            set { _showHelp = value; RaisePropertyChanged(() => ShowHelp); }
        }

        private string _errorMessage = "@drawable/sync_48px";
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; RaisePropertyChanged(() => ErrorMessage); }
        }

        private string _errorImage = "@drawable/sync_48px";
        public string ErrorImage
        {
            get { return _errorImage; }
            set { _errorImage = value; RaisePropertyChanged(() => ErrorImage); }
        }

        public bool willConfigure = false;
        /// <summary>
        /// Counts empty scan results since the last dialog; a non-empty result does not reset it.
        /// </summary>
        private int _errors = 0;
        private IManageUrl _manageUrl;
        private UseCase _disconnectSelrenoUseCase;
        private UseCase _saveDataInLocalStorageUseCase;
        private UseCase _readDataInLocalStorageUseCase;
        private ICentralService _centralService;
        private IJsonSerializer _jsonSerializer;

        public async override Task Initialize()
        {
            var t = NetworkInterface.GetAllNetworkInterfaces();
        }

        /// <summary>
        /// Starts the disconnect use case without awaiting it, so Prepare returns before the
        /// disconnect finishes and does not observe its outcome.
        /// </summary>
        public async override void Prepare()
        {
            _disconnectSelrenoUseCase.Execute(null);
        }

        #region Custom Methods

        /// <summary>
        /// Turns scanned networks into radio-button cells. Every call first hides the loading
        /// dialog and clears DisplayError, whatever the outcome.
        /// </summary>
        public async Task<ObservableCollection<CellViewModel>> LoadCellVMs(List<WifiModel> wifis)
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            CrossDialogsService.HideLoading();

            DisplayError = false;

                // Empty results are counted in _errors. While the count is 0 or 1 it only rises
                // and the inline error shows. On the third empty list since the last reset
                // (_errors == 2) it goes back to 0 and a confirm dialog offers Wi-Fi settings.
                // Trace: empty, empty, empty gives 1, then 2, then the dialog and 0.
                if (wifis.Count <= 0)
                {
                    DisplayError = true;
                    ErrorMessage = WordsAndPhrases.NenhumDispositivoEncontrado + "\n" + Translations.TRANSLATIONS[Translations.TRY_AGAIN];

                    if (_errors == 2)
                    {
                        _errors = 0;

                        CrossDialogsService.HideLoading();
                        CrossDialogsService.Confirm(new AcrConfirmConfig
                        {
                            Message = Translations.TRANSLATIONS[Translations.NO_DEVICES_FOUND] + "\n" + Translations.TRANSLATIONS[Translations.CHECK_WHETHER_YOUR_DEVICE_CAN_LOCATE_PRODUCT_WIFI_NETWORK],
                            OkText = Translations.TRANSLATIONS[Translations.WIFI_SETTINGS],
                            OnAction = (did) =>
                            {
                                // Only OK raises the interaction; cancel does nothing more.
                                if (did)
                                {
                                    // The message is the Translations key constant itself, not a
                                    // looked-up translation.
                                    InteractionViewModel interactionViewModel = new InteractionViewModel
                                    {
                                        Action = new Action<string>((data) =>
                                        {
                                        }),
                                        Message = Translations.CONNECT_TO_WIFI_MANUALLY
                                    };
                                    _interaction.Raise(interactionViewModel);
                                    return;
                                }
                                return;
                            }
                        });
                        return new ObservableCollection<CellViewModel>(cells);
                    }

                    _errors++;

                    return new ObservableCollection<CellViewModel>(cells);
                }

            foreach (var wifi in wifis)
            {
                // bool.ToString gives "True" or "False", which Convert.ToBoolean in
                // SaveChangesCommand reads regardless of case.
                Item item = new Item
                {
                    Value = wifi.Selected.ToString(),
                    Key = ItemKeys.WIFI_SSID_FOUND,
                    TargetType = ItemType.RadioButton
                };

                cells.Add(new CellViewModel(item)
                {
                    CellDisplayText = wifi.Ssid,
                    ItemCommand = new MvxCommand<CellViewModel>((CellViewModel cell) =>
                    {
                        // CheckRadioButton runs on the list the cells belong to before the tapped
                        // cell is toggled. Only the exact text "true" flips to "false"; anything
                        // else becomes "true".
                        cells = CheckRadioButton(cells);
                        cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                        // Navigation happens only when the public willConfigure field is true. It
                        // starts false and nothing here sets it, so otherwise a tap only selects.
                        if (willConfigure)
                        {
                            NavigationService.Navigate<ManualConfigurationViewModel, DetailParameters>(new DetailParameters { Index = 0, Name = wifi.Ssid, NameAux = Translations.TRANSLATIONS[Translations.WIFI_SETTINGS] });
                        }
                        
                    })
                });
            }
            return new ObservableCollection<CellViewModel>(cells);
        }

        public async Task Skip()
        {
            // Null parameters are passed on to the scan list.
            await NavigationService.Navigate<ListSelrenoWifiScanViewModel, DetailParameters>(null);
        }

        /// <summary>
        /// Shows loading, waits 2000, then asks the view to refresh with "REFRESH". The dialog
        /// stays up until the view's callback receives "OK".
        /// </summary>
        public async void RefreshWiFi()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await Task.Delay(2000);

            InteractionViewModel interactionViewModel = new InteractionViewModel
            {
                Action = new Action<string>(async (data) =>
                {
                    if (data == "OK")
                    {
                        CrossDialogsService.HideLoading();
                    }
                }),
                Message = "REFRESH"
            };

            _interaction.Raise(interactionViewModel);
        }



        #endregion

        /// <summary>
        /// Loads remember_data.json and fills in model, name and Mac from the SSID. It then sets
        /// the result as the central service's connected panel and writes it back. An exception
        /// from any step ends the method inside the catch, so callers, which do not await it, get
        /// no signal.
        /// </summary>
        public async void ConnectToSelreno(string ssid = "")
        {
            try
            {
                var rememberData = (string)await _readDataInLocalStorageUseCase.Execute("remember_data.json");
                Amt2k.Core.DotnetStandard.Domain.Dto.ClientDto cfg;

                // A missing or empty file starts from a blank ClientDto. Otherwise earlier stored
                // values such as Ip, Account and Port are reused.
                if (rememberData == null || rememberData == "")
                {
                    cfg = new ClientDto();
                }
                else
                {
                    cfg = _jsonSerializer.DeserializeObject<ClientDto>(rememberData);
                }

                // Other SSIDs, including the default empty string, leave Model and Name as stored.
                if (ssid.Contains("WiFiConnect_"))
                {
                    cfg.Model = "SELRENO 6012 NET";
                    // The result is "SELRENO 6012 " with a trailing space.
                    cfg.Name = "SELRENO 6012 NET".Replace("NET", "");
                }
                else if(ssid.Contains("COM4GWI_"))
                {
                    cfg.Model = "Comunicador WiFi 4G";
                    cfg.Name = Translations.TRANSLATIONS[Translations.FOUR_G_COMMUNICATOR_WIFI];
                }

                // Both prefixes and all double quotes are stripped, so "\"WiFiConnect_A1B2\""
                // gives Mac "A1B2". An SSID without either prefix is used whole.
                cfg.Mac = ssid.Replace("WiFiConnect_", "").Replace("COM4GWI_", "").Replace("\"", "") ;
                cfg.ConnectionMode = 2;

                Client client = Client.Create(cfg.Mac, cfg.Ip, cfg.IpReceiverIp, cfg.Account, cfg.Port, cfg.Password, cfg.ConnectionMode, cfg.Model, 0, cfg.Name, 10, 10, false);

                var rememberDataDto = new RememberDataDto();
                rememberDataDto.Path = "remember_data.json";
                rememberDataDto.Data = cfg;
                // The panel is set before saving, so it stays set even if the save throws. A
                // non-null panel makes ListSelrenoWifiScanViewModel skip its model lookup.
                _centralService.ConnectedAlarmPanel = client;
                await _saveDataInLocalStorageUseCase.Execute(rememberDataDto);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same disconnect as Prepare, but awaited; any exception stops in the catch.
        /// </summary>
        public async void DisconnectSelreno()
        {
            try
            {
                await _disconnectSelrenoUseCase.Execute(null);
            }
            catch (Exception ex)
            {
            }

            
        }
    }
}
