/*
 * Builds a menu cell whose text is the given title and whose command opens the blocks screen when
 * tapped, with null as the navigation parameter.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.General.Blocks;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.General
{
    /// <summary>
    /// Menu entry for the blocks screen, titled by the caller.
    /// </summary>
    public class GeneralBlocksTab : TabOption
    {
        private INavigationService _navigationService;

        public GeneralBlocksTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // Navigation happens only when the command runs, not when the entry is built.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GeneralBlocksViewModel, DetailParameters>(null); });
        }
    }
}
