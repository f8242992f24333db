using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.Partitions;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Menu entry for arming and disarming partitions; the parameters go to the screen.
    /// </summary>
    public class OnlinePartitionsTab : TabOption
    {
        INavigationService _navigationService;
        public OnlinePartitionsTab(string title, DetailParameters parameters = null)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlinePartitionsViewModel, DetailParameters>(parameters); });
        }
    }
}
