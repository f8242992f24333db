/*
 * Builds a status menu cell, titled by the caller, that opens OnlineStatusItemsViewModel with a
 * DetailParameters whose Name is "cell".
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Status entry for the cellular module and SIM information.
    /// </summary>
    public class OnlineCellTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineCellTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // Each tap makes a new parameters object, and its Name tells this entry apart from bus
            // and connections.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineStatusItemsViewModel, DetailParameters>(new DetailParameters { Name = "cell" }); });
        }
    }
}
