/*
 * Shows a description cell captioned with the keypad view title. Tapping it opens
 * KeypadsConfigViewModel with null parameters, through a NavigationService this entry creates for
 * itself.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Device
{
    /// <summary>
    /// Menu entry for the keypads menu (KeypadsConfigViewModel).
    /// </summary>
    public class KeypadsTab : TabOption
    {
        private INavigationService _navigationService;

        public KeypadsTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.KeypadViewTitle;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<KeypadsConfigViewModel, DetailParameters>(null); });
        }
    }
}
