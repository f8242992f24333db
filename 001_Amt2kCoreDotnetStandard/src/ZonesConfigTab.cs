/*
 * Menu entry that shows a localized "zone - settings" label and, when its command runs, navigates
 * to ZonesConfigViewModel without detail parameters.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesConfig;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Menu entry that opens the global zone settings.
    /// </summary>
    public class ZonesConfigTab : TabOption
    {
        INavigationService _navigationService;
        public ZonesConfigTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = WordsAndPhrases.Zona + " - " + WordsAndPhrases.Configuracoes;
            CellIsDescription = true;
            ItemCommand = new MvxCommand(() => { _navigationService.Navigate<ZonesConfigViewModel, DetailParameters>(null); });
        }
    }
}
