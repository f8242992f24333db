/*
 * Tab entry that shows the caller's title as a description cell; its command navigates to
 * GeneralViewModel through a NavigationService the tab creates itself.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralTab : TabOption
    {
        INavigationService _navigationService;
        public GeneralTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GeneralViewModel,DetailParameters>(null); });
        }
    }
}
