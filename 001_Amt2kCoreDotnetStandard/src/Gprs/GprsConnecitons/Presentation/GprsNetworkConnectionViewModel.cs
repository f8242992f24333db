/*
 * View model for the GPRS connection screen, which shows one toggleable flag cell for the Only2g
 * setting. Prepare loads the labels and then reads the setting through a use case, the repository
 * and the TCP data source, and turns the result into CellsVMs. Tapping the cell flips its string
 * value. Saving rebuilds a NetworkConnectionModel from the first cell, and reset reads the panel
 * again. Both use cases share one repository instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsConnections;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.Model;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.Repository;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Repository;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard.Model;
using Amt2k.Core.DotnetStandard.Properties;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;
using Amt2k.Core.DotnetStandard.Helpers;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Presentation
{
    public class GprsNetworkConnectionViewModel : BaseViewModel
    {
		private readonly UseCase _networkConnectionUseCase;
        private readonly UseCase _saveNetworkConnectionUseCase;

        /// <summary>
        /// These labels are static, so every instance shares them. readData fills them when Prepare
        /// runs.
        /// </summary>
        private static string _salvarLabel;
        private static string _descartarAlteracoes;
		private ICommand _cellCommand;
        private ICommand _bottomBarSaveChangesCommand;
        private ICommand _bottomBarResetChangesCommand; 


        #region Properties
                
        /// <summary>
        /// This command is created once, on first access, and then reused.
        /// </summary>
        public ICommand CellCommand => _cellCommand ?? (_cellCommand = new MvxCommand<CellViewModel>(ExecuteCellCommand));

        public static string SalvarLabel { get => _salvarLabel; set => _salvarLabel = value; }
        public static string DescartarAlteracoesLabel { get => _descartarAlteracoes; set => _descartarAlteracoes = value; }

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
        public GprsNetworkConnectionViewModel()
        {
            Title = WordsAndPhrases.Connections;
            this.ShowBottomBar = true;

            INetworkConnectionRepository networkConnectionRepositoryImpl = new NetworkConnectionRepositoryImpl();

            _networkConnectionUseCase = new NetworkConnectionUseCase(networkConnectionRepositoryImpl);
            _saveNetworkConnectionUseCase = new SaveNetworkConnectionUseCase(networkConnectionRepositoryImpl);
        }

        #endregion


        /// <summary>
        /// Copies the localized save and discard strings into the shared static label fields.
        /// </summary>
        public static void readData()
        {
            _salvarLabel = Properties.Words.AMT2K_CORE_SALVAR;
            _descartarAlteracoes = Properties.Words.AMT2K_CORE_DESCARTAR_ALTERACOES;
        }

         /// <summary>
         /// The method waits 200 ms and then shows the loading dialog. Load errors are caught and
         /// shown as an error message, so HideLoading runs on both the success path and the failure
         /// path.
         /// </summary>
         public override async void Prepare()
         {
            readData();
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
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

        /// <summary>
        /// Builds one cell per item. LoadData produces a single item, so there is one cell.
        /// </summary>
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();
            var items =  await LoadData();

            for (var i = 0; i < items.Count; i++)
            {
                cells.Add(new CellViewModel(items[i])
                {
                    CellDisplayText = items[i].Name,
                    CellDisplaySubText = Translations.TRANSLATIONS[Translations.ONLY_AVAILABLE_FOR] + " Xg 3G & Xg 4G",
                    ItemCommand = new MvxCommand<CellViewModel>(cell =>
                    {
                        // The cell value is toggled as a string. For example, "True" becomes
                        // "false", and "false" becomes "true". Convert.ToBoolean ignores case, so
                        // the "True" or "False" text that bool.ToString produces is accepted.
                        cell.ItemValue = Convert.ToBoolean(cell.ItemValue) ? "false" : "true";
                    })
                });
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        private async Task<List<Item>> LoadData()
        {
            // If the read result is null, the access to Only2g below throws, and the catch in
            // Prepare then shows the page-load error.
            var networkConnection = (NetworkConnectionEntity)await _networkConnectionUseCase.Execute();

            List<Item> items = new List<Item>
            {
                new Item
                {
                    Key = ItemKeys.ONLY_2G,
                    TargetType = ItemType.Flag,
                    Value = networkConnection.Only2g.ToString()
                }
            };

            return items;
        }

        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

		/// <summary>
		/// Reading from the panel again replaces the cells, which throws away any edits that were
		/// not saved.
		/// </summary>
		public override async Task ExecuteResetChangesCommand()
		{
			await ReloadData();
			await base.ExecuteResetChangesCommand();
		}

		/// <summary>
		/// UpdateData hides the loading dialog itself before it shows the result. This second call
		/// also covers the case where UpdateData caught an exception and only logged it.
		/// </summary>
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
                var data = CellsVMs.Select(i => i.CurrentItemModel).ToList();

                var networkConnection = new NetworkConnectionModel();
                // data[0] is the ONLY_2G item, the only one LoadData builds. Its Value string, for
                // example "false", is parsed back into a bool.
                networkConnection.Only2g = Convert.ToBoolean(data[0].Value);
                
                var result = (bool)await _saveNetworkConnectionUseCase.Execute(networkConnection);

                CrossDialogsService.HideLoading();

                if (result)
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                else
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
            catch(Exception e)
            {
                // An exception here is only written to the console. No error dialog is shown to
                // the user.
                Console.WriteLine(e.Message);
            }
        }
    }
 }
