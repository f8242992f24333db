using System.Collections.Generic;
using System.Collections.ObjectModel;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesRemove
{
    /// <summary>
    /// Kinds of wireless device to remove. Each cell opens the slot list of its kind: controls are
    /// slots 1..61 sent as 100 + slot, sensors the slots of the connected model's zones (one per wireless zone).
    /// </summary>
    public class WirelessDevicesDeleteViewModel : BaseViewModel
    {
        private IJsonSerializer _jsonSerializer = new JsonSerializerImpl();

        public WirelessDevicesDeleteViewModel()
        {
            Title = WordsAndPhrases.RemoverDispositivoSemFio;
            CellsVMs = new ObservableCollection<CellViewModel>
            {
                Kind(WordsAndPhrases.Controle, 0, 100, 1, 61),
                Kind(WordsAndPhrases.Sensor, 1, 0, 1, Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.NumberOfZones),
            };
        }

        private CellViewModel Kind(string name, int kind, int offset, int min, int max)
        {
            return new CellViewModel
            {
                CellDisplayText = name,
                CellIsDescription = true,
                ItemCommand = new MvxCommand(() => NavigationService.Navigate<WirelessDevicesDeleteGenericViewModel, DetailParameters>(new DetailParameters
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
