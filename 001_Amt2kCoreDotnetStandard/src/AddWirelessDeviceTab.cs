using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Menu entry that opens the list of wireless device kinds to enrol.
    /// </summary>
    public class AddWirelessDeviceTab : TabOption
    {
        INavigationService _navigationService;
        public AddWirelessDeviceTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.NovoDispositivoSemFio;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<WirelessDevicesAdd24NetViewModel, DetailParameters>(null); });
        }
    }
}
