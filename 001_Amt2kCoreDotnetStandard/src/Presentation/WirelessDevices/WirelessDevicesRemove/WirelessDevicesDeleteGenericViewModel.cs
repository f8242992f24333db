/*
 * Lets the user pick one wireless-device slot on the connected alarm panel and delete the device
 * registered there. Prepare receives the device kind, an index offset and a serialized min/max
 * slot range. LoadCellVMs then turns the items from LoadData into a header plus one radio-button
 * cell per slot. For panel models that support it, LoadData asks the repository which slots hold a
 * device and enables only those. The save command takes the selected cell, adds the offset to its
 * Id and passes the result to the delete use case, whose answer code picks the success or error
 * dialog.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.WirelessDevices;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices;
using Amt2k.Core.DotnetStandard.Properties;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static Amt2k.Core.DotnetStandard.Core.Utils.CenterConstants;
using static Amt2k.Core.DotnetStandard.Core.Utils.CenterConstants.RemoteControls;

namespace Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesRemove
{
    public class WirelessDevicesDeleteGenericViewModel : BaseViewModel
    {
        private int deviceId;
        /// <summary>
        /// Added to the selected slot number to form the device index sent to the panel; set from
        /// IndexAux in Prepare.
        /// </summary>
        private int _sum;

        /// <summary>
        /// Static, so these labels are shared by every instance and overwritten by readData
        /// whenever any page finishes Prepare.
        /// </summary>
        private static string _salvarLabel;
        private static string _descartarAlteracoes;
        private ICentralService _centralService;
        private IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Holds the inclusive slot range as [min, max]; LoadData reads only the first two entries,
        /// so Prepare must run before any load.
        /// </summary>
        private List<int> _minMax;

        /// <summary>
        /// Both use cases share the single repository instance created in the constructor.
        /// </summary>
        private UseCase _wirelessDevicesDeleteUseCase;
        private UseCase _checkIfPositionHasDeviceRegistered;

        public ICommand RegisterWirelessDeviceCommand
        {
            get
            {
                // Each read of this property builds a new MvxCommand and overwrites the backing
                // field.
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand;
            }
        }

        private ICommand _bottomBarSaveChangesCommand;
        private ICommand _bottomBarResetChangesCommand;

        public ICommand ResetChangesCommand
        {
            get
            {
                _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
                return _bottomBarResetChangesCommand;
            }
        }

        public WirelessDevicesDeleteGenericViewModel()
        {

            _jsonSerializer = new JsonSerializerImpl();
            // Resolved from the MvvmCross container, so ICentralService must be registered before
            // this view model is constructed.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            IWirelessDevicesRepository repository = new WirelessDevicesRepositoryImpl();
            _wirelessDevicesDeleteUseCase = new DeleteWirelessDevicesUseCase(repository);
            _checkIfPositionHasDeviceRegistered = new GetRegisteredWirelessDevicesPosition(repository);
            ShowBottomBarRegister = true;
        }

        public static string SalvarLabel { get => _salvarLabel; set => _salvarLabel = value; }
        public static string DescartarAlteracoesLabel { get => _descartarAlteracoes; set => _descartarAlteracoes = value; }

        public override async void Prepare(DetailParameters detailParameters)
        {

            Title = detailParameters.Name;
            deviceId = detailParameters.Index;
            _sum = detailParameters.IndexAux;
            _minMax = _jsonSerializer.DeserializeObject<List<int>>(detailParameters.SerializedObject);

            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // Cells are built only after the device kind, offset and range above are set, because
            // LoadData depends on all three.
            CellsVMs = await LoadCellVMs();
            CrossDialogsService.HideLoading();

            // The labels are set after loading, so while cells load they keep whatever values the
            // last page wrote.
            readData();
        }

        public static void readData()
        {
            _salvarLabel = WordsAndPhrases.RemoverDispositivoSemFio;
            _descartarAlteracoes = Properties.Words.AMT2K_CORE_DESCARTAR_ALTERACOES;
        }

        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();
            var data = await LoadData();
            // Fence panels get a control header and, later, sensor headers; other panels get a
            // device-index header and have the slot number appended to each name.
            if (_centralService.ConnectedAlarmPanel.IsFence)
                cells.Add(new CellViewModel(null, null, null) { CellDisplayText = WordsAndPhrases.Controle, CellIsGap = true });
            else
                cells.Add(new CellViewModel(null, null, null) { CellDisplayText = WordsAndPhrases.IndiceDispositivo, CellIsGap = true });
            foreach (var item in data)
            {
                // This check runs once per item, so on a fence panel a sensor header is inserted
                // before every ADD_SENSOR item.
                if (item.Key == ItemKeys.ADD_SENSOR && _centralService.ConnectedAlarmPanel.IsFence)
                    cells.Add(new CellViewModel(null, null, null) { CellDisplayText = WordsAndPhrases.Sensor, CellIsGap = true });

                var itemNameWithNumber = item.Name;
                if (!_centralService.ConnectedAlarmPanel.IsFence)
                    itemNameWithNumber = item.Name + item.Id;
                cells.Add(new CellViewModel(item, null, null)
                {
                    CellDisplayText = itemNameWithNumber,
                    ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                        {
                            // Taps on disabled items do nothing; for enabled items
                            // CheckRadioButton runs over the list before this cell's value flips
                            // between "true" and "false".
                            if (item.IsEnabled)
                            {
                                cells = CheckRadioButton(cells);
                                cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                            }
                        }
                    )
                });
            }

            return new ObservableCollection<CellViewModel>(cells);
        }
        private async Task<List<Item>> LoadData()
        {
            var itemList = new List<Item>();

            // Example: a range of [1, 8] produces items with Ids "1" through "8".
            int minValue = _minMax[0];
            int maxValue = _minMax[1];

            // The panel family is decided by exact matches on the model string, so any other
            // spelling falls into none of these groups.
            var is24Net = _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") || _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET");
            var _isAmt8000 = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO");
            var isSmart = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart");
            // Only AMT 8000 and Smart models are asked which slots are registered; for all other
            // models the wrapper stays null.
            var canCheckRegisteredDevices = _isAmt8000 || isSmart;

            WirelessDevicesWrapper wirelessDevicesPositions = null;

            if (canCheckRegisteredDevices)
            {
                wirelessDevicesPositions = (WirelessDevicesWrapper)await _checkIfPositionHasDeviceRegistered.Execute(null);
            }

            var key = ItemKeys.ADD_CONTROL;
            switch (deviceId)
            {
                // -1 ignores the range and returns the fixed remote-control function items as they
                // are.
                case -1:
                    foreach (var item in SELRENO_REMOTE_CONTROLS_FUNCTION.Values)
                    {
                        itemList.Add(item);
                    }
                    return itemList;
                case 0:
                    key = ItemKeys.ADD_CONTROL;
                    break;
                case 1:
                    key = ItemKeys.ADD_SENSOR;
                    break;
                case 2:
                    key = ItemKeys.ADD_PANIC;
                    break;
                case 3:
                    key = ItemKeys.ADD_SILENT_PANIC;
                    break;
                case 4:
                    key = ItemKeys.ADD_FIRE;
                    break;
                case 5:
                    key = ItemKeys.ADD_MEDICAL_EMERGENCY;
                    break;
                case 6:
                    key = ItemKeys.ADD_PGM;
                    // The non-short-circuit & evaluates both flags; the PGM key changes only when
                    // both are true.
                    if (_centralService.ConnectedAlarmPanel.IsAmt8000 & is24Net)
                    {
                        key = ItemKeys.ADD_CONTROL_PGM_24_NET;
                    }
                    break;
                case 7:
                    key = ItemKeys.ADD_CONTROL_FULL_ACTIVATION;
                    break;
                case 8:
                    key = ItemKeys.ADD_CONTROL_PARTIAL_ACTIVATION;
                    break;
                case 9:
                    key = ItemKeys.ADD_KEYBOARD;
                    break;
                case 10:
                    key = ItemKeys.ADD_SIREN;
                    break;
                case 11:
                    key = ItemKeys.ADD_REPEATER;
                    break;
                // Unknown ids keep the ADD_CONTROL key set above.
                default:
                    break;
            }

            // Indexes the registration flags from 0 wherever the range starts: with min 1 and max
            // 4, slots 1 to 4 read entries 0 to 3.
            var counter = 0;
            for (var i = minValue; i <= maxValue; i++)
            {
                var item = new Item
                {
                    Key = key,
                    Value = "false",
                    Id = i.ToString(),
                    TargetType = ItemType.RadioButton
                };

                // For Smart panels and controls, each slot's flag is set to true before it is
                // read, so every control slot ends up enabled.
                if (isSmart && deviceId == 0) wirelessDevicesPositions.HasRegisteredDevicePosition[deviceId][counter] = true;

                if (canCheckRegisteredDevices)
                {
                    // Rebuilt with IsEnabled taken from the panel's registration flags for this
                    // device kind; counter advances only on this path.
                    item = new Item
                    {
                        Key = key,
                        Value = "false",
                        IsEnabled = canCheckRegisteredDevices && wirelessDevicesPositions != null ? wirelessDevicesPositions.HasRegisteredDevicePosition[deviceId][counter] : false,
                        Id = i.ToString(),
                        TargetType = ItemType.RadioButton
                    };
                    counter++;
                }

                itemList.Add(item);
            }
            return itemList;
        }

        private async Task ReloadData()
        {
            // Rebuilds every cell from the panel data, which drops the current selection.
            CellsVMs = await LoadCellVMs();
        }

        public override async Task ExecuteResetChangesCommand()
        {
            // Cells are rebuilt first, then the base reset runs.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.Enviando);
            await UpdateData();
            CrossDialogsService.HideLoading();
        }

        private async Task UpdateData()
        {

            try
            {
                // Null models are dropped before the search, and only the first item whose Value
                // is "true" is used.
                var items = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                items.RemoveAll(e => e == null);
                var messageSelected = items.Find(x => x.Value == "true");
                if (messageSelected == null)
                {
                    // The loading dialog is closed before the error appears; the caller hides it
                    // again once this returns.
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(WordsAndPhrases.NenhumIndiceSelecionado, 3000);
                    return;
                }

                // Example: selected Id "3" with an offset of 16 gives device index 19. A
                // non-numeric Id throws and ends up in the catch below.
                var diviceIndex = int.Parse(messageSelected.Id) + _sum;

                await DoRecording(diviceIndex);
            }
            catch (Exception)
            {
                // Any failure, including one from DoRecording, ends the save with no message; the
                // caller then only hides the loading dialog.
                return;
            }
        }

        private async Task<CommandTypes> DoRecording(int deviceIndex)
        {
            // This in-progress value is replaced by the use-case result below.
            var answer = CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;

            var newWirelessDeviceDto = new AddWirelessDevicesDto();
            // An empty wrapper is sent; only DeviceId and DeviceIndex are filled in.
            newWirelessDeviceDto.WirelessDevicesWrapper = new WirelessDevicesWrapper();
            newWirelessDeviceDto.DeviceId = deviceId;
            newWirelessDeviceDto.DeviceIndex = deviceIndex;
            newWirelessDeviceDto.DeviceId = deviceId;

            var resultFromUseCase = await _wirelessDevicesDeleteUseCase.Execute(newWirelessDeviceDto);
            // The result must unbox to CommandTypes; otherwise the cast throws, and UpdateData's
            // catch absorbs the exception.
            answer = (CommandTypes)resultFromUseCase;
            CrossDialogsService.HideLoading();

            // DONE is the only success code; the listed codes get specific messages, and any other
            // code shows the generic error.
            if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.DispositivoRemovidoComSucesso, 1500);
            else if (answer.Equals(CommandTypes.CMD_MEMORY_FULL)) CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.MEMORY_FULL], 3000);
            else if (answer == CommandTypes.CMD_REMOTE_LINK_SET) CrossDialogsService.ShowError(WordsAndPhrases.DispositivoNaoCadastrado, 3000);
            else if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS) CrossDialogsService.ShowError(WordsAndPhrases.NaoFoiPossivelRemoverDispositivo, 3000);
            else if (answer == CommandTypes.ERRO_NENHUM_DISP_SF_NA_POSICAO) CrossDialogsService.ShowError(ErrorsNameAmt8000.GiveMeTheName(ErrorsTypeAmt8000.ERRO_NENHUM_DISP_SF_NA_POSICAO), 3000);
            else CrossDialogsService.ShowError(WordsAndPhrases.Error, 3000);

            // Waits five seconds before returning, which delays ExecuteSaveChangesCommand's
            // completion by the same amount.
            await Task.Delay(5000);
            return answer;
        }
    }
}
