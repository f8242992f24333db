/*
 * Shows the zone-wide settings of the connected alarm panel as a list of editable cells, checks
 * the entered values against limits that depend on the panel model, and writes them back. Prepare
 * and the reset command both go through ReloadData. ReloadData asks the read use case for a
 * ZonesWrapper, keeps it in _zonesWrapper, flattens its non-null items into a list and wraps each
 * item in a CellViewModel. On save, Validate reads the items back out of CellsVMs. If it passes,
 * UpdateData copies the cells into that same stored wrapper and hands it to the save use case, so
 * the wrapper must have been loaded before any save.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesConfig;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesConfig;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesConfig
{
    public class ZonesConfigViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaced as a whole on each reload through the CellsVMs setter, which raises the change
        /// notification for the view.
        /// </summary>
        private ObservableCollection<CellViewModel> _cellsVMs = new ObservableCollection<CellViewModel>();

        /// <summary>
        /// Wrapper from the last read. UpdateData writes edited items into this same instance and
        /// saves it, so any field it does not overwrite keeps the value that was read.
        /// </summary>
        private ZonesWrapper _zonesWrapper;
        private readonly ICentralService _centralService;
        private ICommand _bottomBarSaveChangesCommand;
        private ICommand _bottomBarResetChangesCommand;

        /// <summary>
        /// Both use cases share the one repository instance created in the constructor.
        /// </summary>
        private readonly UseCase _saveZonesUseCase;
        private readonly UseCase _readZonesUseCase;
        public ICommand SaveChangesCommand
        {
            get
            {
                // Each read of the property builds a new MvxCommand and stores it in the field,
                // and that command runs ExecuteSaveChangesCommand asynchronously.
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand;
            }
        }

        public ICommand ResetChangesCommand
        {
            get
            {
                // Like SaveChangesCommand, each read builds a fresh command, which runs
                // ExecuteResetChangesCommand.
                _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
                return _bottomBarResetChangesCommand;
            }
        }

        public ZonesConfigViewModel()
            : base()
        {
            Title = WordsAndPhrases.Configuracoes;

            // Resolved from the MvvmCross container. Its ConnectedAlarmPanel supplies the model
            // string that validation, loading and saving branch on.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();

            var zonesRepository = new ZonesRepositoryImpl();
            _readZonesUseCase = new ZonesUseCase(zonesRepository);
            _saveZonesUseCase = new SaveZonesUseCase(zonesRepository);

            ShowBottomBar = true;
        }

        /// <summary>
        /// Waits 200 ms, shows the loading dialog and then loads the data.
        /// </summary>
        public override async void Prepare()
        {
            await Task.Delay(200);

            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            try
            {
                await ReloadData();
            }
            catch (System.Exception)
            {
                // On any load exception the dialog is hidden and a load error is shown for 3000
                // ms. The early return skips the second HideLoading below.
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
                return;
            }
            CrossDialogsService.HideLoading();
        }

        private bool Validate()
        {
            // Every check below appends to sbError instead of returning, so all failures are shown
            // together in one error dialog.
            var valid = false;
            var sbError = new System.Text.StringBuilder();

            // Gap header cells are built with a null item in LoadCellVMs, so their null
            // CurrentItemModel values are removed before the key lookups.
            List<Item> model = CellsVMs.Select(i => i.CurrentItemModel).ToList();
            model.RemoveAll(e => e == null);

            var warningsToCancelZone = model.Find(e => e.Key == ItemKeys.ZONES_WARNINGSTOCANCELZONE);
            // Checked only when the item is present, and the value must pass
            // ValidationHelpers.IsValid0at9.
            if (warningsToCancelZone != null && !ValidationHelpers.IsValid0at9(warningsToCancelZone.Value))
            {
                sbError.AppendLine(WordsAndPhrases.NumeroDisparoMenorIgual9);
            }

            int numberSmartZoneTime = 0;
            var smartZoneTime = model.Find(y => y.Key == ItemKeys.ZONES_SMARTZONETIME);
            if (smartZoneTime != null)
            {
                // Text that does not parse leaves numberSmartZoneTime at 0, so empty or
                // non-numeric input is judged as 0 by the range checks below.
                int.TryParse(model.Find(y => y.Key == ItemKeys.ZONES_SMARTZONETIME).Value, out numberSmartZoneTime);
                // The four range checks are independent, and each reports only for its own model
                // group, so a model in none of the groups gets no smart zone time check. For
                // example, 0 passes the first range but fails the 1 to 30, 1 to 255 and 10 to 255
                // ranges for their models, while 40 fails only the 1 to 30 range.
                if (numberSmartZoneTime < 0 || numberSmartZoneTime > 255)
                {
                    if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" || _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                    {
                        sbError.AppendLine(WordsAndPhrases.TempoZonaInteligenteigual0menor255);
                    }
                }
                if (numberSmartZoneTime < 1 || numberSmartZoneTime > 30)
                {
                    if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
                    {
                        sbError.AppendLine(WordsAndPhrases.TempoZonaInteligente4010);
                    }
                    else if (_centralService.ConnectedAlarmPanel.Model == "AMT 2118 EG")
                    {
                        // The shared message text is adapted by replacing its 255 with 30 to match
                        // this model's upper limit.
                        sbError.AppendLine(WordsAndPhrases.IntervaloTempoMaior0Igual255.Replace("255", "30"));
                    }
                }
                if (numberSmartZoneTime < 1 || numberSmartZoneTime > 255)
                {
                    if (_centralService.ConnectedAlarmPanel.Model == "AMT 2018 E3G" || _centralService.ConnectedAlarmPanel.Model == "AMT 2018 E/Smart" || _centralService.ConnectedAlarmPanel.Model == "AMT 1000 Smart")
                    {
                        // The X, Y and Z placeholders in the translated template become the field
                        // name and the bounds 0 and 256, so the accepted range of 1 to 255 is
                        // written as exclusive limits.
                        sbError.AppendLine(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z].Replace("Y", "0").Replace("Z", "256").Replace("X", smartZoneTime.Name));
                    }
                }
                if (numberSmartZoneTime < 10 || numberSmartZoneTime > 255)
                {
                    if (_centralService.ConnectedAlarmPanel.Model == "AMT 2018 E/EG")
                    {
                        sbError.AppendLine(WordsAndPhrases.TempoZonaInteligente);
                    }
                    else if (_centralService.ConnectedAlarmPanel.Model == "AMT 1016 NET")
                    {
                        sbError.AppendLine(WordsAndPhrases.TempoZonaInteligente);
                    }
                }
            }

            // Depending on the model, the league entry item may carry any of four keys. Only the
            // first matching item in cell order is checked.
            var zoneLeagueEntry = model.Find(y => y.Key == ItemKeys.ZONES_ZONELEAGUEENTRY || y.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_1000 || y.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_2018 || y.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_8000);
            if (zoneLeagueEntry != null)
            {
                // Text that is not an integer goes to the else branch and is reported as an empty
                // field.
                if (int.TryParse(zoneLeagueEntry.Value, out int zoneLeagueEntryValue))
                {
                    // A negative value is reported for every model, in addition to any upper-limit
                    // message below.
                    if (zoneLeagueEntryValue < 0)
                    {
                        sbError.AppendLine(Translations.TRANSLATIONS[Translations.FIELD_X_CANNOT_BE_LOWER_THAN_Y].Replace("X", zoneLeagueEntry.Name).Replace("Y", "0"));
                    }
                    // The upper limit depends on the model: 64 for panels flagged IsAmt8000 and
                    // for one other model, 48 for two models, and 24 for one model and for every
                    // model not listed.
                    if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                    {
                        if (zoneLeagueEntryValue > 64)
                        {
                            sbError.AppendLine(WordsAndPhrases.EntradaLigaMenorIgual1a64);
                        }
                    }
                    else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G"))
                    {
                        if (zoneLeagueEntryValue > 24)
                        {
                            sbError.AppendLine(WordsAndPhrases.EntradaLigaMenorIgual1a64.Replace("64", "24"));
                        }
                    }
                    else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                    {
                        if (zoneLeagueEntryValue > 64)
                        {
                            sbError.AppendLine(WordsAndPhrases.EntradaLigaMenorIgual1a64);
                        }
                    }
                    else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                    {
                        if (zoneLeagueEntryValue > 48)
                        {
                            sbError.AppendLine(WordsAndPhrases.EntradaLigaMenorIgual1a64.Replace("64", "48"));
                        }
                        // One model also rejects 13 to 24. A value of 20 passes its limit of 48
                        // but fails here, while 12 and 25 are accepted.
                        if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") && (zoneLeagueEntryValue > 12 && zoneLeagueEntryValue < 25))
                        {
                            sbError.AppendLine(Translations.TRANSLATIONS[Translations.FIELD_X_CANNOT_BE_BETWEEN_Y_AND_Z].Replace("Z", "24").Replace("X", zoneLeagueEntry.Name).Replace("Y", "12"));
                        }
                    }
                    else
                    {
                        if (zoneLeagueEntryValue > 24)
                        {
                            sbError.AppendLine(WordsAndPhrases.EntradaLigaMenorIgual1a64.Replace("64", "24"));
                        }
                    }
                }
                else
                {
                    sbError.AppendLine(Translations.TRANSLATIONS[Translations.FIELD_X_CANNOT_BE_EMPTY].Replace("X", zoneLeagueEntry.Name));
                }
            }

            var openDoorTime = model.Find(y => y.Key == ItemKeys.OPENED_DOOR_TIME);
            // Non-numeric open door time is not reported. Only numeric text is parsed, and it must
            // lie in 0 to 999, with the message built from the bounds 0 and 1000.
            if (openDoorTime != null && ValidationHelpers.IsNumeric(openDoorTime.Value))
            {
                var numbeopenDoor = int.Parse(openDoorTime.Value);
                if (numbeopenDoor < 0 || numbeopenDoor > 999)
                {
                    sbError.AppendLine(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z].Replace("X", openDoorTime.Name).Replace("Y", "0").Replace("Z", "1000"));
                }
            }

            // Errors stay visible for 3000 ms, and the method returns true only when no check
            // added any text.
            if (sbError.Length > 0)
            {
                CrossDialogsService.ShowError(sbError.ToString(), 3000);
            }
            else
            {
                valid = true;
            }

            return valid;
        }

        public ObservableCollection<CellViewModel> CellsVMs
        {
            get
            {
                return _cellsVMs;
            }
            set
            {
                _cellsVMs = value;
                RaisePropertyChanged(() => CellsVMs);
            }
        }

        /// <summary>
        /// Builds one cell per loaded item in the order LoadData produced. A gap header cell with a
        /// null item is inserted before each league entry item.
        /// </summary>
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();

            var model = await LoadData();

            foreach (Item i in model)
            {
                if (i.Key == ItemKeys.ZONES_ZONELEAGUEENTRY || i.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_1000 || i.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_2018 || i.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_8000)
                {
                    cells.Add(new CellViewModel(null) { CellIsGap = true, CellDisplayText = WordsAndPhrases.EntradaLiga });
                }

                // The kind of cell follows the item's TargetType: flags and radio buttons get a
                // toggle command, and every other type gets a plain cell.
                if (i.TargetType == ItemType.Flag)
                {
                    cells.Add(new CellViewModel(i)
                    {
                        CellDisplayText = i.Name,
                        ItemCommand = new MvxCommand<CellViewModel>(cell =>
                        {
                            // Values are kept as the strings "true" and "false". Anything other
                            // than "true", including null, toggles to "true".
                            cell.ItemValue = (cell.ItemValue == "true") ? "false" : "true";
                        })
                    });
                }
                else if (i.TargetType == ItemType.RadioButton)
                {
                    cells.Add(new CellViewModel(i)
                    {
                        CellDisplayText = i.Name,
                        ItemCommand = new MvxCommand<CellViewModel>(cell =>
                        {
                            // CheckRadioButton is applied to the cells list before the tapped
                            // cell's value is toggled.
                            cells = CheckRadioButton(cells);
                            cell.ItemValue = (cell.ItemValue == "true") ? "false" : "true";
                        })
                    });
                }
                else
                {
                    cells.Add(new CellViewModel(i) { CellDisplayText = i.Name });
                }
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        /// <summary>
        /// Reads the wrapper, keeps it in _zonesWrapper for UpdateData, and flattens its properties
        /// into a fixed display order. The order runs: smart zone time, warnings, automatic
        /// cancelling, timed zones, open door time, the zone and partition A to D league entries,
        /// the extra partitions, then the ATV and DTV entries.
        /// </summary>
        private async Task<List<Item>> LoadData()
        {
            var data = await _readZonesUseCase.Execute(null);
            // A direct cast, so a result of another type throws InvalidCastException, which
            // Prepare catches.
            _zonesWrapper = (ZonesWrapper)data;

            var modelItemsList = new List<Item>();

            if (_zonesWrapper.SmartZoneTime != null)
            {
                modelItemsList.Add(_zonesWrapper.SmartZoneTime);
            }
            if (_zonesWrapper.WarningsToCancelZone != null)
            {
                modelItemsList.Add(_zonesWrapper.WarningsToCancelZone);
            }
            if (_zonesWrapper.AutomaticCancellingByZoneOpening != null)
            {
                modelItemsList.Add(_zonesWrapper.AutomaticCancellingByZoneOpening);
            }
            if (_zonesWrapper.TimeredZonesOpenedActivation != null)
            {
                modelItemsList.Add(_zonesWrapper.TimeredZonesOpenedActivation);
            }
            if (_zonesWrapper.OpenedDoorTime != null)
            {
                modelItemsList.Add(_zonesWrapper.OpenedDoorTime);
            }
            if (_zonesWrapper.ZoneLeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.ZoneLeagueEntry);
            }
            if (_zonesWrapper.PartitionALeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.PartitionALeagueEntry);
            }
            if (_zonesWrapper.PartitionBLeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.PartitionBLeagueEntry);
            }
            if (_zonesWrapper.PartitionCLeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.PartitionCLeagueEntry);
            }
            if (_zonesWrapper.PartitionDLeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.PartitionDLeagueEntry);
            }
            // For the three model strings listed, the partition E to P entries are appended here,
            // between the partition D entry and the ATV entry.
            if (_centralService.ConnectedAlarmPanel.Model == "AMT 8000" || _centralService.ConnectedAlarmPanel.Model == "AMT 8000 LITE" || _centralService.ConnectedAlarmPanel.Model == "AMT 8000 PRO")
            {
                modelItemsList.Add(_zonesWrapper.PartitionELeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionFLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionGLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionHLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionILeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionJLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionKLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionLLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionMLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionNLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionOLeagueEntry);
                modelItemsList.Add(_zonesWrapper.PartitionPLeagueEntry);
            }
            if (_zonesWrapper.AtvLeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.AtvLeagueEntry);
            }
            if (_zonesWrapper.DtvLeagueEntry != null)
            {
                modelItemsList.Add(_zonesWrapper.DtvLeagueEntry);
            }

            return modelItemsList;
        }

        /// <summary>
        /// Resets the title and replaces the whole cell collection, which discards any unsaved
        /// edits held in the old cells.
        /// </summary>
        private async Task ReloadData()
        {
            Title = WordsAndPhrases.Configuracoes;
            CellsVMs = await LoadCellVMs();
        }

        public override async Task ExecuteResetChangesCommand()
        {
            // Reloads the data first, then runs the base reset behaviour.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // When validation fails, nothing is saved and no loading dialog appears, because
            // Validate has already shown the errors.
            if (Validate())
            {
                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                await UpdateData();
                // UpdateData hides the dialog itself before showing its result, so this call runs
                // after the result message has appeared.
                CrossDialogsService.HideLoading();
            }
        }

        private async Task UpdateData()
        {
            try
            {
                // Edits are read back by key from the cells' current items, with the null gap
                // items removed first.
                var cells = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                cells.RemoveAll(e => e == null);

                // Find returns null for a missing key, so these two wrapper fields become null
                // when no cell carries them.
                _zonesWrapper.WarningsToCancelZone = cells.Find(x => x.Key == ItemKeys.ZONES_WARNINGSTOCANCELZONE);
                _zonesWrapper.SmartZoneTime = cells.Find(x => x.Key == ItemKeys.ZONES_SMARTZONETIME);

                // Which further fields are copied depends on the model. Fields skipped here keep
                // the values from the last read.
                if (_centralService.ConnectedAlarmPanel.Model != "ANM 24 NET" && _centralService.ConnectedAlarmPanel.Model != "ANM 24 NET - G2")
                {
                    _zonesWrapper.AutomaticCancellingByZoneOpening = cells.Find(x => x.Key == ItemKeys.ZONES_AUTOMATICCANCELLINGBYZONEOPENING);
                }
               
                if (_centralService.ConnectedAlarmPanel.Model == "AMT 1016 NET" || _centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart" || _centralService.ConnectedAlarmPanel.Model == "AMT 2016 E3G" || _centralService.ConnectedAlarmPanel.Model == "AMT 2018 E3G" || _centralService.ConnectedAlarmPanel.Model == "AMT 2018 E/Smart" || _centralService.ConnectedAlarmPanel.Model == "AMT 1000 Smart")
                {
                    _zonesWrapper.ZoneLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_ZONELEAGUEENTRY || x.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_1000 || x.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_2018 || x.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_8000);

                    // One model in this group does not take its partition A and B entries from the
                    // cells.
                    if (_centralService.ConnectedAlarmPanel.Model != "AMT 1000 Smart")
                    {
                        _zonesWrapper.PartitionALeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_PARTITIONALEAGUEENTRY);
                        _zonesWrapper.PartitionBLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_PARTITIONBLEAGUEENTRY);
                    }


                    if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
                    {
                        _zonesWrapper.PartitionCLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_PARTITIONCLEAGUEENTRY);
                        _zonesWrapper.PartitionDLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_PARTITIONDLEAGUEENTRY);
                        _zonesWrapper.AtvLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_ATVLEAGUEENTRY);
                        _zonesWrapper.DtvLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_DTVLEAGUEENTRY);
                    }
                    else if (_centralService.ConnectedAlarmPanel.Model == "AMT 2018 E/Smart" || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                    {
                        _zonesWrapper.TimeredZonesOpenedActivation = cells.Find(x => x.Key == ItemKeys.TIMERED_ZONES_OPENED_ACTIVATION);
                        _zonesWrapper.AtvLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_ATVLEAGUEENTRY);
                        _zonesWrapper.DtvLeagueEntry = cells.Find(x => x.Key == ItemKeys.ZONES_DTVLEAGUEENTRY);
                    }
                }

                // The save use case result is cast to bool. A false result shows an error and
                // reloads the data, replacing the edited cells.
                var saved = (bool)await _saveZonesUseCase.Execute(_zonesWrapper);
                CrossDialogsService.HideLoading();
                if (saved)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                    await ReloadData();
                }
            }
            catch
            {
                // Any exception, including a failed cast, hides the dialog and shows the same save
                // error without reloading.
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
    }
}
