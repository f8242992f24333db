/*
 * Tab entry for removing wireless devices, labelled with the ControlsViewTitle phrase instead of a
 * title from the caller.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesRemove;
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard
{
    public class RemoveWirelessDeviceTab : TabOption
    {
        INavigationService _navigationService;
        public RemoveWirelessDeviceTab()
        {
            _navigationService = new NavigationService();
             
            CellDisplayText = WordsAndPhrases.ControlsViewTitle;
            CellIsDescription = true;
            // The command navigates to WirelessDevicesDeleteViewModel with a null DetailParameters
            // argument.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<WirelessDevicesDeleteViewModel,DetailParameters>(null); });
        }
    }
}
