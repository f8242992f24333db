/*
 * Shows and saves the settings of one IP camera or recorder picked from a list, as rows of cells
 * the view binds to. Prepare deserializes the whole camera list, keeps the chosen index, fetches
 * the panel's sensors and builds the cells through ReloadData and LoadCellVMs. Which rows and
 * options appear depends on the connected panel's model string and firmware version. Saving reads
 * the edited items back from CellsVMs, writes them into the selected entity and sends only that
 * entity through the save use case. The search button raises an interaction for the view, and the
 * view can push a found camera's IP back through ActionClick.
 */
using System;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.ViewModels;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera;
using Amt2k.Core.DotnetStandard.Application.UseCases.IpCamera;
using System.Linq;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Sensors;
using Amt2k.Core.DotnetStandard.Application.UseCases.Sensors;
using System.Windows.Input;

namespace Amt2k.Core.DotnetStandard.Presentation.IpCamera
{
    /// <summary>
    /// Screen model for one camera entry; every edit is held in the cell items until save copies it
    /// into the entity at _cameraIndex.
    /// </summary>
    public class CameraConfigurationViewModel : BaseViewModel
    {
        /// <summary>
        /// Lets the view respond to requests from this model, such as opening the camera search
        /// when the search button is pressed.
        /// </summary>
        private readonly MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;
        private ICommand _bottomBarSaveChangesCommand;
        /// <summary>
        /// The getter builds a new MvxCommand on every read and stores it in the backing field
        /// before returning it.
        /// </summary>
        public ICommand SaveChangesCommand => _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
        private ICommand _bottomBarResetChangesCommand;
        public ICommand ResetChangesCommand => _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
        private IMvxJsonConverter _jsonConverter;
        /// <summary>
        /// Position of the edited camera inside _ipCamerasList; every read and write uses this
        /// index.
        /// </summary>
        private int _cameraIndex;
        private List<IpCameraEntity> _ipCamerasList;
        private UseCase _saveIpCamera;
        private UseCase _saveListIpCamera;
        private UseCase _sensorsUseCase;
        /// <summary>
        /// Sensors fetched once in Prepare; LoadCellVMs removes entries from this list in place, so
        /// each reload starts from the already filtered list.
        /// </summary>
        private List<Sensor> _sensors;
        private bool _showHelp;
        private ICommand _helpCommand;
        private ICentralService _centralService;

        /// <summary>
        /// Resolves services from the MvvmCross container and builds the use cases over new
        /// repository instances; both camera use cases share one TCP repository.
        /// </summary>
        public CameraConfigurationViewModel()
        {
            ShowBottomBar = true;
            ShowHelp = true;
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _jsonConverter = Mvx.IoCProvider.Resolve<IMvxJsonConverter>();
            IpCameraTcpRepository ipCameraTcpRepository = new IpCameraTcpRepository();
            _saveIpCamera = new SaveIpCameraUseCase(ipCameraTcpRepository);
            _saveListIpCamera = new SaveListIpCameraUseCase(ipCameraTcpRepository);
            ISensorsRepository repository = new SensorsRepositoryImpl();
            _sensorsUseCase = new SensorsUseCase(repository);
        }

        /// <summary>
        /// Runs as async void, so the base class cannot await it and its exceptions are not
        /// returned to a caller.
        /// </summary>
        public override async void Prepare(DetailParameters detailParameters)
        {
            // The serialized list must contain an element at Index, or the title line below
            // throws.
            _ipCamerasList = _jsonConverter.DeserializeObject<List<IpCameraEntity>>(detailParameters.SerializedObject);
            _cameraIndex = detailParameters.Index;
            // The label shows Id plus one, so a camera with Id 0 is shown as number 1.
            Title = $"{Translations.TRANSLATIONS[Translations.IP_CAMERA_RECORDER]} {_ipCamerasList[_cameraIndex].Id + 1}";
            
            // Waits 200 ms after the title is set, before the loading dialog opens and the sensors
            // are fetched.
            await Task.Delay(200);

            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // Execute returns an object that is cast to SensorsWrapper; any other result type
            // makes the cast throw.
            SensorsWrapper sensosWrapper = (SensorsWrapper)await _sensorsUseCase.Execute(null);
            _sensors = sensosWrapper.Sensors;
            // The sensors must be stored before ReloadData, because the zone spinner in
            // LoadCellVMs is built from _sensors.
            await ReloadData();
            CrossDialogsService.HideLoading();
        }

