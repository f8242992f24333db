/*
 * Builds a tab entry labelled with the caller's title and marked as a description cell; its
 * command opens the event codes view model through its own NavigationService instance.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.EventsCode;

namespace Amt2k.Core.DotnetStandard
{
    public class EventsCodeTab : TabOption
    {
        INavigationService _navigationService;
        public EventsCodeTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<EventCodesViewModel,DetailParameters>(null); });
        }
    }
}
