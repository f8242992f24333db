/*
 * Shows one editable group of cells for each GPRS SIM entity returned by a read use case, and
 * writes the edited values back through a save use case that shares the same repository. Prepare
 * loads the entity list into _gprsEntities, and LoadCellVMs turns each entity into a header cell
 * and an enable toggle. Only enabled entities also get APN, login, password and PIN cells, whose
 * Item.Id holds the entity's list index. Flipping a toggle copies typed text back into the
 * entities before rebuilding the cells, so unsaved edits survive the rebuild. Saving matches cells
 * to entities by key and order, submits the whole list, and reloads only when the save fails.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsFourGCommunicator;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsFourGCommunicator;
using Amt2k.Core.DotnetStandard.Properties;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Amt2k.Core.DotnetStandard.Presentation.Gprs.FourGCommunicatorGprs
{
    public class FourGCommunicatorGprsViewModel : BaseViewModel
    {
        /// <summary>
        /// Both label fields are static, so every instance shares them, and each constructor call
        /// overwrites them through readData.
        /// </summary>
        private static string _salvarLabel;
        private static string _descartarAlteracoes;
		
        /// <summary>
        /// The position of an entity in this list is the value stored as the Id of its text items,
        /// and the toggle handler parses that Id back to find the entity.
        /// </summary>
        private List<GprsEntity> _gprsEntities = new List<GprsEntity>();
        private UseCase _readGprsDataUseCase;
        private UseCase _saveGprsDataUseCase;

        private ICommand _bottomBarSaveChangesCommand = default(ICommand);
        public ICommand SaveChangesCommand
        {
            get
            {
                // Each read of this property builds a new MvxCommand, and the field keeps only the
                // most recent one.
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

        public FourGCommunicatorGprsViewModel()
        {
            Title = WordsAndPhrases.GprsView;

            // Both use cases get the same repository instance, so reads and saves go through one
            // object.
            IGprsFourGCommunicatorRepository repositoryImpl = new GprsFourGCommunicatorRepositoryImpl();
            _readGprsDataUseCase = new ReadGprsFourGCommunicatorUseCase(repositoryImpl);
            _saveGprsDataUseCase = new SaveGprsFourGCommunicatorUseCase(repositoryImpl);

            ShowBottomBar = true;

            readData();
        }

        public static void readData()
        {
            _salvarLabel = Words.AMT2K_CORE_SALVAR;
            _descartarAlteracoes = Words.AMT2K_CORE_DESCARTAR_ALTERACOES;
        }

        public static string SalvarLabel
        {
            get { return _salvarLabel; }
            set { _salvarLabel = value; }
        }

        public static string DescartarAlteracoesLabel
        {
            get { return _descartarAlteracoes; }
            set { _descartarAlteracoes = value; }
        }

        /// <summary>
        /// Waits 200 ms before showing the loading dialog. ReloadData swallows its own exceptions,
        /// so HideLoading is still reached when loading fails.
        /// </summary>
        public async override void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await ReloadData();
            CrossDialogsService.HideLoading();
        }

        private bool Validate()
        {
            bool isValid = false;

            StringBuilder builder = new StringBuilder();

            return isValid;
        }

        /// <summary>
        /// Rebuilds the cells from the entities already held in memory, without reading the
        /// repository again. The toggle handler uses it after changing an entity.
        /// </summary>
        private async void ReloadCells()
        {
            CellsVMs = await LoadCellVMs();
        }

        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            for (int i = 0; i < _gprsEntities.Count; i++)
            {
                // A for loop shares one variable across all iterations, so the toggle lambda
                // captures this per-iteration copy; capturing i would give every toggle the final
                // count.
                int index = i;

                // Header cell joins the translated label with a 1-based number, so entity 0 is
                // shown with a 1 appended.
                cells.Add(new CellViewModel
                {
                    CellIsGap = true,
                    CellDisplayText = Translations.TRANSLATIONS[Translations.SIM_CARD] + (i + 1).ToString(),
                });

                // The toggle item has no Id, and its value is bool.ToString(), "True" or "False",
                // which Convert.ToBoolean reads back.
                var itemSimCardActive = new Item
                {
                    TargetType = ItemType.Toggle,
                    Key = ItemKeys.SIMCARD_ACTIVE,
                    Value = _gprsEntities[i].Enabled.ToString()
                };

                cells.Add(new CellViewModel(itemSimCardActive)
                {
                    CellDisplayText = Translations.TRANSLATIONS[Translations.ENABLE_SIM_CARD],
                    CellIsDescription = false,
                    ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                    {
                        bool toggleValue = !Convert.ToBoolean(cell.ItemValue);

                        cell.ItemValue = toggleValue.ToString();

                        // The toggle item has no Id, but its key matches none of these four, so
                        // int.Parse is never reached for it. Each text value is written to the
                        // entity its Id points to.
                        foreach (var model in CellsVMs.Select(c => c.CurrentItemModel).Where(m => m != null))
                        {
                            if (model.Key == ItemKeys.SIMCARD_APN) _gprsEntities[int.Parse(model.Id)].UpdateApn(model.Value);
                            else if (model.Key == ItemKeys.APP_ACCESS) _gprsEntities[int.Parse(model.Id)].UpdateLogin(model.Value);
                            else if (model.Key == ItemKeys.PASSWORD) _gprsEntities[int.Parse(model.Id)].UpdatePassword(model.Value);
                            else if (model.Key == ItemKeys.SIMCARD_PIN) _gprsEntities[int.Parse(model.Id)].UpdatePin(model.Value);
                        }

                        _gprsEntities[index].UpdateIsEnabled(toggleValue);

                        ReloadCells();
                    }),
                });

                // A disabled SIM gets only its header and toggle, so the text cells exist only for
                // enabled entities, in entity order.
                if (_gprsEntities[i].Enabled)
                {
                    var itemApn = new Item
                    {
                        Id = i.ToString(),
                        TargetType = ItemType.Text,
                        Key = ItemKeys.SIMCARD_APN,
                        Value = _gprsEntities[i].Apn
                    };

                    cells.Add(new CellViewModel(itemApn)
                    {
                        CellDisplayText = itemApn.Name,
                        CellIsDescription = false
                    });

                    var itemLogin = new Item
                    {
                        Id = i.ToString(),
                        TargetType = ItemType.Text,
                        Key = ItemKeys.APP_ACCESS,
                        Value = _gprsEntities[i].Login
                    };

                    cells.Add(new CellViewModel(itemLogin)
                    {
                        CellDisplayText = "Login",
                        CellIsDescription = false
                    });

                    var itemPassword = new Item
                    {
                        Id = i.ToString(),
                        TargetType = ItemType.Password,
                        Key = ItemKeys.PASSWORD,
                        Value = _gprsEntities[i].Password
                    };

                    // The password cell carries a visibility icon and a textPassword input type
                    // for the view.
                    cells.Add(new CellViewModel(itemPassword)
                    {
                        CellDisplayText = itemPassword.Name,
                        DrawablePath = "@drawable/visibility_48px",
                        TargetType = "textPassword",
                        CellIsDescription = false
                    });

                    var itemPin = new Item
                    {
                        Id = i.ToString(),
                        TargetType = ItemType.Number,
                        Key = ItemKeys.SIMCARD_PIN,
                        Value = _gprsEntities[i].Pin
                    };

                    cells.Add(new CellViewModel(itemPin)
                    {
                        CellDisplayText = itemPin.Name,
                        CellIsDescription = false
                    });
                }
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        private async Task<List<GprsEntity>> LoadData()
        {
            var response = await _readGprsDataUseCase.Execute(null);

            // A result of any other type throws InvalidCastException, which ReloadData catches.
            _gprsEntities = (List<GprsEntity>)response;

            return _gprsEntities;
        }

        /// <summary>
        /// Any exception is swallowed. If the cast fails, the previous entities and cells remain;
        /// if cell building fails, the entities are already replaced but the old cells stay on
        /// screen.
        /// </summary>
        private async Task ReloadData()
        {
            try
            {
                _gprsEntities = await LoadData();

                CellsVMs = await LoadCellVMs();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Discards unsaved edits by reading the repository again before the base reset runs.
        /// </summary>
        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // UpdateData hides the loading dialog itself before showing its result, and it is
            // hidden again here.
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);

            await UpdateData();

            CrossDialogsService.HideLoading();
        }

        private async Task UpdateData()
        {
            try
            {
                // Null models are dropped, so only item-backed cells are matched by key below.
                var models = CellsVMs.Select(i => i.CurrentItemModel).ToList();

                models.RemoveAll(e => e == null);

                // Counts enabled entities seen so far, because text cells exist only for those.
                // With entities [enabled, disabled, enabled] there are two APN items, and the
                // third entity takes apn[1].
                var index = 0;

                for (int i = 0; i < _gprsEntities.Count; i++)
                {
                    // There is one toggle per entity, in entity order, so the i-th toggle item
                    // belongs to entity i.
                    var enabled = models.Where(e => e.Key == ItemKeys.SIMCARD_ACTIVE).ToList();
                    _gprsEntities[i].UpdateIsEnabled(Convert.ToBoolean(enabled[i].Value));

                    if (_gprsEntities[i].Enabled)
                    {
                        var apn = models.Where(e => e.Key == ItemKeys.SIMCARD_APN).ToList();
                        _gprsEntities[i].UpdateApn(apn[index].Value);

                        var login = models.Where(e => e.Key == ItemKeys.APP_ACCESS).ToList();
                        _gprsEntities[i].UpdateLogin(login[index].Value);

                        var pass = models.Where(e => e.Key == ItemKeys.PASSWORD).ToList();
                        _gprsEntities[i].UpdatePassword(pass[index].Value);

                        var pin = models.Where(e => e.Key == ItemKeys.SIMCARD_PIN).ToList();
                        _gprsEntities[i].UpdatePin(pin[index].Value);

                        index++;
                    }
                }

                // Save entities
                var operationSuccessful = (bool)await _saveGprsDataUseCase.Execute(_gprsEntities);

                CrossDialogsService.HideLoading();

                // On success the method returns early, keeping the current cells without
                // reloading.
                if (operationSuccessful)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                    return;
                }

                // On failure the error is shown and the data is read again, so unsaved edits are
                // dropped.
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);

                // reload data
                await ReloadData();
            }
            catch (Exception ex)
            {
                // Shows the exception text. This path skips the reload, so the edited cells
                // remain.
                CrossDialogsService.ShowError(ex.Message, 3000);
            }
        }
    }
}
