/*
 * Edits the auto-activation items of a general-settings wrapper. Reading and saving go through use
 * cases built on the auto-activate repository's ReadData and SaveData. ReloadData replaces the
 * kept wrapper and rebuilds the cells from its AutoActivation items, so Reset drops unsaved edits
 * by reading again. Save writes the kept wrapper as a whole and copies nothing from the cells.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralAutoActivate;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.General.GeneralAutoActivate
{
    /// <summary>
    /// Auto-activation settings: one cell per item of the wrapper's AutoActivation. Flags toggle
    /// on tap, radio buttons switch their group, numbers are edited in place; Save writes the wrapper.
    /// </summary>
    public class GeneralAutoActivateViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaced on each reload; the cells wrap its items, and Save sends it as it is.
        /// </summary>
        private GeneralWrapper _wrapper;
        private UseCase _readUseCase;
        private UseCase _saveUseCase;

        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public ICommand ResetChangesCommand => new MvxCommand(async () => await ExecuteResetChangesCommand());

        public GeneralAutoActivateViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION];
            ShowBottomBar = true;
            var repository = new GeneralAutoActivateRepositoryImpl();
            // The use cases receive the repository's methods as delegates.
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
            _wrapper = (GeneralWrapper)await _readUseCase.Execute();
            // The label falls back to the key's display name when the item has no Name. Only Flag
            // and RadioButton items get a tap command; all other cells get none.
            CellsVMs = new ObservableCollection<CellViewModel>(_wrapper.AutoActivation.Items.Select(item => new CellViewModel(item)
            {
                CellDisplayText = item.Name ?? item.Key.GiveMeTheName(),
                ItemCommand = item.TargetType == ItemType.Flag || item.TargetType == ItemType.RadioButton
                    ? new MvxCommand<CellViewModel>(cell =>
                    {
                        // A flag flips its current value, e.g. "True" becomes "False".
                        var on = !Convert.ToBoolean(cell.ItemValue);
                        if (cell.CurrentItemModel.TargetType == ItemType.RadioButton)
                        {
                            // A radio button first hands every cell to CheckRadioButton and is
                            // then forced on whatever its old value was, so tapping a button that
                            // is already selected leaves it selected.
                            CheckRadioButton(CellsVMs.ToList());
                            on = true;
                        }
                        // Stored as "True" or "False", which Convert.ToBoolean reads back on the
                        // next tap.
                        cell.ItemValue = on.ToString();
                    })
                    : null
            }));
        }

        public override async Task ExecuteResetChangesCommand()
        {
            // Reading again replaces the wrapper and the cells and drops unsaved edits; the base
            // reset runs after that.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            // The save use case returns an object, which is cast to bool here.
            bool success = (bool)await _saveUseCase.Execute(_wrapper);
            CrossDialogsService.HideLoading();
            if (success)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