        /// <summary>
        /// Builds cells in display order: an optional Ethernet note, connection fields, an optional
        /// inactivity time, the operation mode radio group, optional channel flags, the zone
        /// spinner and the search button.
        /// </summary>
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            // The note is a gap row with no item, so UpdateData drops it when it removes null
            // items.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO"))
            {
                cells.Add(new CellViewModel(null, null, null)
                {
                    CellDisplayText = Translations.TRANSLATIONS[Translations.CAMERA_CONNECTION_WILL_ONLY_WORK_OVER_ETHERNET_NOT_BEING_COMPATIBLE_WITH_WIFI],
                    CellIsGap = true
                });
            }

            Item item = new Item()
            {
                Key = ItemKeys.IPMONITORING_IP,
                TargetType = ItemType.Text,
                Value = _ipCamerasList[_cameraIndex].Ip
            };
            // Each field row wraps an Item whose Key is what UpdateData later uses to find the
            // edited value.
            cells.Add(new CellViewModel(item, null, null) { CellDisplayText = item.Name });

            Item item2 = new Item()
            {
                Key = ItemKeys.HTTP_PORT,
                TargetType = ItemType.Number,
                Value = _ipCamerasList[_cameraIndex].Port
            };
            cells.Add(new CellViewModel(item2, null, null) { CellDisplayText = item2.Name });

            Item item3 = new Item()
            {
                Key = ItemKeys.USUARIO,
                TargetType = ItemType.Text,
                Value = _ipCamerasList[_cameraIndex].Username
            };
            cells.Add(new CellViewModel(item3, null, null) { CellDisplayText = item3.Name });

            Item item4 = new Item()
            {
                Key = ItemKeys.PASSWORD,
                TargetType = ItemType.Password,
                Value = _ipCamerasList[_cameraIndex].Password
            };
            // The password row carries a visibility icon and a password input type for the view.
            cells.Add(new CellViewModel(item4, null, null)
            {
                CellDisplayText = item4.Name,
                CellIsDescription = false,
                DrawablePath = "@drawable/visibility_48px",
                TargetType = "textPassword"
            });

