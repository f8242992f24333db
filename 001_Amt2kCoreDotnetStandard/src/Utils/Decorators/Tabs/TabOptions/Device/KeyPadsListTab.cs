/*
 * Shows a description cell captioned with the translated KEYPAD_PARTITIONS text. Tapping it opens
 * KeypadsListViewModel with null parameters, through a NavigationService this entry creates for
 * itself.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Device
{
    /// <summary>
    /// Menu entry for the keypad list.
    /// </summary>
    public class KeyPadsListTab : TabOption
    {
        private INavigationService _navigationService;

        public KeyPadsListTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = Translations.TRANSLATIONS[Translations.KEYPAD_PARTITIONS];
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<KeypadsListViewModel, DetailParameters>(null); });
        }
    }
}
