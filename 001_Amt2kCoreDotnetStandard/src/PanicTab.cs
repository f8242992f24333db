/*
 * Tab entry for the panic screen that takes no title; its label comes from a fixed WordsAndPhrases
 * phrase, and its command navigates to GeneralPanicViewModel.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.General.GeneralPanic.Presentation;

namespace Amt2k.Core.DotnetStandard
{

    public class PanicTab : TabOption
    {
        INavigationService _navigationService;
        public PanicTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.KeyboardFunctionViewTitle;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GeneralPanicViewModel,DetailParameters>(null); });
        }
    }
}
