/*
 * Defines a tab option whose cell shows the translated keypad partitions label and, when its
 * command runs, navigates to the general keypad partitions view model.
 */
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Navigation;
using Amt2k.Core.DotnetStandard.ViewModels.Configuration.General;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.General
{
    public class GeneralKeypadPartitonsTab : TabOption
    {
        private INavigationService _navigationService;

        public GeneralKeypadPartitonsTab()
        {
            _navigationService = new NavigationService();
            CellDisplayText = Translations.TRANSLATIONS[Translations.KEYPAD_PARTITIONS];
            CellIsDescription = true;
            // The command lambda uses the navigation service built in this constructor and passes
            // null for its DetailParameters argument.
            ItemCommand = new MvxCommand(() =>
            {
                _navigationService.Navigate<GeneralKeypadPartitionsViewModel, DetailParameters>(null);
            });
        }
    }
}