            // The inactivity row appears only on these two models with firmware 3.0.0 or later;
            // UpdateData reads it back under a separate model and Version check.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE"))
            {
                if (VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.0"))
                {
                    Item inactivityTimeMinutes = new Item()
                    {
                        Key = ItemKeys.INACTIVITY_TIME_MINUTES,
                        TargetType = ItemType.Number,
                        Value = _ipCamerasList[_cameraIndex].NoMovementDelay.ToString(),
                    };
                    cells.Add(new CellViewModel(inactivityTimeMinutes, null, null) { CellDisplayText = inactivityTimeMinutes.Name });
                }
            }

            cells.Add(new CellViewModel(null, null, null)
            {
                CellIsGap = true,
                CellDisplayText = ItemKeys.SENSOR_OPERATION_MODE.GiveMeTheName()
            });

            // With camera Id 0, the single-channel label gets the suffix 1, matching the title
            // numbering.
            List<string> options = new List<string> { Translations.TRANSLATIONS[Translations.CONNECTED_IP_CAMERA], Translations.TRANSLATIONS[Translations.CONNECTED_RECORDER_ONLY_CHANEL] + (_ipCamerasList[_cameraIndex].Id + 1).ToString(), Translations.TRANSLATIONS[Translations.CONNECTED_RECORDER_MULTI_CHANNELS] };
            // From firmware 3.0.70 a fourth option is added whose suffix is 100 times (Id + 3); Id
            // 0 gives 300 and Id 1 gives 400.
            if (VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.70"))
            {
                List<string> options2 = new List<string> { Translations.TRANSLATIONS[Translations.CONNECTED_IP_CAMERA], Translations.TRANSLATIONS[Translations.CONNECTED_RECORDER_ONLY_CHANEL] + (_ipCamerasList[_cameraIndex].Id + 1).ToString(), Translations.TRANSLATIONS[Translations.CONNECTED_RECORDER_MULTI_CHANNELS], Translations.TRANSLATIONS[Translations.CONNECTED_RECORDER_MULTI_CHANNELS_IDENTIFIES_VIDEO_CHANNEL_FROM_ZONE] + (100 * (_ipCamerasList[_cameraIndex].Id + 3)).ToString() };
                options = options2;
            }
            // Each option's Id is its index as text, and the option equal to the entity's
            // OperationMode starts checked; UpdateData parses this Id back into the mode.
            for (int i = 0; i < options.Count; i++)
            {
                Item cameraAsSensor = new Item()
                {
                    Id = i.ToString(),
                    Key = ItemKeys.SENSOR_OPERATION_MODE,
                    TargetType = ItemType.RadioButton,
                    Value = _ipCamerasList[_cameraIndex].OperationMode == i ? System.Boolean.TrueString : System.Boolean.FalseString
                };
                // Only the multi-channel options, indices 2 and 3, get the explanatory subtexts.
                CellViewModel cellViewModel = new CellViewModel(cameraAsSensor, null, null)
                {
                    CellDisplayText = options[i],
                    CellDisplaySubText = i == 2 || i == 3 ? Translations.TRANSLATIONS[Translations.THE_VIDEO_INTELLIGENCE_EVENT_GENERATED_BY_ANY_OF_RECORDERS_CHANNELS_WILL_TRIGGER_THE_ASSOCIATED_SECTOR] : "",
                    CellDisplaySubText2 = i == 2 || i == 3 ? Translations.TRANSLATIONS[Translations.THE_VIDEO_INTELLIGENCE_EVENT_GENERATED_BY_ANY_OF_RECORDERS_CHANNELS_WILL_TRIGGER_THE_ASSOCIATED_SECTOR] : "",
                    ItemValue = cameraAsSensor.Value,
                    ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                    {
                        // The click handler first passes the captured local cells list to
                        // CheckRadioButton, then flips the clicked cell's value between the
                        // boolean strings.
                        cells = CheckRadioButton(cells);
                        cell.ItemValue = Convert.ToBoolean(cell.ItemValue) ? System.Boolean.FalseString : System.Boolean.TrueString;
                    })
                };
                cells.Add(cellViewModel);
            }
            // Uses the same 3.0.70 check as the fourth option; UpdateData expects the channel list
            // cell whenever this check passes.
            if (VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.70"))
            {
                Item channels = new Item()
                {
                    Key = ItemKeys.ENABLED_VIDEO_RECORDER_CHANNELS,
                    TargetType = ItemType.List
                };
                cells.Add(new CellViewModel(null, null, null)
                {
                    CellIsGap = true,
                    CellDisplayText = channels.Name
                });

                List<CellForOneTypeListViewModel> cellListItems = new List<CellForOneTypeListViewModel>();
                // One checkbox row is made per stored channel flag, numbered from 1, so the row
                // count and order follow EnabledVideoChannels.
                for (int i = 0; i < _ipCamerasList[_cameraIndex].EnabledVideoChannels.Count; i++)
                {
                    Item channelItem = new Item()
                    {
                        Key = ItemKeys.CANAL,
                        TargetType = ItemType.Flag,
                        Value = _ipCamerasList[_cameraIndex].EnabledVideoChannels[i].ToString(),
                    };
                    cellListItems.Add(new CellForOneTypeListViewModel(channelItem, null)
                    {
                        CellDisplayText = $"{channelItem.Name} {i + 1}"
                    });
                }
                // The list cell itself carries the channels item, which is how UpdateData finds it
                // again by key.
                cells.Add(new CellViewModel(channels, null, null)
                {
                    CellDisplayText = channels.Name,

                    OneTypeList = new ObservableCollection<CellForOneTypeListViewModel>(cellListItems)
                });
            }

            Item zone = new Item()
            {
                Key = ItemKeys.ZONA,
                TargetType = ItemType.Spinner,
                Value = _ipCamerasList[_cameraIndex].Zone.ToString(),
            };
            // The spinner always starts with 0, which the subtext below labels as the disabled
            // choice.
            List<string> spinnerSource = new List<string> { "0" };
            if ((_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE"))
                && VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.0"))
            {
                // On these models and firmware, sensors with any firmware byte other than 255 and
                // a signal level not marked unavailable are removed, unless they are the camera's
                // current zone.
                foreach (Sensor sensor in _sensors.Where(sensor => sensor.Firmware.Any(e => e != 255) && !sensor.Items.FirstOrDefault(e => e.Key.Equals(ItemKeys.SENSOR_LEVEL_SINAL)).Value.Equals(WordsAndPhrases.Indisponivel)).ToList())
                {
                    _sensors.RemoveAll(e => e.Id != _ipCamerasList[_cameraIndex].Zone && e.Id == sensor.Id);
                }
            }
            else
            {
                // On other panels, only sensors flagged with a firmware error are removed, again
                // keeping the current zone.
                _sensors.RemoveAll(e => e.FirmwareError && e.Id != _ipCamerasList[_cameraIndex].Zone);
            }
            // Example: with sensors 3 and 5 left, the spinner offers 0, 3 and 5.
            spinnerSource.AddRange(_sensors.Select(e => e.Id.ToString()));
            cells.Add(new CellViewModel(zone, null, null)
            {
                CellDisplayText = zone.Name,
                CellDisplaySubText = Translations.TRANSLATIONS[Translations.X_FOR_DISABLED].Replace("X", "0"),
                SpinnerSource = new ObservableCollection<string>(spinnerSource),
                SelectedZone = _ipCamerasList[_cameraIndex].Zone.ToString()
            });
            Item searchCamera = new Item()
            {
                TargetType = ItemType.Button,
                Key = ItemKeys.BUTTON,
                Value = Translations.TRANSLATIONS[Translations.SEARCH_CAMERA]
            };
            // The search button's command raises the view interaction through SearchCamera.
            cells.Add(new CellViewModel(searchCamera, null, null)
            {
                CellDisplayText = Translations.TRANSLATIONS[Translations.SEARCH_CAMERA],
                ItemCommand = new MvxCommand(() => SearchCamera())
            });
            return new ObservableCollection<CellViewModel>(cells);
        }

        public bool ShowHelp
        {
            get { return _showHelp; }
            set 
            { 
                _showHelp = value;
                RaisePropertyChanged(() => ShowHelp);
            }
        }

        /// <summary>
        /// Like the other commands, a new MvxCommand is built on each read; it joins four
        /// translated notes into one bulleted alert.
        /// </summary>
        public ICommand HelpCommand => _helpCommand = new MvxCommand(async () =>
        {
            string message = $" - {Translations.TRANSLATIONS[Translations.COMPATIBLE_ONLY_WITH_CAMERAS_AND_CALLAZO_RECORDERS_WITH_AI]}" +
                $"\n\n - {Translations.TRANSLATIONS[Translations.THE_CONFIGURATION_CAMERA_DETECTION_INTELLIGENCE_MUST_BE_DONE_ON_CAMERA_OR_RECORDER_INTERFACE]}" +
                $"\n\n - {Translations.TRANSLATIONS[Translations.THE_ASSOCIATED_SECTOR_WILL_OPERATE_WITH_ANY_SENSOR_ATTRIBUTE_CONFIGURED_IN_SECTORS_TAB]}" +
                $"\n\n - {Translations.TRANSLATIONS[Translations.WHEN_A_TRIGGERING_EVENT_HAPPEN_A_PHOTO_WITH_THE_MOMENT_WILL_BE_SENT_TO_THE_PANEL_THIS_IMAGE_WILL_HEVE_THE_MAIN_STREAM_RESOLUTION]}";

            CrossDialogsService.ShowAlert(new Dialogs.Acr.AcrAlertConfig { Title = Translations.TRANSLATIONS[Translations.WARNING], Message = message, OnAction = () => { CrossDialogsService.HideLoading(); } });
        });

        /// <summary>
        /// Rebuilds the cells from the entity, which still holds the last saved values, before
        /// running the base reset.
        /// </summary>
        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        /// <summary>
        /// Recomputes the title and replaces CellsVMs with a fresh set of cells, dropping any
        /// unsaved edits.
        /// </summary>
        private async Task ReloadData()
        {
            Title = $"{Translations.TRANSLATIONS[Translations.IP_CAMERA_RECORDER]} {_ipCamerasList[_cameraIndex].Id + 1}";
            CellsVMs = await LoadCellVMs();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            await UpdateData();
        }

        /// <summary>
        /// Reads every edited value back from the cells into the selected entity, then saves it;
        /// any exception hides the loading dialog and shows its message.
        /// </summary>
        private async Task UpdateData()
        {
            try
            {
                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                List<Item> items = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                // Gap rows such as headers and the Ethernet note have no item and are removed
                // before the key lookups.
                items.RemoveAll(e => e == null);
                // Each Find expects exactly the key built in LoadCellVMs; a missing key gives null
                // and throws inside the try.
                _ipCamerasList[_cameraIndex].UpdateIp(items.Find(e => e.Key == ItemKeys.IPMONITORING_IP).Value);
                _ipCamerasList[_cameraIndex].UpdateUsename(items.Find(e => e.Key == ItemKeys.USUARIO).Value);
                _ipCamerasList[_cameraIndex].UpdatePassword(items.Find(e => e.Key == ItemKeys.PASSWORD).Value);
                _ipCamerasList[_cameraIndex].UpdateZone(items.Find(e => e.Key == ItemKeys.ZONA).Value);
                _ipCamerasList[_cameraIndex].UpdatePort(items.Find(e => e.Key == ItemKeys.HTTP_PORT).Value);

                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE"))
                {
                    // This check uses the numeric Version, while LoadCellVMs compares
                    // VersionString against 3.0.0.
                    if (_centralService.ConnectedAlarmPanel.Version >= 300)
                    {
                        // A value that does not parse as an integer leaves the stored inactivity
                        // time unchanged.
                        if (int.TryParse(items.Find(e => e.Key == ItemKeys.INACTIVITY_TIME_MINUTES).Value, out int inactivityTimeMinutes))
                        {
                            _ipCamerasList[_cameraIndex].UpdateNoMovementDelay(inactivityTimeMinutes);
                        }
                    }
                }

                // Takes the radio item whose Value is true; if none is checked, Find returns null
                // and the exception lands in the catch below.
                _ipCamerasList[_cameraIndex].UpdateOperationMode(int.Parse(items.Find(e => e.Key == ItemKeys.SENSOR_OPERATION_MODE && Convert.ToBoolean(e.Value)).Id));
                if (VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.70"))
                {
                    List<bool> boolConverted = new List<bool>();
                    // The channel list is looked up on the cells rather than on the item list,
                    // because its checkbox rows live in OneTypeList.
                    CellViewModel channelList = CellsVMs.ToList().Find(i => i.CurrentItemModel != null && i.CurrentItemModel.Key == ItemKeys.ENABLED_VIDEO_RECORDER_CHANNELS);
                    foreach (CellForOneTypeListViewModel channels in channelList.OneTypeList)
                    {
                        // The flags are collected in row order, which matches the order of
                        // EnabledVideoChannels used to build them.
                        boolConverted.Add(channels.CheckboxIsChecked);
                    }
                    _ipCamerasList[_cameraIndex].UpdateEnabledVideoChannels(boolConverted);
                }

                // Only the edited entity is sent; the result is cast to bool, and false shows the
                // save error message.
                bool success = (bool)await _saveIpCamera.Execute(_ipCamerasList[_cameraIndex]);
                CrossDialogsService.HideLoading();
                if (success)
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                else
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
            catch (Exception e)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(e.Message, 3000);
            }
        }

        /// <summary>
        /// Puts the found camera's IP into the IP cell's displayed value; it is saved only when the
        /// user saves.
        /// </summary>
        public void ActionClick(IpCameraEntity cameraEntity)
        {
            CellViewModel CvCam = CellsVMs.ToList().Find(e => e.CurrentItemModel != null && e.CurrentItemModel.Key == ItemKeys.IPMONITORING_IP);
            CvCam.ItemValue = cameraEntity.Ip;
        }

        public void SearchCamera()
        {
            // The action does nothing, and the message is the translation key itself, not
            // translated text.
            InteractionViewModel model = new InteractionViewModel { Action = (data) => { }, Message = Translations.SEARCH_CAMERA };
            _interaction.Raise(model);
        }
    }
}
