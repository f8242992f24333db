/*
 * Tab entry labelled with the caller's title and marked as a description cell; its command
 * navigates to the 24Net auto-activation view model.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.General.GeneralAutoActivate24Net;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralAutoActivate24NetTab : TabOption
    {

        INavigationService _navigationService;
        public GeneralAutoActivate24NetTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // The DetailParameters argument is null, so this tab passes nothing to the target view
            // model.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GeneralAutoActivate24NetViewModel, DetailParameters>(null); });
        }
    }
}
