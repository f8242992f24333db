/*
 * Builds a menu cell with the caller's title that opens OnlineMainViewModel with a null parameter
 * when tapped.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Main-menu entry for the online screens of the connected panel.
    /// </summary>
    public class OnlineTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            // Set to true, as on every other menu entry here.
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineMainViewModel, DetailParameters>(null); });
        }
    }
}
