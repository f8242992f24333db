/*
 * Builds a menu cell that takes its text from the translations table under COMMUNICATION, not from
 * a caller, and opens the general communication screen with a null parameter when tapped.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Communication;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs
{
    /// <summary>
    /// Menu entry that opens the general communication screen.
    /// </summary>
    public class CommunicationGeneralTab : TabOption
    {
        private INavigationService _navigationService;

        public CommunicationGeneralTab()
        {
            _navigationService = new NavigationService();
            // There is no title argument, so every instance shows the same text.
            CellDisplayText = Translations.TRANSLATIONS[Translations.COMMUNICATION];
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<CommunicationGeneralViewModel, DetailParameters>(null); });
        }
    }
}
