/*
 * Shows a two-entry menu for adding a wireless device to a 24 NET panel and opens the matching add
 * screen for the entry the user taps. Prepare waits 200 ms, shows a loading dialog while LoadCells
 * builds the entries, then hides it. The control entry goes to
 * WirelessDevicesAddRemoteControl24NetViewModel with Index 7. The sensor entry goes to
 * WirelessDevicesAddGenericViewModel with Index 1 and a serialized two-number slot range. That
 * range is built from the connected panel at tap time, not when the menu is built.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd
{
    public class WirelessDevicesAdd24NetViewModel : BaseViewModel
    {
        /// <summary>
        /// Created once in the constructor and used only to serialize the sensor slot range when
        /// the sensor entry is tapped.
        /// </summary>
        private IJsonSerializer _jsonSerializer;
        
        public WirelessDevicesAdd24NetViewModel()
        {
            Title = WordsAndPhrases.NovoDispositivoSemFio;
            _jsonSerializer = new JsonSerializerImpl();
        }

        /// <summary>
        /// async void, so whatever shows this view model cannot await it. CellsVMs stays unset
        /// until LoadCells finishes, and the loading dialog covers that gap.
        /// </summary>
        public override async void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            CellsVMs = await LoadCells();
            CrossDialogsService.HideLoading();
        }

        /// <summary>
        /// Contains no await, so the task it returns is already complete. It is awaited only to fit
        /// the async Prepare flow.
        /// </summary>
        private async Task<ObservableCollection<CellViewModel>> LoadCells()
        {
            var cells = new List<CellViewModel>
            {
                new CellViewModel
                {
                    // CellIsDescription is set on both entries, and each one acts through its
                    // ItemCommand rather than a radio value.
                    CellDisplayText = WordsAndPhrases.Controle,
                    CellIsDescription = true,
                    ItemCommand = new MvxCommand(
                        () =>
                        {
                            // The navigation call is not awaited, so the command returns as soon
                            // as navigation starts.
                            NavigationService.Navigate<WirelessDevicesAddRemoteControl24NetViewModel, DetailParameters>(
                                new DetailParameters
                                {
                                    Index = 7,
                                    Name = WordsAndPhrases.NovoControle,
                                });
                        }
                    ),
                },
                new CellViewModel
                {
                    CellDisplayText = WordsAndPhrases.Sensor,
                    CellIsDescription = true,
                    ItemCommand = new MvxCommand(
                        () =>
                        {
                            // In the generic screen, Index 1 selects ItemKeys.ADD_SENSOR. The
                            // serialized [5, 24] becomes its inclusive slot range, giving 20 radio
                            // items with Ids "5" to "24"; the other models' sensors are their zones from 1.
                            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
                            // StartsWith also matches a model such as "ANM 24 NET - G2", while the
                            // generic screen compares model names exactly. For example, a panel
                            // with NumberOfZones 24 that does not match sends [1, 24].
                            NavigationService.Navigate<WirelessDevicesAddGenericViewModel, DetailParameters>(
                                new DetailParameters
                                {
                                    Index = 1,
                                    Name = WordsAndPhrases.NovoSensor,
                                    SerializedObject = _jsonSerializer.SerializeObject(new List<int> { panel.Model.StartsWith("ANM 24 NET") ? 5 : 1, panel.NumberOfZones }),
                                });
                        }
                    ),
                },
            };


            // The list is wrapped in an ObservableCollection so the view can bind to it.
            return new ObservableCollection<CellViewModel>(cells);
        }
    }
}
