/*
 * Builds a menu cell with the caller's title whose command opens OnlineMainStatusViewModel,
 * passing null as the DetailParameters.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Menu entry for the status sub-menu.
    /// </summary>
    public class OnlineStatusTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineStatusTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // This opens the main status screen, not the status items screen that the bus, cell
            // and connections entries open.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineMainStatusViewModel, DetailParameters>(null); });
        }
    }
}
