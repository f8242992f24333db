/*
 * Defines a tab option labelled with WordsAndPhrases.Usuarios that, when its command fires,
 * navigates to PasswordUsersViewModel.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Navigation;
using Amt2k.Core.DotnetStandard.Presentation.Passwords.UserPasswords;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    internal class PasswordsUsersTab : TabOption
    {
        private INavigationService _navigationService;

        public PasswordsUsersTab()
        {
            // Each instance builds its own NavigationService here, and the command lambda below
            // captures it, passing null for DetailParameters.
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.Usuarios;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() =>
            {
                _navigationService.Navigate<PasswordUsersViewModel, DetailParameters>(null);
            });
        }
    }
}
