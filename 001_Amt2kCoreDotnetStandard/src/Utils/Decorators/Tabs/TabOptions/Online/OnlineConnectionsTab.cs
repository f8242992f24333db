/*
 * Builds a status menu cell with the caller's title whose command opens
 * OnlineStatusItemsViewModel, passing Name "connections" in a fresh DetailParameters on each tap.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Status entry for the state of each communication connection.
    /// </summary>
    public class OnlineConnectionsTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineConnectionsTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // The bus and cell entries open this same screen, so the Name value is the only
            // difference between the three.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineStatusItemsViewModel, DetailParameters>(new DetailParameters { Name = "connections" }); });
        }
    }
}
