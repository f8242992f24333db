/*
 * Defines a tab option whose cell text comes from WordsAndPhrases.NomeDasZona and whose command
 * opens MessagesZonesNameViewModel through a NavigationService it creates itself.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Navigation;
using Amt2k.Core.DotnetStandard.Presentation.Messages.MessagesZones;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    internal class MessagesZonesTab : TabOption
    {
        private INavigationService _navigationService;

        public MessagesZonesTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.NomeDasZona;
            CellIsDescription = true;
            // Nothing navigates until the command is invoked, and then a null DetailParameters
            // argument is passed.
            ItemCommand = new MvxCommand(() =>
            {
                _navigationService.Navigate<MessagesZonesNameViewModel, DetailParameters>(null);
            });
        }        
    }
}
