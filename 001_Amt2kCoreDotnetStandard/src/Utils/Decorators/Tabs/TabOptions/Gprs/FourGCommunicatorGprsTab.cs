/*
 * Builds a fixed-text menu cell, titled from WordsAndPhrases.GprsView, whose command opens the 4G
 * communicator GPRS screen with a null parameter.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Gprs.FourGCommunicatorGprs;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    /// <summary>
    /// Menu entry that opens the 4G communicator's SIM cards screen.
    /// </summary>
    public class FourGCommunicatorGprsTab : TabOption
    {
        private INavigationService _navigationService;

        public FourGCommunicatorGprsTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.GprsView;
            CellIsDescription = true;
            // The navigation service is created for each entry and is used only inside this
            // command.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<FourGCommunicatorGprsViewModel, DetailParameters>(null); });
        }
    }
}
