/*
 * Edits the ANM 24 NET's inactivity time through the same auto-activate repository and use-case
 * pair as the general screen, but here the read result is cast to a single Item rather than a
 * wrapper. The item is kept and shown in one cell. Save packs it into a new GeneralWrapper whose
 * AutoActivation holds only that item. Reset reads the item again and drops unsaved edits.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralAutoActivate;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.General.GeneralAutoActivate24Net
{
    /// <summary>
    /// ANM 24 NET auto-activation: the inactivity time alone, edited in its one cell and saved in
    /// a GeneralWrapper's AutoActivation.
    /// </summary>
    public class GeneralAutoActivate24NetViewModel : BaseViewModel
    {
        /// <summary>
        /// The one item that was read, used by both the cell and Save.
        /// </summary>
        private Item _inactivityTime;
        private UseCase _readUseCase;
        private UseCase _saveUseCase;

        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public ICommand ResetChangesCommand => new MvxCommand(async () => await ExecuteResetChangesCommand());

        public GeneralAutoActivate24NetViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION];
            ShowBottomBar = true;
            var repository = new GeneralAutoActivateRepositoryImpl();
            _readUseCase = new ReadGeneralSettingsUseCase(repository.ReadData);
            _saveUseCase = new SaveGeneralSettingsUseCase(repository.SaveData);
        }

        public override async Task Initialize()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await ReloadData();
            CrossDialogsService.HideLoading();
        }

        private async Task ReloadData()
        {
            // Cast to Item, because this screen expects the read to yield the bare item.
            _inactivityTime = (Item)await _readUseCase.Execute();
            // A single cell, labelled from the item's key rather than its Name.
            CellsVMs = new ObservableCollection<CellViewModel>
            {
                new CellViewModel(_inactivityTime) { CellDisplayText = _inactivityTime.Key.GiveMeTheName() }
            };
        }

        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // A new wrapper is built on every save, so the only item it sends is the current
            // inactivity time.
            var wrapper = new GeneralWrapper { AutoActivation = new AutoActivation() };
            wrapper.AutoActivation.Items.Add(_inactivityTime);
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            // The result is cast to bool, and the loading dialog is hidden before the outcome is
            // shown.
            bool success = (bool)await _saveUseCase.Execute(wrapper);
            CrossDialogsService.HideLoading();
            if (success)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
