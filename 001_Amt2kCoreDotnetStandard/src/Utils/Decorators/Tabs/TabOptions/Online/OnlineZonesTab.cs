/*
 * Builds a menu cell with the caller's title that opens OnlineZonesViewModel with null parameters
 * when its command runs.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Online.Zones;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online
{
    /// <summary>
    /// Menu entry for the live zone states.
    /// </summary>
    public class OnlineZonesTab : TabOption
    {
        INavigationService _navigationService;
        public OnlineZonesTab(string title)
        {
            _navigationService = new NavigationService();
            CellDisplayText = title;
            CellIsDescription = true;
            // The lambda captures the service field, so the same instance serves every tap.
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<OnlineZonesViewModel, DetailParameters>(null); });
        }
    }
}
