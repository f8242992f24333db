/*
 * Drives the online main screen for a connected alarm panel: it shows battery, alarm and Wi‑Fi
 * signal status, lets the user disable the alarm, builds the tab list for the panel model and runs
 * the firmware update flow. The constructor resolves the shared ICentralService and wires one
 * online repository and one firmware repository into the use cases. Prepare sets placeholder
 * status, starts a timer whose ticks run RequestStatus every ten seconds, then loads the tabs.
 * Each status cycle replaces PanelStatus and sets the icon flags the view binds to. The update
 * flow reads PanelStatus, confirms through dialogs, stops the timer, updates, disconnects and
 * returns to login.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Main;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions;
using Amt2k.Core.DotnetStandard.Core.Utils;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;
using Amt2k.Core.DotnetStandard.Navigation;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils;
using Amt2k.Core.DotnetStandard.Utils.Decorators;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard.Presentation.Online
{
    /// <summary>
    /// Members read _centralService.ConnectedAlarmPanel without a null check, so a panel must
    /// already be set on the central service before Prepare runs or the view reads the computed
    /// flags.
    /// </summary>
    public class OnlineMainViewModel : BaseViewModel
    {
        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;
		
		/// <summary>
		/// Replaced as a whole by each status query and by the disable command; the firmware flow
		/// reads Partitions, PanelVersion and IsConnectedUsingGprs from whichever Status object was
		/// set last.
		/// </summary>
		private Status _panelStatus;
        public Status PanelStatus
        {
            get => _panelStatus; set
            {
                _panelStatus = value;
                RaisePropertyChanged(() => PanelStatus);
            }
        }
        /// <summary>
        /// Holds the placeholder label set in Prepare until a battery query succeeds, then holds
        /// the battery voltage text rather than a status word.
        /// </summary>
        private string _bateryStatusText;
        public string BatteryStatusText
        {
            get => _bateryStatusText; set
            {
                _bateryStatusText = value;
                RaisePropertyChanged(() => BatteryStatusText);
            }
        }
        /// <summary>
        /// Shows progress text while configuration loads or a disable runs, then the triggered or
        /// off text from the latest alarm result.
        /// </summary>
        private string _alarmStatusText;
        public string AlarmStatusText
        {
            get => _alarmStatusText; set
            {
                _alarmStatusText = value;
                RaisePropertyChanged(() => AlarmStatusText);
            }
        }
        /// <summary>
        /// Built in RequestStatus as the translated prefix, a space, the level and a percent sign.
        /// </summary>
        private string _wiFiSignalText;
        public string WiFiSignalText
        {
            get => _wiFiSignalText; set
            {
                _wiFiSignalText = value;
                RaisePropertyChanged(() => WiFiSignalText);
            }
        }       
        /// <summary>
        /// Backed by _statusAlarm; the shown code only ever sets it to false, after a disable that
        /// leaves the panel untriggered.
        /// </summary>
        private bool _statusAlarm;
        public bool AlarmStatusColor
        {
            get => _statusAlarm; set
            {
                _statusAlarm = value;
                RaisePropertyChanged(() => AlarmStatusColor);
            }
        }
        /// <summary>
        /// These computed flags are evaluated from the connected panel on every read and raise no
        /// change notification here, so the view sees whatever holds when it reads them.
        /// </summary>
        public bool WillShowAlarmStatus => ValidationHelpers.GetWillShowAlarmStatus(_centralService.ConnectedAlarmPanel);       
        public bool WillShowBatteryStatus => ValidationHelpers.GetWillShowBatteryStatus(_centralService.ConnectedAlarmPanel);
        
        /// <summary>
        /// Typed as object because the value comes straight from
        /// CenterConstants.GetBateryStatusColor and is passed through to the view unchanged.
        /// </summary>
        private object _bateryStatusColor;
        public object BatteryStatusColor
        {
            get => _bateryStatusColor; set
            {
                _bateryStatusColor = value;
                RaisePropertyChanged(() => BatteryStatusColor);
            }
        }

        /// <summary>
        /// SetBatteryIconBasedOnStatus clears this flag and the other battery and AC flags, then
        /// sets exactly one, so the view shows one battery icon at a time.
        /// </summary>
        private bool _onAcVoltage;
        public bool OnAcVoltage
        {
            get => _onAcVoltage; set
            {
                _onAcVoltage = value;
                RaisePropertyChanged(() => OnAcVoltage);
            }
        }
        private bool _acFail;
        public bool AcFail
        {
            get => _acFail; set
            {
                _acFail = value;
                RaisePropertyChanged(() => AcFail);
            }
        }

        private bool _batteryStatusAbsent;
        public bool BatteryStatusAbsent
        {
            get => _batteryStatusAbsent; set
            {
                _batteryStatusAbsent = value;
                RaisePropertyChanged(() => BatteryStatusAbsent);
            }
        }
        private bool _batteryStatusLow;
        public bool BatteryStatusLow
        {
            get => _batteryStatusLow; set
            {
                _batteryStatusLow = value;
                RaisePropertyChanged(() => BatteryStatusLow);
            }
        }
        /// <summary>
        /// SetWiFiSignalIconBasedOnStatus clears these four and sets exactly one; all four stay
        /// false until the first status cycle reaches the MAC and signal step.
        /// </summary>
        private bool _wifiLowQuality;
        public bool WifiLowQuality
        {
            get => _wifiLowQuality; set
            {
                _wifiLowQuality = value;
                RaisePropertyChanged(() => WifiLowQuality);
            }
        }
        private bool _wifiQualityError;
        public bool WifiQualityError
        {
            get => _wifiQualityError; set
            {
                _wifiQualityError = value;
                RaisePropertyChanged(() => WifiQualityError);
            }
        }
        private bool _wifiMidQuality;
        public bool WifiMidQuality
        {
            get => _wifiMidQuality; set
            {
                _wifiMidQuality = value;
                RaisePropertyChanged(() => WifiMidQuality);
            }
        }
        private bool _wifiHighQuality;
        public bool WifiHighQuality
        {
            get => _wifiHighQuality; set
            {
                _wifiHighQuality = value;
                RaisePropertyChanged(() => WifiHighQuality);
            }
        }
        private bool _batteryStatusActive;
        public bool BatteryStatusActive
        {
            get => _batteryStatusActive; set
            {
                _batteryStatusActive = value;
                RaisePropertyChanged(() => BatteryStatusActive);
            }
        }

        /// <summary>
        /// Starts true so the unknown battery icon is shown before the first battery result
        /// arrives.
        /// </summary>
        private bool _batteryStatusUnknown = true;
        public bool BatteryStatusUnknown
        {
            get => _batteryStatusUnknown; set
            {
                _batteryStatusUnknown = value;
                RaisePropertyChanged(() => BatteryStatusUnknown);
            }
        }
        
        public bool WillDisplayWifiSignalLevel => ValidationHelpers.GetWillDisplayWifiSignalLevel(_centralService.ConnectedAlarmPanel);
        /// <summary>
        /// True only when the signal level is displayed and the alarm status is shown as well.
        /// </summary>
        public bool WillHideDisplayWifiSignalLevelOnIos => ValidationHelpers.GetWillDisplayWifiSignalLevel(_centralService.ConnectedAlarmPanel) && WillShowAlarmStatus;
        public bool ShowFirmwareUpdateButton => ValidationHelpers.GetDisplayFirmwareUpdateButton(_centralService.ConnectedAlarmPanel);

        public bool WillShowProblems => ValidationHelpers.GetWillShowProblems(_centralService.ConnectedAlarmPanel);

        private ICommand _disableAlarmCommand;
        /// <summary>
        /// The getter builds a new MvxCommand on every read and keeps it in the field; the lambda
        /// drops the returned Task, so the disable runs fire-and-forget.
        /// </summary>
        public ICommand GoToDisableAlarm
        {
            get
            {
                _disableAlarmCommand = new MvxCommand(() => ExecuteDisableAlarmCommand());
                return _disableAlarmCommand;
            }
        }

        /// <summary>
        /// Also creates a new command on each read; the update check runs without the command
        /// awaiting it.
        /// </summary>
        public ICommand UpdateFirmwareCommand => new MvxCommand(() => ExecuteUpdateFirmwareCommand());

        /// <summary>
        /// All use cases are held as the UseCase base and Execute returns object, so every call
        /// site casts the result to Status or FirmwareModel.
        /// </summary>
        private UseCase _disableAlarmUseCase;
        private UseCase _getBatteryStatus;
        private UseCase _getAlarmStatus;
        private UseCase _getAlarmPanelStatusWithNoZoneInfo;
        private UseCase _getAlarmPanelMac;
        private UseCase _getAvailableFirmwareVersionUseCase;
        
        private UseCase _updateFirmwareUseCase;
        private UseCase _updateFirmwareProgressUseCase;

        private ICentralService _centralService;

        public OnlineMainViewModel()
        {
            // Title and bottom bar text are fixed here, before any panel data is read.
            Title = WordsAndPhrases.MainViewTittle;
            CustomBottomBarText = Translations.TRANSLATIONS[Translations.UPDATE_ALARM_PANEL];
            
            // Resolved from the MvvmCross container, so ICentralService must be registered before
            // this constructor runs.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // One OnlineRepository instance backs the five status and disable use cases, and one
            // firmware repository backs the three firmware use cases.
            IOnlineRepository repository = new OnlineRepository();
            IOnlineFirmwareRepository onlineFirmwareRepository = new OnlineFirmwareRepositoryImpl();
            _disableAlarmUseCase = new DisableAlarmUseCase(repository);
            _getBatteryStatus = new GetBattertyStatusUseCase(repository);
            _getAlarmStatus = new GetAlarmStatusUseCase(repository);
            _getAlarmPanelStatusWithNoZoneInfo = new GetAlarmPanelStatusWithNoZoneInformationUseCase(repository);
            _getAlarmPanelMac = new GetAlarmPanelMacUseCase(repository);
            
            _getAvailableFirmwareVersionUseCase = new GetAvailableFirmwareVersion(onlineFirmwareRepository);
            
            _updateFirmwareUseCase = new UpdateFirmwareUseCase(onlineFirmwareRepository);
            _updateFirmwareProgressUseCase = new UpdateFirmwareWithProgressUseCase(onlineFirmwareRepository);
        }
        
        /// <summary>
        /// Declared async void, so the caller cannot await it or observe its exceptions; the view
        /// gets placeholder values first, then polling starts, then the tabs are built.
        /// </summary>
        public override async void Prepare()
        {
            // Placeholder "..." texts and a zero signal level fill the status until the first
            // successful poll replaces the object.
            PanelStatus = Status.Create(
                isTrigered: false,
                verison: "...",
                batteryVoltage: "...",
                mac: "...",
                ipAddress: "...",
                signalLevel: 0,
                isConnectedUsingGprs: false,
                batteryStatus: ""
            );

            AlarmStatusText = WordsAndPhrases.BaixandoConfiguracoes;
            BatteryStatusText = BatteryStatusHelper.StatusTextFromEnum(BatteryStatusEnum.NaoIdentificado);
            BatteryStatusColor = CenterConstants.GetBateryStatusColor(BatteryStatusEnum.NaoIdentificado);
            // StartRequestStatus contains no await, so this returns at once; the first timer tick
            // fires immediately on a pool thread and can run alongside the tab loading below.
            await StartRequestStatus();
            // LoadCellVMs also has no await and completes synchronously, so CellsVMs is set within
            // this same call.
            CellsVMs = await LoadCellVMs();
        }
        
        /// <summary>
        /// Picks the tab set by panel: IsFence is checked first, then the Model string by exact,
        /// case-sensitive equality in this order. A model that matches no branch keeps the
        /// ConfigPanelTab8k created with no tab arguments.
        /// </summary>
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            TabsDecorator tabsOptions = new ConfigPanelTab8k();
            var panelVersion = _centralService.ConnectedAlarmPanel.Version;
            
            // Fence panels get partitions, PGM and zones tabs whatever their model string says.
            if (_centralService.ConnectedAlarmPanel.IsFence)
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle));
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") || _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2"))
            {
                // Both ANM 24 NET models get only the zones tab.
                tabsOptions = new ConfigPanelTab8k(
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000"))
            {
                // AMT 8000, LITE and PRO share the same four tabs: partitions, PGM, zones and
                // status.
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                    new OnlineStatusTab(WordsAndPhrases.MenuStatus)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                    new OnlineStatusTab(WordsAndPhrases.MenuStatus)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                    new OnlineStatusTab(WordsAndPhrases.MenuStatus)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
            {
                // This model and the three AMT 2018 variants other than E/Smart, plus AMT 1016 NET
                // and AMT 2118 EG, get three tabs without status.
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1016 NET"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/EG"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle)
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
            {
                // Built first with four tabs and replaced below when the panel version allows a
                // fifth.
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                    new OnlineStatusTab(WordsAndPhrases.MenuStatus)
                );
                
                // Version 300 or higher adds the Resets tab: a panel at 299 keeps four tabs, one
                // at 300 gets five.
                if (panelVersion >= 300)
                {
                    tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                        {
                            Name = "partitioningType",
                            SerializedObject = true.ToString()
                        }),
                        new OnlinePgmTab("PGM's"),
                        new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                        new OnlineStatusTab(WordsAndPhrases.MenuStatus),
                        new OnlineResetsTab("Resets")
                    );
                }
                
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                    new OnlineStatusTab(WordsAndPhrases.MenuStatus)
                );
                
                // Same version rule as AMT 2018 E/Smart: 300 or above adds Resets as the fifth
                // tab.
                if (panelVersion >= 300)
                {
                    tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                        {
                            Name = "partitioningType",
                            SerializedObject = true.ToString()
                        }),
                        new OnlinePgmTab("PGM's"),
                        new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle),
                        new OnlineStatusTab(WordsAndPhrases.MenuStatus),
                        new OnlineResetsTab("Resets")
                    );
                }
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2118 EG"))
            {
                tabsOptions = new ConfigPanelTab8k(new OnlinePartitionsTab(WordsAndPhrases.AtivarDesativar, new DetailParameters
                    {
                        Name = "partitioningType",
                        SerializedObject = true.ToString()
                    }),
                    new OnlinePgmTab("PGM's"),
                    new OnlineZonesTab(WordsAndPhrases.ZonesViewTitle)
                );
            }

            // Wrapping GetTabs in a new ObservableCollection means Prepare replaces CellsVMs as a
            // whole rather than editing an existing list.
            return new ObservableCollection<CellViewModel>(tabsOptions.GetTabs());
        }

        private async Task ExecuteDisableAlarmCommand()
        {
            // ANM 24 NET models return before any request, leaving the text and PanelStatus
            // unchanged.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") || _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2"))
            {
                return;
            }
            
            AlarmStatusText = WordsAndPhrases.Desativando;
            // The response is cast straight to Status and replaces the object set by the last poll
            // until the next cycle overwrites it.
            object response = await _disableAlarmUseCase.Execute();
            PanelStatus = (Status)response;
            AlarmStatusText = _panelStatus.IsTriggered ? WordsAndPhrases.SireneDisparou : WordsAndPhrases.Desligada;
            // AlarmStatusColor is cleared only when the panel reports untriggered; if it is still
            // triggered, an error toast shows for 3000 ms.
            if (!_panelStatus.IsTriggered)
            {
                AlarmStatusColor = false;
            }
            else
            {
                CrossDialogsService.ShowError(WordsAndPhrases.FalhaDesligarSirene, 3000);
            }
        }

        /// <summary>
        /// Checks run in order: armed-partition block, available-firmware query, missing result,
        /// fence pre-release warning, already-updated check, then confirmation. Each check that
        /// fails ends the flow with its own alert.
        /// </summary>
        private async Task ExecuteUpdateFirmwareCommand()
        {
            // An armed partition blocks the update only for the three models listed next; every
            // other model continues even while armed.
            bool panelIsArmed = PanelStatus.Partitions.Exists(e => e.IsActivated == true);
            bool isOneOfTheseCentrals = _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET")
                                        || _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND")
                                        || _centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G");

            if (panelIsArmed && isOneOfTheseCentrals)
            {
                CrossDialogsService.ShowAlert(new AcrAlertConfig
                {
                    Title = Translations.TRANSLATIONS[Translations.WARNING],
                    Message = Translations.TRANSLATIONS[Translations.CANNOT_UPDATE_WHEN_ALARM_PANEL_WHEN_ANY_PARTITION_IS_ARMED],
                    OkText = "Ok",
                });
                return;
            }

            // The loading overlay covers only the firmware query and is hidden before any alert
            // below is shown.
            CrossDialogsService.ShowLoading(WordsAndPhrases.VerificandoAtualizacao);
         
            object response = await _getAvailableFirmwareVersionUseCase.Execute();
            FirmwareModel firmwareModel = (FirmwareModel)response;
            
            CrossDialogsService.HideLoading();

            // A null model and a model with null version both end in the same no-updates alert.
            if (firmwareModel == null)
            {
                CrossDialogsService.ShowAlert(new AcrAlertConfig
                {
                    Message = Translations.TRANSLATIONS[Translations.NO_UPDATES_FOUND],
                    Title = WordsAndPhrases.VerificandoAtualizacao,
                    OkText = "Ok",
                });
                return;
            }
            
            if(firmwareModel.version == null)
            {
                CrossDialogsService.ShowAlert(new AcrAlertConfig
                {
                    Message = Translations.TRANSLATIONS[Translations.NO_UPDATES_FOUND],
                    Title = WordsAndPhrases.VerificandoAtualizacao,
                    OkText = "Ok",
                });
                return;
            }
            
            // A true result, installed version at or above the offered one, leads to the
            // already-updated alert below, but only when PanelStatus is set and the fence branch
            // has not returned first.
            bool showConfirmation = VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, firmwareModel.version);

            // For fence only. Display a warning when the available version is beta / dev
            if (PanelStatus != null)
            {
                if (_centralService.ConnectedAlarmPanel.IsFence)
                {
                    // The release tag must equal "dev" or "beta" exactly; the warning's action
                    // goes straight to GoToUpdateConfirmation, so the version comparison is
                    // skipped for these builds.
                    if (firmwareModel.release == "dev" || firmwareModel.release == "beta")
                    {
                        CrossDialogsService.ShowAlert(new AcrAlertConfig
                        {
                            Title = Translations.TRANSLATIONS[Translations.WARNING],
                            Message = Translations.TRANSLATIONS[Translations.NOT_OFFICIAL_FIRMWARE] + "\n" + Translations.TRANSLATIONS[Translations.UPDATE_FIRMWARE_ANYWAY],
                            OnAction = () =>
                            {
                                GoToUpdateConfirmation(firmwareModel);
                            }
                        });

                        return;
                    }
                }

                // An installed version whose text contains "dev" or "beta" is still offered the
                // update when the comparison is true; a null PanelStatus skips both checks and
                // goes straight to confirmation.
                if (showConfirmation && !PanelStatus.PanelVersion.Contains("dev") && !PanelStatus.PanelVersion.Contains("beta"))
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert(WordsAndPhrases.CentralAtualizadaUltimaVersao, Translations.TRANSLATIONS[Translations.UPDATE_ALARM_PANEL]);
                    return;
                }
            }

            GoToUpdateConfirmation(firmwareModel);
        }

        /// <summary>
        /// Shows the available version appended after a space; confirming leads to Update, with an
        /// extra cloud-connection alert first for panels whose IsAmt8000 is true and whose model is
        /// neither ANM 24 NET variant.
        /// </summary>
        private void GoToUpdateConfirmation(FirmwareModel firmwareModel)
        {
            CrossDialogsService.ShowAlert(new AcrAlertConfig
            {
                Message = WordsAndPhrases.ExisteNovaVersaoCentralDisponivel + ' ' + firmwareModel.version,
                OkText = "OK",
                OnAction = () =>
                {
                    // Both ANM 24 NET models are excluded from the cloud-connection alert even
                    // when IsAmt8000 is true.
                    bool is24 = _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") || _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET");
                    if (_centralService.ConnectedAlarmPanel.IsAmt8000 && !is24)
                    {
                        CrossDialogsService.ShowAlert(new AcrAlertConfig
                        {
                            Message = Translations.TRANSLATIONS[Translations.MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED],
                            OnAction = () => Update()
                        });
                        return;
                    }
    
                    Update();
                }
            });
        }

        private void CheckChangeLogBeforeUpdate(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                Update();
                return;
            }

            CrossDialogsService.ShowAlert(new AcrAlertConfig
            {
                Message = message,
                OnAction = () => Update()
            });
        }

        /// <summary>
        /// Last confirmation before the firmware write; the wording switches to the 4G message when
        /// the current PanelStatus reports a GPRS connection.
        /// </summary>
        private void Update()
        {
            var text = Translations.TRANSLATIONS[Translations.UPDATE_ALARM_PANEL_QUESTION];
            if (PanelStatus.IsConnectedUsingGprs)
            {
                text = Translations.TRANSLATIONS[Translations.UPDATE_ALARM_PANEL_QUESTION_4G];
            }
            
            CrossDialogsService.Confirm(new AcrConfirmConfig
            {
                OkText = Translations.TRANSLATIONS[Translations.YES],
                CancelText = Translations.TRANSLATIONS[Translations.CANCEL],
                Message = text,
                Title = Translations.TRANSLATIONS[Translations.UPDATE_ALARM_PANEL],
                OnAction = async confirmed =>
                {
                    if (confirmed)
                    {
                        try
                        {
                            // Polling stops before the firmware write so no status cycle starts
                            // during the update and disconnect; this method does not restart it,
                            // including after a failure.
                            KillRequestStatus();
                            CrossDialogsService.ShowLoading(WordsAndPhrases.AtualizandoCentral);
    
                            // GPRS connections use the progress use case, and inside this branch
                            // !IsConnectedUsingGprs evaluates to false, so false is what it
                            // receives; other connections use the plain update use case.
                            if (PanelStatus.IsConnectedUsingGprs)
                            {
                                await _updateFirmwareProgressUseCase.Execute(!PanelStatus.IsConnectedUsingGprs);
                            }
                            else
                            {
                                await _updateFirmwareUseCase.Execute();    
                            }
                            // The update leaves the session: it ends as Logout ends it, keep-alive first.
                            await new DisconnectUseCase(new DisconnectRepository()).Execute();
                            
                            // After hiding the overlay, a 200 ms pause precedes the success toast;
                            // the reboot toast follows, and the 5000 ms wait equals its display
                            // time before leaving the page.
                            CrossDialogsService.HideLoading();
                            await Task.Delay(200);
                            CrossDialogsService.ShowSuccess(WordsAndPhrases.CentralAtualizadaSucesso, 3000);
                            CrossDialogsService.HideLoading();
                            CrossDialogsService.ShowSuccess(Translations.TRANSLATIONS[Translations.SYSTEM_REBOOT], 5000);
                            await Task.Delay(5000);
                            
                            // Navigates to login with a null parameter, since the disconnect above
                            // has already ended the session.
                            NavigationService.Navigate<Login.LoginViewModel, DetailParameters>(null);
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the update, the disconnect or the dialogs lands
                            // here and shows its message for 5000 ms; the user stays on this page.
                            CrossDialogsService.ShowError(ex.Message, 5000);
                        }
                    }
                }
            });
        }
        
        /// <summary>
        /// Set once a timer has been created, so a second StartRequestStatus call does not create
        /// another.
        /// </summary>
        private bool _isRequestingStatus = false;
        public bool IsRequestingStatus => _isRequestingStatus;
        /// <summary>
        /// True while a status cycle is in progress; OnTimerTriggered checks it to keep cycles from
        /// overlapping.
        /// </summary>
        private bool _isRunningStatusRequest = false;
        /// <summary>
        /// Static, so one timer reference is shared by every instance of this view model; a start
        /// on an instance whose flag is false replaces it.
        /// </summary>
        private static Timer _statusTimer;

        /// <summary>
        /// Returns true when a timer already exists or was just created, and false only if creating
        /// the timer throws.
        /// </summary>
        public async Task<bool> StartRequestStatus()
        {
            try
            {
                if (!_isRequestingStatus)
                {
                    _isRequestingStatus = true;
                    // Due time 0 and period 10000 ms: the first callback runs immediately on a
                    // thread-pool thread, then every ten seconds.
                    _statusTimer = new Timer(OnTimerTriggered, null, 0, 10000);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The queries run one after another in a fixed order: status without zones, battery,
        /// alarm, then MAC and signal. A null battery, alarm or MAC result ends the cycle early, and
        /// the busy flag is cleared on those paths so the next tick retries.
        /// </summary>
        public async void RequestStatus()
        {
            // Set before the first await, so it is already true when OnTimerTriggered returns and
            // a tick arriving mid-cycle skips.
            _isRunningStatusRequest = true;

            // Its result is discarded; only its completion is awaited before the battery query
            // starts.
            await _getAlarmPanelStatusWithNoZoneInfo.Execute();

            var batteryResponse = await _getBatteryStatus.Execute();
            
            var status = (Status)batteryResponse;

            if (status == null)
            {
                _isRunningStatusRequest = false;
                return;
            }
            
            PanelStatus = status;
            // The battery text is mapped to BatteryStatusEnum twice, once for the color and once
            // for the icon flags, while the label shows the voltage string instead.
            BatteryStatusColor = CenterConstants.GetBateryStatusColor(BatteryStatusHelper.EnumFromStatusText(status.BatteryStatus));
            BatteryStatusText = PanelStatus.BatteryVoltage;
            SetBatteryIconBasedOnStatus(BatteryStatusHelper.EnumFromStatusText(status.BatteryStatus));
            
            var alarmResponse = await _getAlarmStatus.Execute();
            status = (Status)alarmResponse;
            if (status == null)
            {
                _isRunningStatusRequest = false;
                return;
            }
            // Only AlarmStatusText changes here; PanelStatus still holds the battery query's
            // object.
            AlarmStatusText = status.IsTriggered ? WordsAndPhrases.SireneDisparou : WordsAndPhrases.Desligada;

            var macResponse = await _getAlarmPanelMac.Execute();
            status = (Status)macResponse;
            if (status == null)
            {
                _isRunningStatusRequest = false;
                return;
            }
            // The MAC read from the panel is the one the update's status request sends.
            _centralService.ConnectedAlarmPanel.UpdateMac(status.PanelMac);
            // The signal level sets exactly one Wi‑Fi quality flag; for example, 85 lights the
            // high-quality icon.
            SetWiFiSignalIconBasedOnStatus(status.SignalLevel);
            // With level 85 the text reads as the translated prefix followed by " 85%".
            WiFiSignalText = Translations.TRANSLATIONS[Translations.WIFI_SIGNAL] + " " + status.SignalLevel + "%";
            
            // The MAC query's Status becomes PanelStatus last, so it is the object the firmware
            // flow reads afterwards.
            PanelStatus = status;
            
            _isRunningStatusRequest = false;
        }
        
        /// <summary>
        /// Disposing the static field stops the timer whichever instance started it. If no timer
        /// exists, the null dereference throws, is caught, and _isRequestingStatus keeps its value.
        /// </summary>
        public void KillRequestStatus()
        {
            try
            {
                _statusTimer.Dispose();
                _statusTimer = null;
                _isRequestingStatus = false;
            }
            catch (Exception)
            {
                return;
            }
        }
        
        /// <summary>
        /// Ranges: 70 or more is high, 30 to 69 mid, 5 to 29 low, and anything below 5, including 0
        /// and negatives, is the error state.
        /// </summary>
        private void SetWiFiSignalIconBasedOnStatus(int quality)
        {
            WifiHighQuality = false;
            WifiMidQuality = false;
            WifiLowQuality = false;
            WifiQualityError = false;

            // For example, 30 lands in mid, 29 in low and 4 in the error branch.
            if (quality >= 70)
            {
                WifiHighQuality = true;
            }
            else if (quality >= 30 && quality < 70)
            {
                WifiMidQuality = true;
            }
            else if (quality >= 5 && quality < 30)
            {
                WifiLowQuality = true;
            }
            else
            {
                WifiQualityError = true;
            }
        }
        
        /// <summary>
        /// All flags are cleared first, then exactly one is set: BateriaAtiva and OnBattery both
        /// set BatteryStatusActive, and any value not listed falls to BatteryStatusUnknown.
        /// </summary>
        private void SetBatteryIconBasedOnStatus(BatteryStatusEnum status)
        {
            BatteryStatusActive = false;
            BatteryStatusAbsent = false;
            BatteryStatusLow = false;
            BatteryStatusActive = false;
            OnAcVoltage = false;
            AcFail = false;
            BatteryStatusUnknown = false;

            switch (status)
            {
                case BatteryStatusEnum.BateriaAtiva:
                    BatteryStatusActive = true;
                    break;
                case BatteryStatusEnum.BateriaAusente:
                    BatteryStatusAbsent = true;
                    break;
                case BatteryStatusEnum.BateriaBaixa:
                    BatteryStatusLow = true;
                    break;
                case BatteryStatusEnum.OnBattery:
                    BatteryStatusActive = true;
                    break;
                case BatteryStatusEnum.FalhaAc:
                    AcFail = true;
                    break;
                case BatteryStatusEnum.AcOk:
                    OnAcVoltage = true;
                    break;
                default:
                    BatteryStatusUnknown = true;
                    break;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; a tick during a running cycle is dropped rather than
        /// queued, so after a slow cycle the next one starts on the following tick.
        /// </summary>
        private void OnTimerTriggered(object e)
        {
            if (_isRunningStatusRequest)
            {
                return;
            }

            RequestStatus();
        }
    }
}
