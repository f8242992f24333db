/*
 * Generic add-device screen, driven by a device kind (DetailParameters.Index), an index offset
 * (IndexAux) and a serialized [min, max] slot range. Prepare must run first: it stores these
 * values, adjusts the bottom bars, loads the PGM configuration on non-fence panels, and builds
 * cells from LoadData. LoadData produces either the Selreno remote-control list or one radio item
 * per slot. On panel models that can report registered positions, slots that are already occupied
 * are disabled. On "AMT 1000 Smart" and "AMT 2018 E/Smart" panels at version 240 or later, control
 * items become navigation cells that open WirelessDevicesAddControlViewModel. Saving sends the
 * selected slot plus the offset, polling for up to 10 seconds. On success, a non-fence panel's
 * slot is then disabled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Pgms.PgmEvent;
using Amt2k.Core.DotnetStandard.Application.UseCases.WirelessDevices;
using Amt2k.Core.DotnetStandard.Core.Utils;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmEvent;
using Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd
{
    public class WirelessDevicesAddGenericViewModel : BaseViewModel
    {
        #region "Properties"

        /// <summary>
        /// Holds DetailParameters.Index. It chooses the item key in LoadData, indexes
        /// HasRegisteredDevicePosition, and is sent as both DeviceId and DeviceType in DoRecording.
        /// </summary>
        private int deviceId;
        /// <summary>
        /// Offset added to the parsed slot Id to form the device index that is sent. For example,
        /// slot "5" with an offset of 10 is sent as 15.
        /// </summary>
        private int _sum;
        /// 
        /// \brief Estilo do botão salvar de navegação.
        ///
        /// \return
        /// 
        private static string _salvarLabel;
        private static string _descartarAlteracoes;

        /// \brief Serviço da central conectada.
        private ICentralService _centralService;

        /// \brief Interface para serialização de strings json.
        private IJsonSerializer _jsonSerializer;

        /// \brief velores mínimos e máximos do dispositivo.
        private List<int> _minMax;

        /// \brief Usecase de Add device sem fio.
        private UseCase _wirelessDevicesUseCase;
        
        /// \brief Usecase de configurações de Pgm.
        private UseCase _pgmEventsUseCase;
        
        /// \brief Usecase de consulta das posições com dispositivo cadastrado.
        private UseCase _checkIfPositionHasDeviceRegistered;
        
        /// \brief Pgms a serem configurados.
        private PgmWrapper _pgmWrapper;
        
        /// \brief Comando para salvar configurações.
        private ICommand _bottomBarSaveChangesCommand;

        /// \brief Ação do botão salvar.
        public ICommand RegisterWirelessDeviceCommand
        {
            get
            {
                // Every read of the property builds a new MvxCommand, and the field keeps only the
                // last one.
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand; 
            }
        }
        #endregion
        #region "Construtor"

        ///
        /// \brief Construtor padrão.
        ///
        /// \param
        /// \return
        ///
        public WirelessDevicesAddGenericViewModel() : base()
        {
            // The central service and both repositories are set up here, before Prepare runs.
            // ICentralService must therefore already be registered in the IoC container when this
            // view model is created. The add use case and the position query share one
            // wireless-devices repository.
            ShowBottomBarRegister = true;
            _jsonSerializer = new JsonSerializerImpl();
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            IWirelessDevicesRepository wirelessDevicesRepository = new WirelessDevicesRepositoryImpl();
            _wirelessDevicesUseCase = new AddWirelessDevicesUseCase(wirelessDevicesRepository);
            _checkIfPositionHasDeviceRegistered = new GetRegisteredWirelessDevicesPosition(wirelessDevicesRepository);
            IPgmEventsRepository pgmEventsRepository = new PgmEventsRepositoryImpl();
            _pgmEventsUseCase = new PgmEventsUseCase(pgmEventsRepository);
        }
        #endregion
        #region "Properties"

        /// 
        /// \brief Estilo do botão salvar de navegação.
        ///
        /// \return
        /// 
        public static string SalvarLabel
        {
            // Static backing fields are shared by every instance, and readData overwrites them
            // each time a Prepare completes.
            get { return _salvarLabel;}
            set { _salvarLabel = value;}
        }
        /// 
        /// \brief Estilo do botão salvar de navegação.
        ///
        /// \return
        /// 
        public static string DescartarAlteracoesLabel
        {
            get { return _descartarAlteracoes;}
            set { _descartarAlteracoes = value;}

        }
        #endregion
        #region "Prepares"
        
        public override async void Prepare(DetailParameters detailParameters)
        {
            // The kind and offset are stored before LoadCellVMs runs, because LoadData and the
            // cell labels depend on them.
            Title = detailParameters.Name;
            deviceId = detailParameters.Index;
            _sum = detailParameters.IndexAux;

            _minMax = _jsonSerializer.DeserializeObject<List<int>>(detailParameters.SerializedObject);
            CustomBottomBarText = Translations.TRANSLATIONS[Translations.REGISTER];
            // Both bottom bars are hidden only for the two Smart models, kind 0, and version 240
            // or later. For example, "AMT 2018 E/Smart" at version 240 with kind 0 hides them,
            // because those control cells navigate instead of being selected.
            if (_centralService.ConnectedAlarmPanel != null
                && (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                && deviceId == 0
                && _centralService.ConnectedAlarmPanel.Version >= 240)
            {
                ShowBottomBar = false;
                ShowBottomBarRegister = false;
            }else
                if (_centralService.ConnectedAlarmPanel.IsFence)
                {
                    ShowBottomBarRegister = true;
                }
                else
                {
                    ShowBottomBar = false;
                }
            
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // The PGM configuration is loaded only on non-fence panels, so _pgmWrapper stays null
            // on fence panels. UpdateData reads its first PGM in the ANM 24 NET kind-6 check.
            if (!_centralService.ConnectedAlarmPanel.IsFence)
            {
                var objPg = await _pgmEventsUseCase.Execute(null);
                _pgmWrapper = (PgmWrapper) objPg;
            }
            CellsVMs = await LoadCellVMs();
            // Runs after the cells are built and sets the static labels from the translations.
            readData();
            CrossDialogsService.HideLoading();
        }
        public static void readData() {
                _salvarLabel = Translations.TRANSLATIONS[Translations.REGISTER];
                _descartarAlteracoes = Properties.Words.AMT2K_CORE_DESCARTAR_ALTERACOES;
            
        }
        #endregion
        #region "Loads"
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            // Cells start with a header row whose text depends on whether the panel is a fence.
            // Items then follow in the order LoadData returns them.
            var cells = new List<CellViewModel>();
            var itemList = await LoadData();
            if (_centralService.ConnectedAlarmPanel.IsFence)
            {
                cells.Add(new CellViewModel
                {
                    CellDisplayText = WordsAndPhrases.Controle,
                    CellIsGap = true,
                });
            }
            else
            {
                cells.Add(new CellViewModel
                {
                    CellDisplayText = WordsAndPhrases.IndiceDispositivo,
                    CellIsGap = true,
                });
            }
            foreach (var item in itemList)
            {
                
                // On fence panels a Sensor header row is inserted before each ADD_SENSOR item.
                if (item.Key == ItemKeys.ADD_SENSOR && _centralService.ConnectedAlarmPanel.IsFence)
                {
                    cells.Add(new CellViewModel
                    {
                        CellDisplayText = WordsAndPhrases.Sensor,
                        CellIsGap = true,
                    });
                }
                // On the two Smart models at version 240 or later, each ADD_CONTROL item becomes a
                // navigation cell. The parsed Id is passed as Index, so Id "3" opens the control
                // screen with Index 3, which that screen sends as memory index 103.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    if(item.Key.Equals(ItemKeys.ADD_CONTROL) &&
                       _centralService.ConnectedAlarmPanel.Version >= 240)
                    {
                        
                        item.TargetType = ItemType.Navigation;
                        cells.Add(new CellViewModel(model:item)
                        {
                            CellDisplayText = item.Name + item.Id,
                            CellIsDescription = true,
                            ItemCommand = new MvxCommand<CellViewModel>(
                                (cell) =>
                                {
                                    // Disabled items, meaning positions reported as already
                                    // registered, ignore taps.
                                    if (item.IsEnabled)
                                    {
                                        NavigationService.Navigate<WirelessDevicesAddControlViewModel, DetailParameters>(new DetailParameters
                                        {
                                            Name = (item.Name + item.Id),
                                            Index = int.Parse(item.Id),
                                        });
                                    }
                                }
                                ),
                        });
                        // Skips the radio-cell path below so the item is not added a second time.
                        continue;
                    }
                }

                // Fence panels show only the item name. Other panels append the Id, so a name
                // followed by Id "5" ends in "5".
                var t = item.Name;
                if (!_centralService.ConnectedAlarmPanel.IsFence)
                {
                    t = item.Name + item.Id;
                }

                cells.Add(new CellViewModel(item)
                {
                    CellDisplayText = t,
                    ItemCommand = new MvxCommand<CellViewModel>(
                        (cell) =>
                        {
                            // A tap on a disabled slot does nothing. Otherwise CheckRadioButton
                            // runs over the whole list first, and then the tapped cell's value is
                            // flipped between "true" and "false".
                            if (item.IsEnabled)
                            {
                                cells = CheckRadioButton(cells);
                                cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                            }
                        }
                        ),
                });
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        /// <summary>
        /// Returns the items for the current kind. Kind -1 returns the SELRENO_REMOTE_CONTROLS_FUNCTION
        /// values as they are. Any other kind gets one radio item per slot from min to max
        /// inclusive; for example, [5, 24] gives 20 items.
        /// </summary>
        private async Task<List<Item>> LoadData()
        {
            var itemList = new List<Item>();
            var minValue = _minMax[0];
            var maxValue = _minMax[1];
            // Exact string comparisons, so model names with any other suffix do not count as 24
            // NET here.
            var is24Net = _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") || _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET");
            var actualAmtHasAlreadyRegisteredDevices = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") ||_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO");
            var actual18OrSmart = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart");
            // The registration query runs only for the three AMT 8000 models and the two Smart
            // models. For any other model, registeredDevices stays null and no slot is disabled.
            var canCheckRegisteredDevices = actualAmtHasAlreadyRegisteredDevices || actual18OrSmart;
            WirelessDevicesWrapper registeredDevices = null;

            if (canCheckRegisteredDevices)
            {
                registeredDevices = (WirelessDevicesWrapper) await _checkIfPositionHasDeviceRegistered.Execute(null);
            }
                
            // ADD_CONTROL is the default, so kinds outside -1 to 11 also produce control items.
            var itemKey = ItemKeys.ADD_CONTROL;

            if (deviceId == -1)
            {
                // For kind -1, min and max are ignored and the items come straight from the
                // Selreno table.
                foreach (var item in CenterConstants.RemoteControls.SELRENO_REMOTE_CONTROLS_FUNCTION.Values)
                {
                    itemList.Add(item);
                }
            }
            else
            {
                // Maps kinds 0 to 11 to item keys. For example, kind 1 gives ADD_SENSOR and kind
                // 10 gives ADD_SIREN.
                if (deviceId == 0)
                {
                    itemKey = ItemKeys.ADD_CONTROL;
                }
                else
                    if (deviceId == 1)
                    {
                        itemKey = ItemKeys.ADD_SENSOR;
                    }
                    else
                        if (deviceId == 2)
                        {
                            itemKey = ItemKeys.ADD_PANIC;
                        }
                        else
                            if (deviceId == 3)
                            {
                                itemKey = ItemKeys.ADD_SILENT_PANIC;
                            }
                            else
                                if (deviceId == 4)
                                {
                                    itemKey = ItemKeys.ADD_FIRE;
                                }
                                else
                                    if (deviceId == 5)
                                    {
                                        itemKey = ItemKeys.ADD_MEDICAL_EMERGENCY;
                                    }
                                    else
                                        if (deviceId == 6)
                                        {
                                            itemKey = ItemKeys.ADD_PGM;
                                            // Kind 6 uses the 24 NET control-PGM key only when the
                                            // panel is an AMT 8000 and its model is one of the two
                                            // 24 NET names.
                                            if (_centralService.ConnectedAlarmPanel.IsAmt8000 && is24Net)
                                            {
                                                itemKey = ItemKeys.ADD_CONTROL_PGM_24_NET;
                                            }
                                        }
                                        else
                                            if (deviceId == 7)
                                            {
                                                itemKey = ItemKeys.ADD_CONTROL_FULL_ACTIVATION;
                                            }
                                            else
                                                if (deviceId == 8)
                                                {
                                                    itemKey = ItemKeys.ADD_CONTROL_PARTIAL_ACTIVATION;
                                                }
                                                else
                                                    if (deviceId == 9)
                                                    {
                                                        itemKey = ItemKeys.ADD_KEYBOARD;
                                                    }
                                                    else
                                                        if (deviceId == 10)
                                                        {
                                                            itemKey = ItemKeys.ADD_SIREN;
                                                        }
                                                        else
                                                            if (deviceId == 11)
                                                            {
                                                                itemKey = ItemKeys.ADD_REPEATER;
                                                            }

                // Counts from 0 no matter where the range starts. With [5, 24], slot 5 reads
                // position 0 and slot 24 reads position 19 of
                // HasRegisteredDevicePosition[deviceId].
                var actualIndex = 0;
                for (var i = minValue; i <= maxValue; i++)
                {
                    var item = new Item
                    {
                        Key = itemKey,
                        Value = "false",
                        Id = i + "",
                        TargetType = ItemType.RadioButton
                    };
                    // When the query is possible, the item is rebuilt with IsEnabled set to the
                    // opposite of the registered flag. If the query returned null, IsEnabled is
                    // true.
                    if (canCheckRegisteredDevices)
                    {
                        item = new Item
                        {
                            Key = itemKey,
                            Value = "false",
                            IsEnabled = canCheckRegisteredDevices && registeredDevices != null ? !registeredDevices.HasRegisteredDevicePosition[deviceId][actualIndex] : true,
                            Id = i + "",
                            TargetType = ItemType.RadioButton
                        };
                        actualIndex++;
                    }
                    
                    itemList.Add(item);
                }
            }
            
            return itemList;
        }
        /// <summary>
        /// Rebuilds all cells through LoadCellVMs, which also repeats the registered-position
        /// query.
        /// </summary>
        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }
        #endregion
        #region "Resets"

        public override async Task ExecuteResetChangesCommand()
        {
            // The cells are rebuilt before the base reset, so any selection is cleared and freshly
            // registered slots show as disabled.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }
        #endregion
        #region "ExecuteSaveChangesCommand"

        public async Task ExecuteSaveChangesCommand()
        {
			// Shows the loading dialog around UpdateData and hides it afterwards, even on paths
			// that have already hidden it.
			CrossDialogsService.ShowLoading(WordsAndPhrases.AddWirelessDevice);

			await UpdateData();

			CrossDialogsService.HideLoading();
        }

        #endregion
        #region "UpdateData"

        private async Task UpdateData()
        {
            try
            {
                var itemList = CellsVMs
                    .Select(
                        i => i.CurrentItemModel
                    ).ToList();
                // Drops null models, such as those from header cells built without an Item, before
                // searching for the selected slot.
                itemList.RemoveAll(e=>e==null);
                var item = itemList.Find(x => x.Value == "true");
                if (item == null)
                {
                    // Hides the loading dialog before showing the error so the message is visible.
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(WordsAndPhrases.NenhumIndiceSelecionado, 3000);
                    return;
                }

                // For the exact "ANM 24 NET" model and kind 6, the first PGM's ActivationEvent
                // value must equal "7". Otherwise saving stops with an error.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET")
                    && _pgmWrapper.PGMs[0].ActivationEvent.Value != "7"
                    && deviceId == 6)
                {
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.PGM_MUST_BE_CONFIGURED_WITH_CONTROL_EVENT], 3000);
                    return;
                }

                // For example, a selected slot "12" with an offset of 0 sends device index 12.
                var deviceIndex = int.Parse(item.Id) + _sum;
                if (_centralService.ConnectedAlarmPanel.IsFence)
                {
                    // On fence panels the recording result is not used, so cells keep their state
                    // after success.
                    await DoRecording(deviceIndex, DateTime.Now.AddSeconds(10));
                }
                else
                {
                    var initialDate = DateTime.Now.AddSeconds(10);
                    if (await DoRecording(deviceIndex, initialDate))
                    {
                        // After a successful recording on a non-fence panel, the first selected
                        // cell is disabled and then unselected. The slot cannot be picked again
                        // until the cells are reloaded.
                        CellsVMs.ToList()
                            .Find(i => i.CurrentItemModel != null && i.ItemValue == "true").IsEnabled = false;
                        CellsVMs.ToList()
                            .Find(i => i.CurrentItemModel != null && i.ItemValue == "true").ItemValue = "false";
                    }
                }
            }
            catch (Exception)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
        private async Task<bool> DoRecording(int deviceIndex, DateTime initialDate)
        {
            // Starts as "in progress" so that the loop below sends at least one request.
            var answer = CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
            try
            {
                // A fresh DTO is sent on each pass until the panel gives an answer other than "in
                // progress" or the deadline passes. The deadline is 10 seconds after the caller
                // computed it.
                while (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS && DateTime.Now < initialDate)
                {
                    var dataToSend = new AddWirelessDevicesDto
                    {
                        WirelessDevicesWrapper = new WirelessDevicesWrapper(),
                        DeviceId = deviceId,
                        DeviceIndex = deviceIndex,
                        DeviceType = deviceId
                    };
                    var obj = await _wirelessDevicesUseCase.Execute(dataToSend);
                    answer = (CommandTypes) obj;
                }

                // The loading dialog is hidden before the result message is shown.
                CrossDialogsService.HideLoading();
                if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.DispositivoCadastradoSucesso, 1500);
                    // Success is the only path that returns true. It also returns without the
                    // 3-second wait used on failure.
                    return true;
                }
                    // Maps each known failure answer to its message. "In progress" at this point
                    // means the deadline passed. Answers not listed here show no message.
                    if (answer.Equals(CommandTypes.CMD_MEMORY_FULL))
                    {
                        CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.MEMORY_FULL], 3000);
                    }
                    else
                        if (answer.Equals(CommandTypes.CMD_DEVICE_NOT_TRIGGERED))
                        {
                            CrossDialogsService.ShowError(WordsAndPhrases.DispositivoNaoIdentificado, 3000);
                        }
                        else
                            if (answer.Equals(CommandTypes.CMD_LOCAL_HANG_UP_ANSWER))
                            {
                                CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.CANT_ADD_DEVICE_WITH_PANEL_ACTIVATED], 3000);
                            }
                            else
                                if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_EXISTS_DEVICE_ID)
                                {
                                    CrossDialogsService.ShowError(WordsAndPhrases.DispositivoJaGravado, 3000);
                                }
                                else
                                    if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_INVALID_RF)
                                    {
                                        CrossDialogsService.ShowError(WordsAndPhrases.DispositivoRfInvalido, 3000);
                                    }
                                    else
                                        if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS)
                                        {
                                            CrossDialogsService.ShowError(WordsAndPhrases.NaoFoiPossivelLerDispositivo, 3000);
                                        }
                                        else
                                            if (answer == CommandTypes.ERRO_POSICAO_DISP_SF_OCUPADA)
                                            {
                                                // The occupied-position text comes from the AMT 8000
                                                // error name table, not from WordsAndPhrases.
                                                CrossDialogsService.ShowError(ErrorsNameAmt8000.GiveMeTheName(ErrorsTypeAmt8000.ERRO_POSICAO_DISP_SF_OCUPADA), 3000);
                                            }

                // Every failure waits 3 seconds, as long as the error messages are shown, before
                // returning.
                await Task.Delay(3000);
                
                return false;
            }
            catch (Exception)
            {
                // Exceptions from the use case or the cast return false without a message, and the
                // caller's HideLoading still runs.
                return false;
            }
        }

        #endregion
    }
}
