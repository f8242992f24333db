/*
 * Tab entry that takes no title; its label comes from the shared PasswordView phrase, it is marked
 * as a description cell, and its command navigates to the password view model.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Passwords;

namespace Amt2k.Core.DotnetStandard
{

    public class PasswordTab : TabOption
    {

        INavigationService _navigationService;
        public PasswordTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.PasswordView;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<PasswordViewModel,DetailParameters>(null); });
           
        }

    }
}
