/*
 * Tab entry, labelled with the caller's title and marked as a description cell, whose command
 * navigates to the Wi-Fi configuration view model with null DetailParameters.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Ethernet.EthernetWifiConfig.Presentation;

namespace Amt2k.Core.DotnetStandard
{
    public class SelrenoWifiTab : TabOption
    {
        INavigationService _navigationService;
        public SelrenoWifiTab(string title)
        {
            _navigationService = new NavigationService();

            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<WifiConfigViewModel, DetailParameters>(null); });
        }
    }
}
