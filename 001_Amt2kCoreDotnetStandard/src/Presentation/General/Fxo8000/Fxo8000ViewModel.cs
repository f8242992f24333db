/*
 * Shows a single FXO 8000 sensitivity toggle. Prepare reads an Fxo8000Entity through the read use
 * case and shows its IsSensible value as one Flag cell. Saving builds a fresh entity from that
 * cell's value, passes it to the save use case and reports success or error. Reset reloads the
 * entity from the use case, and load failures in Prepare are caught and shown as a page error.
 */
using Amt2k.Core.Models.DotnetStandard;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;

using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.Fxo8000;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General.Fxo8000;

namespace Amt2k.Core.DotnetStandard.Presentation.General.Fxo8000
{
    public class Fxo8000ViewModel: BaseViewModel
    {
        private Application.UseCases.UseCase _fxo8000UseCase;
        private Application.UseCases.UseCase _saveFxo8000UseCase;
        
        private ICommand _bottomBarSaveChangesCommand;
        public ICommand SaveChangesCommand => _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());

        private ICommand _bottomBarResetChangesCommand;
        public ICommand ResetChangesCommand => _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());

        public Fxo8000ViewModel()
        {
            Title = "FXO 8000";
            ShowBottomBar = true;

            var repository = new Fxo8000RepositoryImpl();
            _fxo8000UseCase = new ReadFxo8000UseCase(repository);
            _saveFxo8000UseCase = new SaveFxo8000UseCase(repository);
        }

        public override async void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // A failed read shows the page error, and execution still reaches the HideLoading call
            // below.
            try
            {
                await ReloadData();
            }
            catch (Exception)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
            }
            CrossDialogsService.HideLoading();
        }

        private async Task ReloadData()
        {
            CellsVMs = await LoadCellsVMs();
        }

        private async Task<ObservableCollection<CellViewModel>> LoadCellsVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();
            Fxo8000Entity entity = await LoadData();
            // bool.ToString() gives "True" or "False". Convert.ToBoolean later accepts either
            // case.
            Item item = new Item() { Key = ItemKeys.FXO_8000_SENSITIVITY, TargetType = ItemType.Flag, Value = entity.IsSensible.ToString() };
            cells.Add(new CellViewModel(item)
            {
                CellDisplayText = item.Name,
                ItemCommand = new MvxCommand<CellViewModel>(cell =>
                {
                    // Flipping follows the cell's current value. "True" becomes "false", so values
                    // after the first tap are lowercase.
                    cell.ItemValue = Convert.ToBoolean(cell.ItemValue) ? "false" : "true";
                })
            });
            // The list always holds exactly one cell, which UpdateData reads as CellsVMs[0].
            return new ObservableCollection<CellViewModel>(cells);
        }

        private async Task<Fxo8000Entity> LoadData()
        {
            object cpuInfo = await _fxo8000UseCase.Execute(null);
            // The result must be an Fxo8000Entity, or the cast throws InvalidCastException.
            return (Fxo8000Entity)cpuInfo;
        }

        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // Any loading dialog still showing is hidden before a new one opens. UpdateData then
            // switches to the saving message.
            CrossDialogsService.HideLoading();
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await UpdateData();
            CrossDialogsService.HideLoading();
        }

        private async Task UpdateData()
        {
            try
            {
                var entity = new Fxo8000Entity();
                // Only IsSensible is taken from the screen. The entity is new and is not the one
                // that was loaded.
                entity.IsSensible = Convert.ToBoolean(CellsVMs[0].CurrentItemModel.Value);
                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                bool success = (bool) await _saveFxo8000UseCase.Execute(entity);
                // The loading dialog is hidden before the result message.
                // ExecuteSaveChangesCommand hides it again afterwards.
                CrossDialogsService.HideLoading();
                if (success)
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                else
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
            catch (Exception ex)
            {
                // An exception shows the save error without reloading, and the loading dialog is
                // cleared when ExecuteSaveChangesCommand resumes.
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
    }
}
