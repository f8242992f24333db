/*
 * Shows one toggle cell for each Item in the Connection list of a GprsWrapper read through a use
 * case, and saves the edited list through a second use case on the same repository. Prepare loads
 * after a short delay under a loading dialog. LoadCellVMs calls LoadData, which also keeps the
 * wrapper in gprsWrapper, and saving puts the current cell models back into that wrapper before
 * submitting it whole. A load must therefore come before any save. After every save attempt that
 * does not throw, the list is read from the repository again.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsLigacaoTelephone;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsLigacaoTelephone;
using Amt2k.Core.DotnetStandard.Properties;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Amt2k.Core.DotnetStandard.Presentation.Gprs.GprsLigacaoTelephone
{
    public class GprsLigacaoTelephoneViewModel : BaseViewModel
    {
        private UseCase _gprsLigacaoTelephoneUseCase;
        private UseCase _saveGprsLigacaoTelephoneUseCase;
        /// <summary>
        /// Held from load to save so that the wrapper's other contents are submitted back alongside
        /// the edited Connection list.
        /// </summary>
        private GprsWrapper gprsWrapper;
		private ICommand _cellCommand = default(ICommand);

        public ICommand CellCommand
        {
            // Created once and cached, unlike the bottom-bar commands below, which are rebuilt on
            // every read.
            get { return _cellCommand ?? (_cellCommand = new MvxCommand<CellViewModel>(ExecuteCellCommand)); }
        }

		private ICommand _bottomBarSaveChangesCommand = default(ICommand);
        public ICommand SaveChangesCommand
        {
            get
            {
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand;
            }
        }
		
        private ICommand _bottomBarResetChangesCommand = default(ICommand);
        public ICommand ResetChangesCommand
        {
            get
            {
                _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
                return _bottomBarResetChangesCommand;
            }
        }

        public GprsLigacaoTelephoneViewModel()
        {
            Title = WordsAndPhrases.LigacaoTelephonesViewTitle;

            IGprsLigacaoTelephoneRepository gprsLigacaoTelephoneRepository = new GprsLigacaoTelephoneRepositoryImpl();
            _gprsLigacaoTelephoneUseCase = new GprsLigacaoTelephoneUseCase(gprsLigacaoTelephoneRepository);
            _saveGprsLigacaoTelephoneUseCase = new SaveGprsLigacaoTelephoneUseCase(gprsLigacaoTelephoneRepository);

            ShowBottomBar = true;
        }

        /// <summary>
        /// Waits 200 ms, then shows the loading dialog around the first load.
        /// </summary>
        public async override void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await ReloadData();
            CrossDialogsService.HideLoading();
        }
		
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            var items = await LoadData();

            foreach (var item in items)
            {
                cells.Add(new CellViewModel(item)
                {
                    CellDisplayText = item.Name,
                    ItemCommand = new MvxCommand<CellViewModel>((cell) => {
                        // Switches between the strings "true" and "false". Any other value, such
                        // as "True" or null, becomes "true".
                        cell.ItemValue = (cell.ItemValue == "true") ? "false" : "true";
                    })
                });
            }

            ObservableCollection<CellViewModel> itemsCollection = new ObservableCollection<CellViewModel>(cells);

            return itemsCollection;
        }
        
        private async Task<List<Item>> LoadData()
        {
            var response = await _gprsLigacaoTelephoneUseCase.Execute(null);

            // The cast throws if the use case returns anything other than a GprsWrapper.
            gprsWrapper = (GprsWrapper)response;

            return gprsWrapper.Connection;
        }

        /// <summary>
        /// Always reads from the repository, so a reload discards edits that were not saved.
        /// </summary>
        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

        /// <summary>
        /// Rebuilds the cells from stored data before the base reset runs.
        /// </summary>
        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
			
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);

            await UpdateData();

            CrossDialogsService.HideLoading();
        }

        private async Task UpdateData()
        {
            try
            {
                var models = CellsVMs.Select(i => i.CurrentItemModel).ToList();

                // Null models are removed, so Connection receives only item-backed cells, in
                // display order.
                models.RemoveAll(e => e == null);

                // update entities
                gprsWrapper.Connection = models;

                // The save use case receives the whole wrapper, not only the list.
                var operationSuccessful = (bool)await _saveGprsLigacaoTelephoneUseCase.Execute(gprsWrapper);

                // Hidden here so the result toast is visible; ExecuteSaveChangesCommand hides it
                // again afterwards.
                CrossDialogsService.HideLoading();

                // Whatever the outcome, the list is then reloaded, so success shows the stored
                // values and failure drops the edits.
                if (operationSuccessful)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                }

                // reload data
                await ReloadData();
            }
            catch (Exception)
            {
                // Reached when the save or the following reload throws; the same generic error is
                // shown in both cases.
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
    }
}
