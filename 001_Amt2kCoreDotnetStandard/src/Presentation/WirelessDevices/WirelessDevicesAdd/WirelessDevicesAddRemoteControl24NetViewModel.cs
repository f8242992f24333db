/*
 * Offers the kinds of remote control to enrol, chosen by the connected panel's model. Each cell
 * made by Kind opens WirelessDevicesAddGenericViewModel with the kind in Index and the slot offset
 * in IndexAux. It also passes the slot range as a JSON list of min and max.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd
{
    /// <summary>
    /// Kinds of remote control to enrol. The 24 NET enrols a control per function: the kind passed in
    /// (full activation, 7), partial activation (8) and PGM (6), slots 1..30 (one per user). Other
    /// panels enrol plain controls (kind 0), slots 1..61 sent as 100 + slot.
    /// </summary>
    public class WirelessDevicesAddRemoteControl24NetViewModel : BaseViewModel
    {
        private IJsonSerializer _jsonSerializer = new JsonSerializerImpl();

        public override void Prepare(DetailParameters parameters)
        {
            Title = parameters.Name;
            // A panel must be connected: ConnectedAlarmPanel and its Model are read without null
            // checks.
            var model = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.Model;
            // A model name starting with "ANM 24 NET" gives three kinds, and the first takes its
            // kind from the incoming parameters.Index. Any other model gives one plain control
            // kind.
            CellsVMs = model.StartsWith("ANM 24 NET")
                ? new ObservableCollection<CellViewModel>
                {
                    Kind(ItemKeys.ADD_CONTROL_FULL_ACTIVATION.GiveMeTheName(), parameters.Index, 0, 1, 30),
                    Kind(ItemKeys.ADD_CONTROL_PARTIAL_ACTIVATION.GiveMeTheName(), 8, 0, 1, 30),
                    Kind(ItemKeys.ADD_CONTROL_PGM_24_NET.GiveMeTheName(), 6, 0, 1, 30),
                }
                : new ObservableCollection<CellViewModel> { Kind(WordsAndPhrases.Controle, 0, 100, 1, 61) };
        }

        /// <summary>
        /// For example, Kind(name, 0, 100, 1, 61) opens with Index 0, IndexAux 100 and
        /// SerializedObject holding [1, 61].
        /// </summary>
        private CellViewModel Kind(string name, int kind, int offset, int min, int max)
        {
            return new CellViewModel
            {
                CellDisplayText = name,
                CellIsDescription = true,
                ItemCommand = new MvxCommand(() => NavigationService.Navigate<WirelessDevicesAddGenericViewModel, DetailParameters>(new DetailParameters
                {
                    Name = name,
                    Index = kind,
                    IndexAux = offset,
                    SerializedObject = _jsonSerializer.SerializeObject(new List<int> { min, max }),
                })),
            };
        }
    }
}
