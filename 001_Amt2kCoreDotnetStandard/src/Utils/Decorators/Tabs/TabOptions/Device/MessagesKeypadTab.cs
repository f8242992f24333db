/*
 * Shows a description cell captioned with the translated MESSAGES text. Tapping it opens
 * KeypadMessageViewModel with null parameters, through a NavigationService this entry creates for
 * itself.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads.SetMessageReceivedFromKeypad;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Device
{
    /// <summary>
    /// Menu entry for the keypad message.
    /// </summary>
    public class MessagesKeypadTab : TabOption
    {
        private INavigationService _navigationService;

        public MessagesKeypadTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = Translations.TRANSLATIONS[Translations.MESSAGES];
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<KeypadMessageViewModel, DetailParameters>(null); });
        }
    }
}
