/*
 * View model for the GPRS DNS server screen. It loads a GprsWrapper through a use case, shows its
 * DnsServer items as cells, and keeps the wrapper in gprs. Saving first normalizes and validates
 * the first two cells as IP addresses. It then puts the cells' items back into the same wrapper,
 * saves it, and reloads from the panel. Reset reloads and discards edits.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.Repositories;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.Repositories;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.UseCases;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Presentation
{
    public class GprsDnsServerViewModel : BaseViewModel
    {   
        UseCase _gprsDnsServerUseCase;
        UseCase _saveGprsDnsServerUseCase;
        /// <summary>
        /// Holds the wrapper from the last load, so that a save sends the wrapper's other fields
        /// back unchanged. It is null until LoadData has finished.
        /// </summary>
        GprsWrapper gprs;
        
        #region  Properties

        private ICommand _cellCommand;
        private ICommand _bottomBarSaveChangesCommand;
        private ICommand _bottomBarResetChangesCommand;
        public ICommand CellCommand => _cellCommand ?? (_cellCommand = new MvxCommand<CellViewModel>(ExecuteCellCommand));
        public ICommand SaveChangesCommand
        {
            get
            {
                // Each get of this property creates a new MvxCommand instance.
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand;
            }
        }
        public ICommand ResetChangesCommand
        {
            get
            {
                _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
                return _bottomBarResetChangesCommand;
            }
        }

        #endregion

        #region Constructor

        public GprsDnsServerViewModel()
        {
            Title = WordsAndPhrases.DnsServerViewTitle;

            IGprsDnsServerRepository gprsDnsServerUseCaseRepository = new GprsDnsServerRepositoryImpl();
            _gprsDnsServerUseCase = new GprsDnsServerUseCase(gprsDnsServerUseCaseRepository);
            _saveGprsDnsServerUseCase = new SaveGprsDnsServerUseCase(gprsDnsServerUseCaseRepository);
            
            this.ShowBottomBar = true;
        }

        #endregion

        #region start data

        public override async void Prepare()
        {
            await Task.Delay(200);

            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            
            await ReloadData();

            CrossDialogsService.HideLoading();
        }

        /// <summary>
        /// Assumes at least two cells and reads indexes 0 and 1.
        /// </summary>
        private bool Validate()
        {
            bool isValid = false;
            StringBuilder messageError = new StringBuilder();

            CellsVMs[0].ItemValue = System.Text.RegularExpressions.Regex.Replace(CellsVMs[0].ItemValue, @"0*([0-9]+)", "${1}");
            if (!ValidationHelpers.IsValidIPAddress2(CellsVMs[0].ItemValue))
                messageError.AppendLine(WordsAndPhrases.ServidorPrimario);

            CellsVMs[1].ItemValue = System.Text.RegularExpressions.Regex.Replace(CellsVMs[1].ItemValue, @"0*([0-9]+)", "${1}");
            if (!ValidationHelpers.IsValidIPAddress2(CellsVMs[1].ItemValue))
                messageError.AppendLine(WordsAndPhrases.ServidorSecundario);

            // Problems with both servers are gathered into one message, which is shown for 5000
            // ms.
            if (messageError.Length > 0)
                CrossDialogsService.ShowError(messageError.ToString(), 5000);
            else
                isValid = true;

            return isValid;
        }

        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();
            var items =  await LoadData();
            foreach(Item i in items)
            {
                // Each DnsServer item becomes one plain cell with no item command.
                cells.Add(new CellViewModel(i) { CellDisplayText = i.Name });
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        private async Task<List<Item>> LoadData()
        {
            var result = await _gprsDnsServerUseCase.Execute();
            gprs = (GprsWrapper)result;
            return gprs.DnsServer;
        }

        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

        #endregion

        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        /// <summary>
        /// If Validate fails, nothing is sent and no loading dialog is shown.
        /// </summary>
        public async Task ExecuteSaveChangesCommand()
        {
            if (Validate())
            {
                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                await UpdateData();
                CrossDialogsService.HideLoading();
            }
        }

        private async Task UpdateData()
        {
            try
            {
                var data = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                // Cells without a CurrentItemModel are dropped, so the saved list can be shorter
                // than the number of cells shown.
                data.RemoveAll(e => e == null);
                // The list on the kept wrapper is replaced, and that same wrapper is what gets
                // saved.
                gprs.DnsServer = data;

                var result = (bool)await _saveGprsDnsServerUseCase.Execute(gprs);

                CrossDialogsService.HideLoading();

                if (result)
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                else
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);

                // The screen reloads from the panel after every save, whether or not it succeeded,
                // so it shows what the panel now holds.
                await ReloadData();
            }
            catch (Exception e)
            {
                // An exception hides the loading dialog and shows the same error as a failed save.
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
    }
}
