/*
 * Tab entry whose command navigates to the zones list view model; the title parameter is optional,
 * so callers may create the tab without passing a label.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesList;

namespace Amt2k.Core.DotnetStandard
{
    public class SelrenoZonesTab : TabOption
    {
        INavigationService _navigationService;
        public SelrenoZonesTab(string title = "")
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<ZonesListViewModel, DetailParameters>(null); });
        }
    }
}
