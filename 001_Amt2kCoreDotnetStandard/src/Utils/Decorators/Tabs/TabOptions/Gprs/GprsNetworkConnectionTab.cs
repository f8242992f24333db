/*
 * Builds a menu cell titled from WordsAndPhrases.Connections whose command opens the
 * GprsNetworkConnectionViewModel screen with a null parameter.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Presentation;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    /// <summary>
    /// Menu entry that opens the 2G-only modem screen.
    /// </summary>
    public class GprsNetworkConnectionTab : TabOption
    {
        private INavigationService _navigationService;

        public GprsNetworkConnectionTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.Connections;
            CellIsDescription = true;
            // The command ignores its argument, so the cell passed in by ExecuteCellCommand is
            // dropped.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GprsNetworkConnectionViewModel, DetailParameters>(null); });
        }
    }
}
