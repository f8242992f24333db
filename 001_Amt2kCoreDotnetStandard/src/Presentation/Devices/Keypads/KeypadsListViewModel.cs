/*
 * Lists the keypads and saves them. Initialize reads a KeypadsWrapper, keeps it in Keypads and
 * builds the cells through the overridable MakeCells. Each cell wraps the first item of one
 * keypad. Save copies nothing from the cells: it writes the kept wrapper, which holds the items
 * the cells were built on, together with its message.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads
{
    /// <summary>
    /// The keypads, one partition cell each; Save writes the keypads and their message back.
    /// </summary>
    public class KeypadsListViewModel : BaseViewModel
    {
        private readonly IGeneralDevicesKeypadsRepository _repository;
        /// <summary>
        /// Protected so that a subclass's MakeCells can build its cells from other parts of the
        /// wrapper, such as the message.
        /// </summary>
        protected KeypadsWrapper Keypads;

        /// <summary>
        /// A new command is created on every get.
        /// </summary>
        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public KeypadsListViewModel()
        {
            Title = WordsAndPhrases.KeypadViewTitle;
            ShowBottomBar = true;
            _repository = new GeneralDevicesKeypadsRepositoryImpl();
        }

        public override async Task Initialize()
        {
            Keypads = await _repository.ReadData();
            CellsVMs = new ObservableCollection<CellViewModel>(MakeCells());
        }

        protected virtual IEnumerable<CellViewModel> MakeCells()
        {
            // The label is the partition text followed by the keypad's Id, e.g. Id 3 gives the
            // text plus " 3".
            return Keypads.Keypads.Select(k => new CellViewModel(k.Items[0]) { CellDisplayText = Translations.TRANSLATIONS[Translations.KEYPAD_PARTITIONS] + " " + k.Id });
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // The loading dialog is hidden before the result dialog whether the save succeeded or
            // not.
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            bool success = await _repository.SaveData(Keypads);
            CrossDialogsService.HideLoading();
            if (success)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
