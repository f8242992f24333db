/*
 * Builds a menu cell with the caller's title that opens OnlinePgmViewModel with a null parameter
 * when its command runs.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.Pgm;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Menu entry for switching PGM outputs.
    /// </summary>
    public class OnlinePgmTab : TabOption
    {
        INavigationService _navigationService;
        public OnlinePgmTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // The command ignores the argument it is executed with.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlinePgmViewModel, DetailParameters>(null); });
        }
    }
}
