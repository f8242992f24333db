/*
 * Builds a status menu cell with the caller's title that opens the shared status items screen with
 * Name "bus", and that Name is what sets this entry apart.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Status entry for the BUS devices present.
    /// </summary>
    public class OnlineBusDevicesTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineBusDevicesTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // The cell and connections entries open the same screen with "cell" and "connections".
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineStatusItemsViewModel, DetailParameters>(new DetailParameters { Name = "bus" }); });
        }
    }
}
