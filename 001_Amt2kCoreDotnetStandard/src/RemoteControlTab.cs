/*
 * Shows a description cell captioned with the remote control word. Tapping it opens the remote
 * controls list with null parameters, through a NavigationService this entry creates for itself.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.RemoteControl;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Menu entry that opens the list of remote controls.
    /// </summary>
    public class RemoteControlTab : TabOption
    {
        INavigationService _navigationService;
        public RemoteControlTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.Controle;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<RemoteControlsViewModel, DetailParameters>(null); });
        }
    }
}
