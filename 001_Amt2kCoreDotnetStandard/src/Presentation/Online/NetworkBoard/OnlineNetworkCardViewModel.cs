/*
 * Lists the network card entries read from the connected panel as display cells. The constructor
 * sets the title and builds the use case over its repository. It hides the bottom bar and calls
 * readData, which copies two localized labels into static fields shared by every instance. Prepare
 * waits briefly, shows a loading dialog and builds the cells. LoadCellVMs gets the list through
 * LoadData and turns each item into a cell labelled with the item's name. Any load failure shows
 * an error dialog for 3000 ms, and the loading dialog is hidden on both paths.
 */
using Amt2k.Core.DotnetStandard.Services.Dialog;
using Amt2k.Core.DotnetStandard.Utils.Views.Settings;
using System.Collections.Generic;
using System;
using System.Timers;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.ViewModels;
using System.Collections.ObjectModel;
using MvvmCross.Commands;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Infra.Tcp.Exceptions;
using Amt2k.Core.DotnetStandard.Infra.Repositories;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Settings;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.NetworkBoard;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.NetworkBoard;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.UsersResetPartitions;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Misc;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.NetworkBoard
{
    public class OnlineNetworkCardViewModel : BaseViewModel
    {
        private UseCase _onlineNetworkBoardUseCase;
        /// <summary>
        /// Static, so the label values are shared by all instances and outlive any single view
        /// model.
        /// </summary>
        private static string _salvarLabel;
        private static string _descartarAlteracoes;
        public OnlineNetworkCardViewModel()
        {
            Title = WordsAndPhrases.NetworkCard;

            IOnlineNetworkBoardRepository onlineNetworkboardRepository = new OnlineNetworkBoardRepositoryImpl();
            _onlineNetworkBoardUseCase = new OnlineNetworkBoardUseCase(onlineNetworkboardRepository);
            ShowBottomBar = false;
            // Runs on every construction, so a value assigned earlier through SalvarLabel or
            // DescartarAlteracoesLabel is overwritten when a new instance is created.
            readData();
        }

        /// <summary>
        /// async void: the caller cannot await this. The 200 ms delay runs before the loading
        /// dialog appears.
        /// </summary>
        public override async void Prepare()
        {

            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            try
            {
                // Exceptions from the use case, the cast in LoadData or a null NetworkCard all end
                // in the catch below.
                CellsVMs = await LoadCellVMs();
            }
            catch (Exception)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
            }
            finally
            {
                CrossDialogsService.HideLoading();
            }
        }

        /// <summary>
        /// The setters let other code replace the labels until the next readData call.
        /// </summary>
        public static string SalvarLabel { get { return _salvarLabel; } set { _salvarLabel = value; } }
        public static string DescartarAlteracoesLabel { get { return _descartarAlteracoes; } set { _descartarAlteracoes = value; } }

        public static void readData()
        {
            _salvarLabel = Properties.Words.AMT2K_CORE_SALVAR;
            _descartarAlteracoes= Properties.Words.AMT2K_CORE_DESCARTAR_ALTERACOES;
        }
        /// <summary>
        /// Does the same rebuild as Prepare, but without a loading dialog or a catch, so failures
        /// propagate to whoever awaits it.
        /// </summary>
        async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

        async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();
            var data = await LoadData();

            foreach (var item in data)
            {
                // Each cell keeps the source item as its model and shows item.Name.
                var cell = new CellViewModel(item)
                {
                    CellDisplayText = item.Name,
                };

                cells.Add(cell);
            }

            var observable = new ObservableCollection<CellViewModel>(cells);
            return observable;
        }

        async Task<List<Item>> LoadData()
        {
            // Execute takes no argument here. A result that is not an OnlineWrapper throws
            // InvalidCastException, and a null result or null NetworkCard throws
            // NullReferenceException on the next line.
            var networkBoard = (OnlineWrapper)await _onlineNetworkBoardUseCase.Execute(null);

            return networkBoard.NetworkCard.NetworkCardList;
        }
    }
}
