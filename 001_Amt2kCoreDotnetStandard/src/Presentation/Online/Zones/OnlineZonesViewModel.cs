/*
 * Drives a screen that shows the live zone status of the connected alarm panel. It polls the panel
 * every 10 seconds through a shared timer and rebuilds the list of zone cells on each poll. Zone
 * ids are kept across rebuilds, so selection and expansion survive each refresh. In selection mode
 * the user picks zones to bypass, or clears all bypasses. Those commands stop polling, wait for
 * any request still running, send back an edited copy of the last polled zone list, and then
 * restart polling. Clearing triggerings and the list/grid display choice are handled here too, and
 * the display choice is saved to app_configuration.json when the view disappears.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Zones;
using Amt2k.Core.DotnetStandard.Core.Utils;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Zones;
using Amt2k.Core.DotnetStandard.Properties;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;
using System.Collections.ObjectModel;
using System.Linq;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.Zones
{
    public class OnlineZonesViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Starts in main mode. In main mode a cell's ItemCommand ignores taps, so selection only
        /// works after ToggleButtonCommand switches to the other mode.
        /// </summary>
        private bool _buttonIsMain = true;
        /// <summary>
        /// Set to false in the constructor when the connected panel is a fence.
        /// </summary>
        private bool _canClearTriggerings = true;

        private ICentralService _centralService;
        /// <summary>
        /// Holds the last status that LoadData got back. The clean and nullify commands edit its
        /// Zones in place and send them to the panel, so both need at least one poll to have
        /// succeeded first.
        /// </summary>
        private Status _status;

        private UseCase _storeDataUseCase;
        private UseCase _readFromLocalStorage;
        private UseCase _deserializeObjectUseCase;

        /// <summary>
        /// Each poll replaces this collection with a new one. Cells are never patched in place.
        /// </summary>
        private ObservableCollection<OnlineZoneCellViewModel> _cellsVMs = new ObservableCollection<OnlineZoneCellViewModel>();
        /// <summary>
        /// Ids of expanded zones. Each rebuilt cell reads its IsExpanded from this list.
        /// </summary>
        private List<int> _expandedCells = new List<int>();
        /// <summary>
        /// Ids of selected zones. Ids are added without a duplicate check, and List.Remove drops
        /// only one occurrence per call.
        /// </summary>
        private List<int> _selectedZones = new List<int>();

        private bool _hideClearTriggering;
        private bool _buttonIsNotMain;
        /// <summary>
        /// Written by LoadData from the partition states. While it is true, clearing triggerings is
        /// refused, and so is bypassing or clearing bypasses on models outside the AMT 8000 family.
        /// </summary>
        private bool CentralActivated = false;

        private ICommand _cellCommand;
        private ICommand _collapse;
        private ICommand _triggerCommand;
        private ICommand _toggleCommand;
        private ICommand _cancelCommand;
        private ICommand _cleanCommand;
        private ICommand _nullifyCommand;
        private ICommand _helpCommand;
        private bool _isAllSelected;
        /// <summary>
        /// Raised by ExecuteCollapseCommand so the bound view can react.
        /// </summary>
        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();

        private UseCase _onlineBypassZoneUseCase;
        private UseCase _onlineClearTriggeringUseCase;
        private UseCase _onlineGetZoneStatusUseCase;

        /// <summary>
        /// Assigned only in Initialize and null until then. ViewDisappearing checks for null, but
        /// StoreUserHasSeenNewZoneDisplay does not.
        /// </summary>
        public AppConfiguration _appConfiguration;

        #endregion

        #region labels

        /// <summary>
        /// These label fields are static, so all instances share them. readData fills them from
        /// Words, and any instance's setter overwrites them for every instance.
        /// </summary>
        private static string _withWirelessSensorLabel;
        private static string _withWirelessSensorOokLabel;
        private static string _withWirelessSensorFskLabel;
        private static string _backLabel;
        private static string _limparLabel;
        private static string _anularLabel;
        private static string _limparDisparosLabel;
        private static string _anulacaoZonasLabel;
        private static string _abertasLabel;
        private static string _fechadasLabel;
        private static string _anuladasLabel;
        private static string _disparadasLabel;


        #endregion

        #region Properties

        /// <summary>
        /// The setter keeps _buttonIsNotMain as the negation of _buttonIsMain and raises both
        /// properties, because ButtonIsNotMain has no setter of its own.
        /// </summary>
        public bool ButtonIsMain
        {
            get => _buttonIsMain;
            set
            {
                _buttonIsMain = value;
                _buttonIsNotMain = !_buttonIsMain;

                RaisePropertyChanged(() => ButtonIsNotMain);
                RaisePropertyChanged(() => ButtonIsMain);
            }
        }

        public bool CanClearTriggerings
        {
            get => _canClearTriggerings;
            set
            {
                _canClearTriggerings = value;
                RaisePropertyChanged(() => CanClearTriggerings);
            }
        }

        public bool HideClearTriggerings
        {
            get => _hideClearTriggering;
            set
            {
                _hideClearTriggering = value;
                RaisePropertyChanged(() => HideClearTriggerings);
            }
        }

        public bool ButtonIsNotMain => _buttonIsNotMain;

        /// <summary>
        /// The count properties are computed from this collection. Each replacement therefore also
        /// raises every count, so the view shows totals from the new poll.
        /// </summary>
        public ObservableCollection<OnlineZoneCellViewModel> CellsVMs
        {
            get => _cellsVMs;
            set
            {
                _cellsVMs = value;

                RaisePropertyChanged(() => CellsVMs);
                RaisePropertyChanged(() => ClosedCount);
                RaisePropertyChanged(() => OpenedCount);
                RaisePropertyChanged(() => TriggeredCount);
                RaisePropertyChanged(() => CancelledCount);
                RaisePropertyChanged(() => WithWirelessSensorCount);
                RaisePropertyChanged(() => WithWirelessSensorOokCount);
                RaisePropertyChanged(() => WithWirelessSensorFskCount);
            }
        }

        public ICommand CellCommand
        {
            get
            {
                // Created once and cached. The other command getters below build a new MvxCommand
                // on every read.
                return _cellCommand ?? (_cellCommand = new MvxCommand<OnlineZoneCellViewModel>(ExecuteCellCommand));
            }
        }

        public ICommand Collapse
        {
            get
            {
                _collapse = new MvxCommand(delegate { ExecuteCollapseCommand(); });
                return _collapse;
            }
        }

        public ICommand CleanTriggerCommand
        {
            get
            {
                _triggerCommand = new MvxCommand(async delegate { await ExecuteCleanTriggerCommand(); });
                return _triggerCommand;
            }
        }

        public ICommand ToggleButtonCommand
        {
            get
            {
                _toggleCommand = new MvxCommand(delegate { ExecuteToggleCommand(); });
                return _toggleCommand;
            }
        }

        public ICommand CancelButtonCommand
        {
            get
            {
                _cancelCommand = new MvxCommand(delegate { ExecuteCancelCommand(); });
                return _cancelCommand;
            }
        }

        public ICommand CleanCommand
        {
            get
            {
                _cleanCommand = new MvxCommand(delegate { ExecuteCleanCommand(); });
                return _cleanCommand;
            }
        }

        public ICommand NullifyCommand
        {
            get
            {
                _nullifyCommand = new MvxCommand(async delegate { await ExecuteNullifyCommand(); });
                return _nullifyCommand;
            }
        }

        public ICommand HelpCommand
        {
            get
            {
                // Shows the sensor status help alert. Its action hides the loading dialog when the
                // alert is confirmed.
                _helpCommand = new MvxCommand(async delegate
                {
                    CrossDialogsService.ShowAlert(new AcrAlertConfig()
                    {
                        Title = Translations.TRANSLATIONS[Translations.SENSOR_STATUS],
                        Message = Translations.TRANSLATIONS[Translations.SEE_SENSOR_STATUS_MESSAGE],
                        OnAction = () => { CrossDialogsService.HideLoading(); }
                    });
                });
                return _helpCommand;
            }
        }

        /// <summary>
        /// Each count walks CellsVMs on every read. A cell with several flags set is counted in
        /// each matching total.
        /// </summary>
        public int ClosedCount => CellsVMs.Count(c => c.IsClosed);

        public int TriggeredCount => CellsVMs.Count(c => c.IsTriggered);

        public int OpenedCount => CellsVMs.Count(c => c.IsOpened);

        public int CancelledCount => CellsVMs.Count(c => c.IsCancelled);

        /// <summary>
        /// Sensor cells are split by IsFsk. For three cells (OOK sensor, FSK sensor, no sensor)
        /// this gives WithWirelessSensorCount 2, Ook 1, Fsk 1. The FSK count does not check
        /// HasSensor.
        /// </summary>
        public int WithWirelessSensorOokCount => CellsVMs.Count(c => c.HasSensor && !c.IsFsk);

        public int WithWirelessSensorFskCount => CellsVMs.Count(c => c.IsFsk);

        public int WithWirelessSensorCount => CellsVMs.Count(c => c.HasSensor);

        /// <summary>
        /// These Show flags are worked out from the connected panel on every read. No change
        /// notification is ever raised for them.
        /// </summary>
        public bool ShowWithSensorsOok => ValidationHelpers.GetDisplaySensor(_centralService.ConnectedAlarmPanel);
        public bool ShowWithSensorsFsk => ValidationHelpers.GetDisplayFskSensor(_centralService.ConnectedAlarmPanel);

        public bool ShowWithSensors => ValidationHelpers.GetDisplayWithensor(_centralService.ConnectedAlarmPanel);
        public bool ShowWithSensorsIvp => ValidationHelpers.GetDisplayWithIvpSensor(_centralService.ConnectedAlarmPanel);

        public bool ShowStay => ValidationHelpers.GetDisplayStay(_centralService.ConnectedAlarmPanel);

        public bool ShowCancelled => ValidationHelpers.GetDisplayCancelled(_centralService.ConnectedAlarmPanel);

        public bool CanBypass => ValidationHelpers.GetPanelsThatCanBypassZone(_centralService.ConnectedAlarmPanel);

        public string SelectAllText => Translations.TRANSLATIONS[Translations.SELECT_ALL];

        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                _isAllSelected = value;
                RaisePropertyChanged(() => IsAllSelected);
            }
        }

        /// <summary>
        /// Flips IsAllSelected and applies the new value to every cell, including cancelled ones.
        /// Each id is removed before being added, so this command adds at most one entry per cell.
        /// </summary>
        public MvxCommand SelectAllCommandIos =>
            new MvxCommand(() =>
            {
                IsAllSelected = !IsAllSelected;

                foreach (var cell in CellsVMs)
                {
                    cell.IsSelected = IsAllSelected;

                    _selectedZones.Remove(cell.ZoneId);

                    if (cell.IsSelected)
                        _selectedZones.Add(cell.ZoneId);
                }
            });


        /// <summary>
        /// Unlike the iOS variant, this does not flip IsAllSelected. It applies whatever value
        /// IsAllSelected already holds, so that value must be set before the command runs.
        /// </summary>
        public MvxCommand SelectAllCommand =>
            new MvxCommand(() =>
            {
                foreach (var cell in CellsVMs)
                {
                    cell.IsSelected = IsAllSelected;

                    _selectedZones.Remove(cell.ZoneId);

                    if (cell.IsSelected)
                        _selectedZones.Add(cell.ZoneId);
                }
            });

        /// <summary>
        /// Static, so every instance shares one timer. KillZonesRequest on any instance stops
        /// polling for all of them, while _isRequestingStatus stays per instance.
        /// </summary>
        private static System.Threading.Timer _statusTimer;
        /// <summary>
        /// Blocks re-entrant calls into ExecuteCellCommand while a cell's ItemCommand is running.
        /// </summary>
        private bool _updating;
        /// <summary>
        /// Set while this instance owns a running timer, so StartZonesRequest never starts a second
        /// one.
        /// </summary>
        private bool _isRequestingStatus;
        /// <summary>
        /// True while LoadData waits for the panel. Timer ticks are skipped during that time, and
        /// the clean and nullify commands spin until it clears.
        /// </summary>
        private bool _isRunningStatusRequest;


        #endregion

        #region Constructor

        /// <summary>
        /// readData must run before the label properties are read. The use cases are built here,
        /// but the first poll only starts in Initialize.
        /// </summary>
        public OnlineZonesViewModel(ICentralService centralService)
        {
            Title = WordsAndPhrases.Initializing;

            _centralService = centralService;

            // ListDisplay is read here before Initialize loads the stored configuration, so it
            // reflects whatever value it holds at construction.
            ShowHelp = ValidationHelpers.ShowHelp(_centralService.ConnectedAlarmPanel) && !ListDisplay;

            // The toggle menu is shown for every model except these three.
            if (!_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") &&
                !_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") &&
                !_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
            {
                ShowToggleMenu = true;
            }

            if (_centralService.ConnectedAlarmPanel.IsFence)
            {
                CanClearTriggerings = false;
            }

            readData();

            // Clear triggerings is hidden for fences and for the WiFi 4G communicator.
            // ExecuteToggleCommand may change this later.
            HideClearTriggerings = _centralService.ConnectedAlarmPanel.IsFence || _centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G");

            ShowDisplayToggle = true;

            IOnlineZoneRepository onlineRepository = new OnlineZoneRepositoryImpl();
            _onlineBypassZoneUseCase = new OnlineBypassZoneUseCase(onlineRepository);
            _onlineClearTriggeringUseCase = new OnlineClearTriggeringsUseCase(onlineRepository);
            _onlineGetZoneStatusUseCase = new OnlineGetZoneStatusUseCase(onlineRepository);

            var storedDataRepository = new StoredDataRepository();

            _readFromLocalStorage = new ReadStoredDataUseCase(storedDataRepository);
            _storeDataUseCase = new SaveStoredDataUseCase(storedDataRepository);
        }

        #endregion

        #region ViewModel Lifetime

        /// <summary>
        /// Saves the current list/grid choice. The task returned by Execute is not awaited, so the
        /// view goes away without waiting for the write.
        /// </summary>
        public override async void ViewDisappearing()
        {
            // _appConfiguration is assigned only in Initialize. Until Initialize has read it there
            // is nothing to keep.
            if (_appConfiguration != null)
            {
                _appConfiguration.IsListDisplay = ListDisplay;

                var rememberDataDto = new RememberDataDto() { Data = _appConfiguration, Path = "app_configuration.json" };
                _storeDataUseCase.Execute(rememberDataDto);
            }

            base.ViewDisappearing();
        }

        /// <summary>
        /// Polling starts before the configuration is read. The timer's first tick has a due time
        /// of 0 and runs on a thread-pool thread alongside the rest of this method. The loading
        /// dialog is hidden once the configuration is loaded, not when zones arrive.
        /// </summary>
        public override async Task Initialize()
        {
            CentralActivated = false;

            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);

            StartZonesRequest();

            var response = (string)await _readFromLocalStorage.Execute("app_configuration.json");

            // With no stored file, or an empty one, a default configuration is built and
            // ListDisplay keeps its current value.
            if (response == null || response == "")
            {
                _appConfiguration = new AppConfiguration(false);
                CrossDialogsService.HideLoading();
            }
            else
            {
                // The stored JSON is deserialized, and the result is cast to AppConfiguration to
                // restore the saved display mode.
                _deserializeObjectUseCase = new DeserializeObjectUseCase<AppConfiguration>(new JsonSerializerImpl());
                var result = await _deserializeObjectUseCase.Execute(response);
                _appConfiguration = (AppConfiguration)result;
                ListDisplay = _appConfiguration.IsListDisplay;
                CrossDialogsService.HideLoading();
            }
        }

        /// <summary>
        /// Static, so it resets the shared labels for every instance. The OOK and FSK labels are
        /// the wireless sensor text with a suffix added.
        /// </summary>
        public static void readData()
        {
            _abertasLabel = Words.AMT2K_CORE_ONLINEZONES_ABERTAS;
            _fechadasLabel = Words.AMT2K_CORE_ONLINEZONES_FECHADAS;
            _anuladasLabel = Words.AMT2K_CORE_ONLINEZONES_ANULADAS;
            _disparadasLabel = Words.AMT2K_CORE_ONLINEZONES_DISPARADAS;
            _anulacaoZonasLabel = Words.AMT2K_CORE_ONLINEZONES_ANULACAO_ZONAS;
            _limparDisparosLabel = Words.AMT2K_CORE_ONLINEZONES_LIMPAR_DISPAROS;
            _limparLabel = Words.AMT2K_CORE_ONLINEZONES_LIMPAR_ANULACOES;
            _anularLabel = Words.AMT2K_CORE_WORDANDPHRASES_BYPASS_ZONA;
            _withWirelessSensorLabel = Words.AMT2K_CORE_ONLINEZONES_WITH_SENSOR_WIRELESS;
            _withWirelessSensorOokLabel = Words.AMT2K_CORE_ONLINEZONES_WITH_SENSOR_WIRELESS + " OOK";
            _withWirelessSensorFskLabel = Words.AMT2K_CORE_ONLINEZONES_WITH_SENSOR_WIRELESS + " FSK";

            _backLabel = WordsAndPhrases.Voltar;
        }

        /// <summary>
        /// The label properties read and write the static fields. Change notification reaches only
        /// the instance whose setter ran.
        /// </summary>
        public string WithWirelessSensorLabel
        {
            get => _withWirelessSensorLabel;
            set
            {
                _withWirelessSensorLabel = value;
                RaisePropertyChanged(() => WithWirelessSensorLabel);
            }
        }

        public string WithWirelessSensorOokLabel
        {
            get => _withWirelessSensorOokLabel;
            set
            {
                _withWirelessSensorOokLabel = value;
                RaisePropertyChanged(() => WithWirelessSensorOokLabel);
            }
        }

        public string WithWirelessSensorFskLabel
        {
            get => _withWirelessSensorFskLabel;
            set
            {
                _withWirelessSensorFskLabel = value;
                RaisePropertyChanged(() => WithWirelessSensorFskLabel);
            }
        }

        public string BackLabel
        {
            get => _backLabel;
            set
            {
                _backLabel = value;
                RaisePropertyChanged(() => BackLabel);
            }
        }

        public string LimparLabel
        {
            get => _limparLabel;
            set
            {
                _limparLabel = value;
                RaisePropertyChanged(() => LimparLabel);
            }
        }

        public string AnularLabel
        {
            get => _anularLabel;
            set
            {
                _anularLabel = value;
                RaisePropertyChanged(() => AnularLabel);
            }
        }

        public string LimparDisparosLabel
        {
            get => _limparDisparosLabel;
            set
            {
                _limparDisparosLabel = value;
                RaisePropertyChanged(() => LimparDisparosLabel);
            }
        }

        public string AnulacaoZonas
        {
            get => _anulacaoZonasLabel;
            set
            {
                _anulacaoZonasLabel = value;
                RaisePropertyChanged(() => AnulacaoZonas);
            }
        }

        public string AbertasLabel
        {
            get => _abertasLabel;
            set
            {
                _abertasLabel = value;
                RaisePropertyChanged(() => AbertasLabel);
            }
        }

        public string FechadasLabel
        {
            get => _fechadasLabel;
            set
            {
                _fechadasLabel = value;
                RaisePropertyChanged(() => FechadasLabel);
            }
        }

        public string AnuladasLabel
        {
            get => _anuladasLabel;
            set
            {
                _anuladasLabel = value;
                RaisePropertyChanged(() => AnuladasLabel);
            }
        }

        public string DisparadasLabel
        {
            get => _disparadasLabel;
            set
            {
                _disparadasLabel = value;
                RaisePropertyChanged(() => DisparadasLabel);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// ItemCommand.Execute is called synchronously, so _updating only stops calls made from
        /// inside that Execute. It is cleared as soon as Execute returns.
        /// </summary>
        public void ExecuteCellCommand(OnlineZoneCellViewModel cell)
        {
            if (!_updating && cell.ItemCommand != null)
            {
                _updating = true;
                cell.ItemCommand.Execute(cell);
                _updating = false;
            }
        }

        /// <summary>
        /// Ticks fire at 0 s, 10 s, 20 s and so on. If the request from the 10 s tick is still
        /// running at 20 s, that tick returns at once. A completed poll assigns CellsVMs from the
        /// timer's thread. Calling this again while _isRequestingStatus is true does nothing.
        /// </summary>
        public async void StartZonesRequest()
        {
            try
            {
                if (!_isRequestingStatus)
                {
                    _isRequestingStatus = true;

                    _statusTimer = new Timer(async _ =>
                    {
                        if (_isRunningStatusRequest)
                            return;

                        CellsVMs = await LoadCellVMs();
                    }, null, 0, 10000);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dispose stops future ticks, but a callback already running carries on, which is why
        /// callers then wait on _isRunningStatusRequest. If _statusTimer is null, the empty catch
        /// swallows the exception and _isRequestingStatus keeps its value.
        /// </summary>
        public void KillZonesRequest()
        {
            try
            {
                _statusTimer.Dispose();
                _statusTimer = null;
                _isRequestingStatus = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passed to each cell so that expanding a cell records its zone id for the next rebuild.
        /// </summary>
        public void AddExpandedCell(int zoneId)
        {
            _expandedCells.Add(zoneId);
        }

        public void RemoveExpandedCell(int zoneId)
        {
            _expandedCells.Remove(zoneId);
        }

        /// <summary>
        /// Passed to cells as SelectZoneCallback. IsAllSelected becomes true when the selected
        /// count equals the cell count: with 8 cells and 7 ids, adding one gives 8 == 8. A
        /// duplicate id also raises the count.
        /// </summary>
        public void SelectZone(int zoneId)
        {
            _selectedZones.Add(zoneId);
            IsAllSelected = int.Equals(_selectedZones.Count, CellsVMs.Count);
        }

        public void RemoveSelectedZone(int zoneId)
        {
            _selectedZones.Remove(zoneId);
            IsAllSelected = int.Equals(_selectedZones.Count, CellsVMs.Count);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// When the status request returns null, the current collection is returned. Assigning it
        /// back raises the notifications but changes nothing. The first successful poll replaces
        /// the Initializing title.
        /// </summary>
        private async Task<ObservableCollection<OnlineZoneCellViewModel>> LoadCellVMs()
        {
            var cells = new List<OnlineZoneCellViewModel>();

            var zones = await LoadData();
            if (zones == null)
                return CellsVMs;

            Title = WordsAndPhrases.ZonesViewTitle;

            foreach (var zone in zones)
            {
                Item item = new Item();
                item.Key = ItemKeys.ZONA;

                // A cancelled zone is never marked selected, even if its id is in _selectedZones.
                // The expansion icon appears only when the panel shows IVP sensors and the zone's
                // sensor is FSK.
                cells.Add(new OnlineZoneCellViewModel(zone, null, null)
                {
                    ZoneId = zone.Id,
                    ZoneName = WordsAndPhrases.Zona + " " + zone.Id,
                    IsTriggered = zone.IsTriggered,
                    IsOpened = zone.IsOpened,
                    IsCancelled = zone.IsCancelled,
                    SelectZoneCallback = SelectZone,
                    RemoveSelectedZoneCallback = RemoveSelectedZone,
                    IsSelected = !zone.IsCancelled && _selectedZones.Contains(zone.Id),
                    CanSelect = CanBypass,
                    IsStay = zone.IsStay,
                    HasSensor = zone.HasSensor,
                    ZoneSensor = zone.SensorEntity,
                    ShowExpansionIcon =
                        ValidationHelpers.GetDisplayWithIvpSensor(_centralService.ConnectedAlarmPanel) &&
                        zone.SensorEntity != null && zone.SensorEntity.IsFsk,
                    IsIvp = zone.SensorEntity != null && zone.SensorEntity.IsIvp,
                    IsFsk = zone.SensorEntity != null && zone.SensorEntity.IsFsk,
                    IsExpanded = _expandedCells.Contains(zone.Id),
                    AddExpandedCell = AddExpandedCell,
                    RemoveExpandedCell = RemoveExpandedCell,
                    ItemCommand = new MvxCommand<OnlineZoneCellViewModel>(cell =>
                    {
                        // Taps select only in selection mode and only on zones that are not
                        // cancelled. The zone id captured from this build is what gets added to or
                        // removed from _selectedZones.
                        if (!ButtonIsMain && !cell.IsCancelled)
                        {
                            cell.IsSelected = !cell.IsSelected;

                            if (cell.IsSelected)
                            {
                                _selectedZones.Add(zone.Id);
                            }
                            else
                            {
                                _selectedZones.Remove(zone.Id);
                            }
                        }
                    })
                });
            }

            return new ObservableCollection<OnlineZoneCellViewModel>(cells);
        }

        /// <summary>
        /// Clears _isRunningStatusRequest on both return paths, so ticks and the waiting commands
        /// can go on.
        /// </summary>
        private async Task<List<ZoneEntity>> LoadData()
        {
            _isRunningStatusRequest = true;
            var result = await _onlineGetZoneStatusUseCase.Execute(null);
            if (result == null)
            {
                _isRunningStatusRequest = false;
                return null;
            }
            _status = (Status)result;

            if (_status.Partitions != null)
            {
                // Stops at the first active partition, so [false, true, false] gives true. With no
                // active partition, the flag takes the last partition's value. When Partitions is
                // null, the previous value is kept.
                foreach (var e in _status.Partitions)
                {
                    CentralActivated = e.IsActivated;

                    if (e.IsActivated)
                        break;
                }
            }

            _isRunningStatusRequest = false;

            return _status.Zones;
        }

        /// <summary>
        /// Refuses fences, the two ANM 24 NET models, and an active panel, in that order. Polling
        /// is not stopped here: the method only waits out a request already running, then reloads
        /// the cells right away on success.
        /// </summary>
        private async Task ExecuteCleanTriggerCommand()
        {
            if (_centralService.ConnectedAlarmPanel.IsFence)
            {
                return;
            }

            if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" ||
                _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ProblemaDuranteEnvioComando, 3000);
                return;
            }

            if (CentralActivated)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.NaoLimpaDisparoComCentralAtivada, 3000);
                return;
            }

            try
            {
                CrossDialogsService.ShowLoading(WordsAndPhrases.Enviando);

                await Task.Delay(200);

                while (_isRunningStatusRequest) await Task.Delay(200);

                var result = await _onlineClearTriggeringUseCase.Execute(null);

                CrossDialogsService.HideLoading();

                // The use case's result is cast to bool to choose the success or failure toast.
                if ((bool)result)
                {
                    CellsVMs = await LoadCellVMs();

                    CrossDialogsService.ShowSuccess(WordsAndPhrases.DisparoLimpos, 3000);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.FalhaLimparDisparo, 3000);
                }
            }
            catch (Exception)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ProblemaDuranteEnvioComando, 3000);
            }
        }

        /// <summary>
        /// Flips between main and selection mode. For models listed as lacking clear triggerings,
        /// the button is hidden in main mode and shown in selection mode. Other connected models
        /// always show it, and with no connection the value is left alone.
        /// </summary>
        private void ExecuteToggleCommand()
        {
            ButtonIsMain = !ButtonIsMain;
            _buttonIsNotMain = !_buttonIsMain;

            if (_centralService.ConnectedAlarmPanel != null && _centralService.IsConnected)
            {
                if (CenterConstants.EquipmentsThatDontHaveClearTriggerings().Contains(_centralService.ConnectedAlarmPanel.Model))
                {
                    HideClearTriggerings = ButtonIsMain;
                }
                else
                {
                    HideClearTriggerings = false;
                }
            }
        }

        /// <summary>
        /// Clears every cell's selection, then swaps in a new list so ids of zones missing from the
        /// current cells are dropped too. It then flips the mode through ExecuteToggleCommand.
        /// </summary>
        private void ExecuteCancelCommand()
        {
            foreach (var cell in CellsVMs)
            {
                cell.IsSelected = false;
                _selectedZones.Remove(cell.ZoneId);
            }

            _selectedZones = new List<int>();

            ExecuteToggleCommand();
        }

        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;

        /// <summary>
        /// Raises an interaction with an empty message and an action that does nothing. What
        /// happens next is up to the bound view.
        /// </summary>
        private void ExecuteCollapseCommand()
        {
            var interaction = new InteractionViewModel()
            {
                Action = async delegate (string ok) { },
                Message = ""
            };

            _interaction.Raise(interaction);
        }

        /// <summary>
        /// Models in the AMT 8000 family may clear bypasses while active; other models may not.
        /// Polling is stopped, then the method waits 1 s and for any running request. Every zone in
        /// _status.Zones is marked not cancelled, and the whole list is sent. If no poll has
        /// succeeded, _status is null and the catch shows the error.
        /// </summary>
        private async Task ExecuteCleanCommand()
        {
            try
            {
                var iscancampanha = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") ||
                                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE") ||
                                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO");

                if (!iscancampanha && CentralActivated)
                {
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(
                        Translations.TRANSLATIONS[Translations.CANT_CLEAN_BYPASS_WITH_PANEL_ACTIVATED],
                        3000);
                    return;
                }

                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);

                KillZonesRequest();

                await Task.Delay(1000);

                while (_isRunningStatusRequest) await Task.Delay(200);

                // Clears the cancelled flag on every zone, whether or not it is selected.
                for (int i = 0; i < _status.Zones.Count; i++)
                {
                    _status.Zones[i].UpdateCancelled(false);
                }

                var result = await _onlineBypassZoneUseCase.Execute(_status.Zones);

                // Clears each cell's IsSelected but leaves _selectedZones as it is.
                foreach (var cell in CellsVMs)
                {
                    cell.IsSelected = false;
                }

                CrossDialogsService.HideLoading();

                if ((bool)result)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.ZonasAnuladasLimpas, 1500);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.FalhaLimparZona, 3000);
                }

            }
            catch (Exception)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ProblemaDuranteAtualizacao, 3500);
            }
            finally
            {
                // Also runs after the early return above. In that case polling was never stopped,
                // _isRequestingStatus is still true, and no second timer is created.
                StartZonesRequest();
            }
        }

        /// <summary>
        /// Selection is read from the cells' IsSelected flags, not from _selectedZones. AMT 8000
        /// family models need at least one selected zone with a sensor. Other models are refused
        /// while the panel is active. The full zone list is sent, with the selected zones marked
        /// cancelled.
        /// </summary>
        public async Task ExecuteNullifyCommand()
        {
            try
            {
                var selectedZones = CellsVMs.Where(e => e.IsSelected).ToList();

                var iscancampanha =
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO");

                if (selectedZones.Count <= 0)
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.NenhumaZonaSelecionada, 3000);
                    return;
                }

                if (iscancampanha)
                {
                    if (selectedZones.Where(e => e.HasSensor).ToList().Count <= 0)
                    {
                        CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.PLEASE_SELECT_AT_LEAST_ONE_ZONE_WITH_SENSOR], 3000);
                        return;
                    }
                }
                else
                {
                    if (CentralActivated)
                    {
                        CrossDialogsService.HideLoading();
                        CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.CANT_BYPASS_WITH_PANEL_ACTIVATED],
                            3000);
                        return;
                    }
                }

                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);

                KillZonesRequest();

                await Task.Delay(1000);

                while (_isRunningStatusRequest) await Task.Delay(200);

                // Only matching zones are changed, so zones already cancelled stay cancelled. With
                // zone 2 already bypassed and zone 3 selected, both 2 and 3 are sent as cancelled.
                for (int statusZonesIndex = 0; statusZonesIndex < _status.Zones.Count; statusZonesIndex++)
                {
                    for (int cellVmsIndex = 0; cellVmsIndex < selectedZones.Count; cellVmsIndex++)
                    {
                        if (_status.Zones[statusZonesIndex].Id == (selectedZones[cellVmsIndex].ZoneId))
                        {
                            _status.Zones[statusZonesIndex].UpdateCancelled(true);
                        }
                    }
                }

                var result = await _onlineBypassZoneUseCase.Execute(_status.Zones);

                CrossDialogsService.HideLoading();

                foreach (var cell in CellsVMs)
                {
                    cell.IsSelected = false;
                }

                if ((bool)result)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.ZonaAnuladaSucesso, 1500);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.FalhaAnularZona, 3000);
                }
            }
            catch (Exception)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ProblemaDuranteAtualizacao, 3500);
            }
            finally
            {
                StartZonesRequest();
            }
        }

        /// <summary>
        /// Sets the flag to true and saves it once. Later calls find it already true and do
        /// nothing. The save is not awaited, and _appConfiguration must already have been set by
        /// Initialize.
        /// </summary>
        public async void StoreUserHasSeenNewZoneDisplay()
        {
            if (!_appConfiguration.HasSeenNewZonesDisplayDialog)
            {
                _appConfiguration.HasSeenNewZonesDisplayDialog = !_appConfiguration.HasSeenNewZonesDisplayDialog;

                var rememberDataDto = new RememberDataDto()
                    { Data = _appConfiguration, Path = "app_configuration.json" };
                _storeDataUseCase.Execute(rememberDataDto);
            }
        }

        #endregion
    }
}
