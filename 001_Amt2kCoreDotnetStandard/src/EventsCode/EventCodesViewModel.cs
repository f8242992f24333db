/*
 * Shows the panel's event codes as editable cells and saves them. Initialize reads an
 * EventCodesWrapper from the data source and builds one cell per item, labelled with the item's
 * Key. Save sends the wrapper stored by Initialize, so it must run after Initialize; before that
 * the field is still null. Save shows a loading dialog, awaits SaveData and hides the dialog. It
 * then reports success for 1500 ms or an error for 3000 ms.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.EventsCode
{
    /// <summary>
    /// The Contact ID codes the panel reports, one text cell each; Save writes them all back.
    /// </summary>
    public class EventCodesViewModel : BaseViewModel
    {
        private readonly IDataSource _eventCodesDataSource;
        private EventCodesWrapper _eventCodes;

        /// <summary>
        /// Every read of the property builds a new command object.
        /// </summary>
        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public EventCodesViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.MONITORING_EVENTS_CODE];
            ShowBottomBar = true;
            // The data source is built here directly, so this screen always reads and writes
            // through the 8000 events-code source.
            _eventCodesDataSource = new EventsCodesActivation8000DataSource();
        }

        public override async Task Initialize()
        {
            _eventCodes = (EventCodesWrapper)await _eventCodesDataSource.ReadData();
            // The previous cell collection is replaced entirely, not merged, each time this runs.
            CellsVMs = new ObservableCollection<CellViewModel>(_eventCodes.Items.Select(item => new CellViewModel(item) { CellDisplayText = item.Key.ToString() }));
        }

        public async Task ExecuteSaveChangesCommand()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            bool success = await _eventCodesDataSource.SaveData(_eventCodes);
            CrossDialogsService.HideLoading();
            if (success)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
