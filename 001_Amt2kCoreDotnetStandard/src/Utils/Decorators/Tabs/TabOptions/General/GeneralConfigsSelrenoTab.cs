using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.General.GeneralConfig;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.General
{
    /// <summary>
    /// Menu entry for the fence and 4G communicator general settings screen, titled by the caller.
    /// </summary>
    public class GeneralConfigsSelrenoTab : TabOption
    {
        private INavigationService _navigationService;

        public GeneralConfigsSelrenoTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<GeneralConfigsSelrenoViewModel, DetailParameters>(null); });
        }
    }
}
