/*
 * Builds a menu cell, with text given by the caller, whose command navigates to
 * OnlineResetViewModel with null parameters.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.Resets;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Menu entry for the panel data resets.
    /// </summary>
    public class OnlineResetsTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineResetsTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // Navigation runs on each tap; building the entry navigates nowhere.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineResetViewModel, DetailParameters>(null); });
        }
    }
}
