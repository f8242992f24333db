/*
 * Builds the list of general-settings cells for the connected alarm panel. The constructor
 * resolves the central service from the MvvmCross IoC container and sets the title. Initialize
 * asks LoadTabs for a tab decorator picked from the panel's flags and model name, then wraps the
 * cells that decorator yields in an ObservableCollection. LoadTabs tests its cases in order and
 * returns on the first match, so a panel that passes several tests gets the tabs of the earliest
 * one.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.General;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// The general settings menu: its entries depend on the connected model, as in the online menu.
    /// </summary>
    public class GeneralViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved once in the constructor; LoadTabs reads ConnectedAlarmPanel from it on every
        /// Initialize, so the tabs follow whichever panel is connected at that moment.
        /// </summary>
        private ICentralService _centralService;

        public GeneralViewModel()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            Title = Translations.TRANSLATIONS[Translations.GENERAL];
        }

        public override Task Initialize()
        {
            // The tabs are built synchronously, so a completed task is returned right after
            // CellsVMs is replaced.
            CellsVMs = new ObservableCollection<CellViewModel>(LoadTabs().GetTabs());
            return Task.CompletedTask;
        }

        private TabsDecorator LoadTabs()
        {
            var panel = _centralService.ConnectedAlarmPanel;
            // Fence panels and this model get only the general configuration tab; since this test
            // runs first, it wins even when IsAmt8000 is also true.
            if (panel.IsFence || panel.Model.Equals("Comunicador WiFi 4G"))
            {
                return new ConfigPanelTab8k(
                    new GeneralConfigsSelrenoTab(Translations.TRANSLATIONS[Translations.GENERAL])
                );
            }
            if (panel.Model.Equals("ANM 24 NET") || panel.Model.Equals("ANM 24 NET - G2"))
            {
                return new ConfigPanelTab8k(
                    new GeneralBlocksTab(Translations.TRANSLATIONS[Translations.BLOCKS]),
                    new GeneralAutoActivate24NetTab(Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION])
                );
            }
            // Model names are matched with exact, case-sensitive Equals; a panel that matches none
            // of these tests falls through to the default set below.
            if (panel.IsAmt8000)
            {
                return new ConfigPanelTab8k(
                    new Utils.Decorators.Tabs.TabOptions.Device.KeypadsTab(),
                    new EventsCodeTab(Translations.TRANSLATIONS[Translations.MONITORING_EVENTS_CODE]),
                    new GeneralBlocksTab(Translations.TRANSLATIONS[Translations.BLOCKS]),
                    new GeneralAutoActivateTab(Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION]),
                    new PanicTab()
                );
            }
            if (panel.Model.Equals("AMT 2018 E/Smart") || panel.Model.Equals("AMT 1000 Smart"))
            {
                return new ConfigPanelTab8k(
                    new GeneralBlocksTab(Translations.TRANSLATIONS[Translations.BLOCKS]),
                    new Fxo8000Tab("FXO 8000"),
                    new GeneralKeypadPartitonsTab(),
                    new GeneralAutoActivateTab(Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION]),
                    new PanicTab()
                );
            }
            // Default set: the AMT 2018 E/Smart tabs without the keypad partitions tab.
            return new ConfigPanelTab8k(
                new GeneralBlocksTab(Translations.TRANSLATIONS[Translations.BLOCKS]),
                new Fxo8000Tab("FXO 8000"),
                new GeneralAutoActivateTab(Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION]),
                new PanicTab()
            );
        }
    }
}
