/*
 * Edits the keypad's panic-key flags. The constructor wires one GeneralPanicRepositoryImpl into a
 * read use case and a save use case through delegates. Initialize loads the data under a loading
 * dialog. ReloadData replaces the stored wrapper and rebuilds every cell from its
 * KeyboardFunctions items. Reset reloads from the repository before the base reset runs. Save
 * sends the wrapper that ReloadData stored, so it needs a completed load first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.General.GeneralPanic.Presentation
{
    /// <summary>
    /// Keypad panic keys: one flag cell per item of the wrapper's KeyboardFunctions, toggled on tap;
    /// Save writes the wrapper back.
    /// </summary>
    public class GeneralPanicViewModel : BaseViewModel
    {
        private GeneralWrapper _wrapper;
        private UseCase _readUseCase;
        private UseCase _saveUseCase;

        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public ICommand ResetChangesCommand => new MvxCommand(async () => await ExecuteResetChangesCommand());

        public GeneralPanicViewModel()
        {
            Title = WordsAndPhrases.KeyboardFunctionViewTitle;
            ShowBottomBar = true;
            // Both use cases capture this one repository instance, so reads and saves go through
            // the same object.
            IGeneralPanicRepository repository = new GeneralPanicRepositoryImpl();
            _readUseCase = new ReadGeneralSettingsUseCase(async () => await repository.ReadData());
            _saveUseCase = new SaveGeneralSettingsUseCase(general => repository.SaveData((GeneralWrapper)general));
        }

        public override async Task Initialize()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await ReloadData();
            CrossDialogsService.HideLoading();
        }

        private async Task ReloadData()
        {
            // Replacing the wrapper means a Save after Reset sends freshly read values, not the
            // earlier edits.
            _wrapper = (GeneralWrapper)await _readUseCase.Execute();
            // Each tap flips the cell's text value, so "True" becomes "False" and back. A null
            // value reads as false and becomes "True". A value that Convert.ToBoolean cannot parse
            // throws FormatException.
            CellsVMs = new ObservableCollection<CellViewModel>(_wrapper.KeyboardFunctions.Items.Select(item => new CellViewModel(item)
            {
                CellDisplayText = item.Name,
                ItemCommand = new MvxCommand<CellViewModel>(cell => cell.ItemValue = (!Convert.ToBoolean(cell.ItemValue)).ToString())
            }));
        }

        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            // The base reset runs only after the reload has finished.
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            // The cast expects the save use case to return a bool; any other result type throws
            // InvalidCastException.
            bool success = (bool)await _saveUseCase.Execute(_wrapper);
            CrossDialogsService.HideLoading();
            if (success)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
