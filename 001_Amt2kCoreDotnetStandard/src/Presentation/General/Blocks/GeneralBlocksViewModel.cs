/*
 * Edits a panel's block settings as a list of cells. Prepare reads a GeneralWrapper through the
 * read use case and turns its Blockade.Items into toggle cells for flags and plain cells for
 * everything else. Turning BLOQUEIO_CLOUD_CONEXAO on while the panel's ConnectionMode is 2 shows a
 * warning and sets _blockCloudIn8kWhenInCloud. Saving writes every cell's model back into the same
 * wrapper and passes it to the save use case. If the save reports false while that flag is set,
 * keep-alive stops and the alert's action opens login. The wrapper is set during loading, so a
 * load must finish before any save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;
using Amt2k.Core.Models.DotnetStandard;
using System.Linq;
using MvvmCross.ViewModels;
using System.Windows.Input;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.Blocks;
using Amt2k.Core.DotnetStandard.Application.UseCases.General.Blocks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using MvvmCross;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Presentation.Login;

namespace Amt2k.Core.DotnetStandard.Presentation.General.Blocks
{
    public class GeneralBlocksViewModel : BaseViewModel, ICellViewModel
    {
        /// <summary>
        /// This wrapper comes from the most recent load. UpdateData replaces Blockade.Items and
        /// sends the whole wrapper back.
        /// </summary>
        private GeneralWrapper wraper;
        /// <summary>
        /// Every toggle of the cloud-block flag first resets this to false. It becomes true only
        /// when that flag is switched on in connection mode 2, and reloading leaves it unchanged.
        /// </summary>
        private bool _blockCloudIn8kWhenInCloud = false;
        
        //Cell Command
        private ICommand _cellCommand;
        /// <summary>
        /// The cell command is created on the first read and reused after that.
        /// </summary>
        public ICommand CellCommand => _cellCommand ?? (_cellCommand = new MvxCommand<CellViewModel>(ExecuteCellCommand));
        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;

        //BottomBAr Command
        private ICommand _bottomBarSaveChangesCommand;
        public ICommand SaveChangesCommand => _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());

        private ICommand _bottomBarResetChangesCommand;
        public ICommand ResetChangesCommand => _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());

        //Roteamento
        private Application.UseCases.UseCase _generalBlocksUseCase;
        private Application.UseCases.UseCase _saveGeneralBlocksUseCase;

        private ICentralService _centralService;
        private IKeepAliveService _keepAliveService;


        public GeneralBlocksViewModel()
        {
            Title = WordsAndPhrases.BlocksViewTitle;
            ShowBottomBar = true;

            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // The keep-alive service is used only when a save fails while the cloud-block flag is
            // set.
            _keepAliveService = Mvx.IoCProvider.Resolve<IKeepAliveService>();

            var repository = new GeneralBlocksRepositoryImpl();
            _generalBlocksUseCase = new ReadBlocksUseCase(repository);
            // The read and save use cases share one repository instance.
            _saveGeneralBlocksUseCase = new SaveBlocksUseCase(repository);
        }

        public override async void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // The whole cell collection is replaced, so bound lists pick up the new set at once.
            CellsVMs = await LoadCellVMs();
            CrossDialogsService.HideLoading();
        }

        //Preenche as celulas 
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            List<Item> items = await LoadData();
            
            foreach (var item in items)
            {
                if (item.TargetType == ItemType.Flag)
                {
                    cells.Add(new CellViewModel(item)
                    {
                        CellDisplayText = item.Name,
                        ItemCommand = new MvxCommand<CellViewModel>(cell =>
                        {
                            // The new value comes from item.Value captured at load time, not from
                            // cell.ItemValue. "true" gives "false", and any other value
                            // Convert.ToBoolean accepts gives "true". Text other than true or
                            // false makes Convert.ToBoolean throw FormatException.
                            cell.ItemValue = Convert.ToBoolean(item.Value)? "false" : "true";
                            if (item.Key == ItemKeys.BLOQUEIO_CLOUD_CONEXAO)
                            {
                                _blockCloudIn8kWhenInCloud = false;
                                // The warning appears only when the new value is true and
                                // ConnectionMode equals 2.
                                if (Convert.ToBoolean(cell.ItemValue) && _centralService.ConnectedAlarmPanel.ConnectionMode == 2)
                                {
                                    _blockCloudIn8kWhenInCloud = true;
                                    CrossDialogsService.ShowAlert(new AcrAlertConfig()
                                    {
                                        Title = Translations.TRANSLATIONS[Translations.WARNING],
                                        Message = Translations.TRANSLATIONS[Translations.BLOCK_CLOUD_WARNING]
                                    });
                                }

                            }
                            
                        })
                    });
                    
                }
                else
                {
                    // Any non-flag item gets a plain cell that shows its name.
                    cells.Add(new CellViewModel(item)
                    {
                        CellDisplayText = item.Name,
                    });
                }
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        //Chama o useCase que invoca os repositórios
        private async Task<List<Item>> LoadData()
        {
            // The result must be a GeneralWrapper, or the cast throws InvalidCastException.
            object cpuInfo = await _generalBlocksUseCase.Execute(null);
            wraper = (GeneralWrapper)cpuInfo;
            return wraper.Blockade.Items;
        }

      
        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

        public override async Task ExecuteResetChangesCommand()
        {
            // Reloading throws away unsaved edits before the base reset runs.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // There is no validation step, so the loading dialog always appears and UpdateData
            // always runs.
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            await UpdateData();
            CrossDialogsService.HideLoading();
        }

        private async Task UpdateData()
        {
            try
            {
                // Null models are not removed here, so every cell's model is written back, in
                // display order.
                var items = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                wraper.Blockade.Items = items;
                bool success = (bool)await _saveGeneralBlocksUseCase.Execute(wraper);

                // The loading dialog is hidden before the result message.
                // ExecuteSaveChangesCommand hides it again after this returns.
                CrossDialogsService.HideLoading();

                if (success)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                }
                else
                {
                    if(_blockCloudIn8kWhenInCloud)
                    {
                            // Keep-alive is stopped before the alert appears. Closing the alert
                            // starts navigation to login, and that navigation is not awaited.
                            _keepAliveService.StopKeepAlive(true);
                            CrossDialogsService.ShowAlert(new AcrAlertConfig()
                            {
                                Title = Translations.TRANSLATIONS[Translations.WARNING],
                                Message = Translations.TRANSLATIONS[Translations.BLOCK_CLOUD_WARNING],
                                OnAction = () => NavigationService.Navigate<LoginViewModel, DetailParameters>(null)
                            });
                    }                                       
                    else
                    {
                        // A false result without the cloud-block flag shows only the generic error
                        // and does not reload.
                        CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                    }
                }
            }
            catch (Exception ex)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                
            }
        }
    }
}
