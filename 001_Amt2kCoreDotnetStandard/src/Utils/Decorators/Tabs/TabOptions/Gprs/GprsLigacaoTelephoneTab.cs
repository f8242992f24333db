/*
 * Builds a menu cell with fixed text from WordsAndPhrases.LigacaoTelephonesViewTitle; running its
 * command navigates to the GprsLigacaoTelephoneViewModel screen and passes null as the
 * DetailParameters.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Gprs.GprsLigacaoTelephone;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    /// <summary>
    /// Menu entry that opens the communication connections screen.
    /// </summary>
    public class GprsLigacaoTelephoneTab : TabOption
    {
        private INavigationService _navigationService;

        public GprsLigacaoTelephoneTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.LigacaoTelephonesViewTitle;
            CellIsDescription = true;
            // The command holds no state, so each tap navigates the same way.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GprsLigacaoTelephoneViewModel, DetailParameters>(null); });
        }
    }
}
