/*
 * Tab entry that shows the given title as a description cell; when its command runs, it navigates
 * to the auto-activation view model with a null DetailParameters argument.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.General.GeneralAutoActivate;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralAutoActivateTab : TabOption
    {
        INavigationService _navigationService;
        public GeneralAutoActivateTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GeneralAutoActivateViewModel,DetailParameters>(null); });
        }
    }
}
