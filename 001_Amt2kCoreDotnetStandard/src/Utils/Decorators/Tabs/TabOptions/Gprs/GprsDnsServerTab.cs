/*
 * Builds a menu cell titled from WordsAndPhrases.DnsServerViewTitle that navigates to the GPRS DNS
 * server screen with null parameters when its command runs.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Presentation;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    /// <summary>
    /// Menu entry that opens the GPRS DNS servers screen.
    /// </summary>
    public class GprsDnsServerTab : TabOption
    {
        private INavigationService _navigationService;

        public GprsDnsServerTab()
        {
            _navigationService = new NavigationService();
            // The text is read once, here at construction.
            CellDisplayText = WordsAndPhrases.DnsServerViewTitle;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GprsDnsServerViewModel, DetailParameters>(null); });
        }
    }
}
