/*
 * Builds a status menu cell with the caller's title whose command opens the network card screen,
 * OnlineNetworkCardViewModel, with null parameters.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.NetworkBoard;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Status entry for the network card information.
    /// </summary>
    public class OnlineNetworkTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineNetworkTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // Unlike the status items entries, this one passes no Name.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineNetworkCardViewModel, DetailParameters>(null); });
        }
    }
}
