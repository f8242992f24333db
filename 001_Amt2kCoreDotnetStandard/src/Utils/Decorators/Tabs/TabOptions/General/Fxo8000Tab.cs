using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.General.Fxo8000;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.General
{
    /// <summary>
    /// Menu entry for the FXO module screen, titled by the caller.
    /// </summary>
    public class Fxo8000Tab : TabOption
    {
        private INavigationService _navigationService;

        public Fxo8000Tab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<Fxo8000ViewModel, DetailParameters>(null); });
        }
    }
}
