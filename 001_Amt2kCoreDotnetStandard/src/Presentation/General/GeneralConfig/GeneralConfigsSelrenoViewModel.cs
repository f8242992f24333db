/*
 * Builds an editable list of configuration cells for the connected alarm panel, checks the user's
 * edits and writes them back for saving. Initialize calls the load use case, LoadData flattens
 * chosen groups of the result into one item list with header markers, and LoadCellVMs turns that
 * list into cell view models, adding a timezone radio group and, once unhidden, a firmware
 * repository radio group. The wrapper field is the shared state: each load replaces it, and
 * UpdateData copies edited cell values back into it, by key or by list position, before passing it
 * to the save use case. Validate must pass before any value is copied. The _hideRows flag, cleared
 * through a confirmation dialog, decides whether the next rebuild includes the repository rows.
 */
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralConfig;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Services;

namespace Amt2k.Core.DotnetStandard.Presentation.General.GeneralConfig
{
    public class GeneralConfigsSelrenoViewModel : BaseViewModel
    {
        #region attributes

        /// <summary>
        /// Use case that fetches the configuration; LoadData casts its Execute result to
        /// GeneralWrapper.
        /// </summary>
        UseCase _selrenoGeneralConfigUseCase;
        UseCase _selrenoSaveGeneralConfigUseCase;
        /// <summary>
        /// Most recently loaded configuration. UpdateData edits it in place and sends it to the
        /// save use case, so Initialize must have run before a save.
        /// </summary>
        GeneralWrapper wrapper;
        ICentralService _centralService;
        /// <summary>
        /// Message from the first rule that fails in Validate; UpdateData shows it in an error
        /// dialog.
        /// </summary>
        string _error = "";
        /// <summary>
        /// While true, LoadCellVMs leaves out the firmware repository group; ShowTitleClicksConfirm
        /// sets it to false.
        /// </summary>
        private bool _hideRows = true;
        #endregion

        #region commands
        private ICommand _cellCommand;
        public ICommand CellCommand
        {
            // Built on first access and reused on every later access.
            get { return _cellCommand = _cellCommand ?? new MvxCommand<CellViewModel>(ExecuteCellCommand); }
        }
        private ICommand _bottomBarSaveChangesCommand;

        public ICommand SaveChangesCommand
        {
            get
            {
                // Wraps the async save so a bound view can run it as a plain command.
                this._bottomBarSaveChangesCommand = new MvxCommand(async () => await this.ExecuteSaveChangesCommand());
                return this._bottomBarSaveChangesCommand;
            }
        }
        private ICommand _bottomBarResetChangesCommand;

        public ICommand ResetChangesCommand
        {
            get
            {
                this._bottomBarResetChangesCommand = new MvxCommand(async () => await this.ExecuteResetChangesCommand());
                return this._bottomBarResetChangesCommand;
            }
        }
        #endregion

        #region ctor
        public GeneralConfigsSelrenoViewModel()
        {
            Title = WordsAndPhrases.ConfigGeneralViewModelTitle;
            // Both use cases below are given the same repository instance.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            GeneralConfigRepository _generalConfigRepository = new GeneralConfigRepository();
            _selrenoGeneralConfigUseCase = new GeneralConfigUseCase(_generalConfigRepository);
            _selrenoSaveGeneralConfigUseCase = new SaveGenralConfigUseCase(_generalConfigRepository);
            ShowBottomBar = true;
        }
        #endregion

        #region private methods

        public override async Task Initialize()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // Replaces the whole collection instead of editing it, so the view rebinds to new
            // cells.
            CellsVMs = await LoadCellVMs();
            CrossDialogsService.HideLoading();
        }


        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            List<Item> mainItens = await LoadData();
            foreach (Item item in mainItens)
            {
                // An Id of "-1" marks a section header added by LoadData. It becomes a gap cell
                // with no model item, which is why later code removes null CurrentItemModel
                // entries.
                if (item.Id == (-1).ToString())
                {
                    cells.Add(new CellViewModel(null, null, null) { CellIsGap = true, CellDisplayText = item.Name });
                }
                else
                {
                    // Toggle values are stored as text. Convert.ToBoolean parses the current
                    // value, the result is negated, and bool.ToString writes "True" or "False", so
                    // "False" becomes "True".
                    if (item.TargetType == ItemType.Toggle)
                    {
                        cells.Add(new CellViewModel(item, null, null)
                        {
                            CellDisplayText = item.Name,
                            ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                            {
                                cell.ItemValue = (!Convert.ToBoolean(cell.ItemValue)).ToString();
                            })
                        });
                    }
                    else if (item.TargetType != ItemType.RadioButton)
                    {
                        cells.Add(new CellViewModel(item, null, null) { CellDisplayText = item.Name });
                    }
                }
            }

            List<CellViewModel> timezoneCells = new List<CellViewModel>();
            // One radio cell per option in SelrenoOptions. Each cell takes the option's Id, and
            // its Value is "true" only when that Id equals the Value of the enabled TIMEZONE item;
            // if that item holds "3", only the option with Id "3" starts checked. The first lookup
            // may return the disabled header item that LoadData adds with the same key, but only
            // its Key is read. The IsEnabled test in the second lookup skips that header.
            foreach (RadioOption options in RadioOption.SelrenoOptions)
            {
                Item timezoneItem = new Item()
                {
                    Id = options.Id,
                    Key = mainItens.Find(e => e.Key == ItemKeys.TIMEZONE).Key,
                    Value = options.Id == mainItens.Find(e => e.IsEnabled && e.Key == ItemKeys.TIMEZONE).Value ? "true" : "false",
                    TargetType = ItemType.RadioButton
                };
                timezoneCells.Add(new CellViewModel(timezoneItem, null, null)
                {
                    CellDisplayText = options.Name,
                    ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                    {
                        // CheckRadioButton is applied to the whole group first. The tapped cell's
                        // value is then flipped between the lowercase strings "true" and "false".
                        timezoneCells = CheckRadioButton(timezoneCells);

                        cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                    })
                });
            }
            cells.AddRange(timezoneCells);

            // The repository group is added only after the user has accepted the dialog in
            // ShowTitleClicksConfirm.
            if (!_hideRows)
            {
                cells.Add(new CellViewModel(null, null, null) { CellIsGap = true, CellDisplayText = Translations.TRANSLATIONS[Translations.FIRMWARE_UPDATE_REPOSITORY] });
                List<CellViewModel> supportedReposCells = new List<CellViewModel>();
                foreach (RadioOption options in RadioOption.SupportedFirmwareRepos)
                {
                    // Reads the last entry of mainItens, which LoadData fills with the
                    // FIRMWARE_REPO lookup. An option is checked when its Id equals that item's Id
                    // (not its Value), and the result is written as "True" or "False".
                    Item supportedRepo = new Item
                    {
                        Id = options.Id,
                        Key = mainItens[mainItens.Count - 1].Key,
                        Value = (options.Id == mainItens[mainItens.Count - 1].Id).ToString(),
                        TargetType = ItemType.RadioButton
                    };
                    supportedReposCells.Add(new CellViewModel(supportedRepo, null, null)
                    {
                        CellDisplayText = options.Name,
                        ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                        {
                            supportedReposCells = CheckRadioButton(supportedReposCells);
                            cell.ItemValue = (!Convert.ToBoolean(cell.ItemValue)).ToString();
                        })
                    });
                }
                cells.AddRange(supportedReposCells);
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        private async Task<List<Item>> LoadData()
        {
            // Passes null as the use-case argument. The cast uses "as", so a result of any other
            // type leaves wrapper null.
            object result = await _selrenoGeneralConfigUseCase.Execute(null);
            wrapper = result as GeneralWrapper;

            // Order matters here: UpdateData takes the timing items by fixed positions in the cell
            // list, so adding, removing or reordering entries ahead of the timing block shifts the
            // ranges it reads.
            List<Item> items = new List<Item>();

            // For this one model string the communicator name item leads the list; for every other
            // model the fence name item does. First throws if the key is absent.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
            {
                items.Add(wrapper.GeneralConfig.Items.Where(e => e.Key == ItemKeys.COMMUNICATOR_NAME).First());
            }
            else
            {
                items.Add(wrapper.GeneralConfig.Items.Where(e => e.Key == ItemKeys.FENCE_NAME).First());
            }
            var generalConfigSixDigitsPassword = wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD);
            if (generalConfigSixDigitsPassword != null)
            {
                items.Add(generalConfigSixDigitsPassword);
            }
            var remoteConfigurationPassword = wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.PASSWORD_REMOTECONFIGURATION);
            if (remoteConfigurationPassword != null)
            {
                items.Add(remoteConfigurationPassword);
            }

            // Fails items are shown for every model except the one checked above.
            if (!_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
            {
                items.AddRange(wrapper.Fails.Items);
            }

            var realTimeReport = wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATION_REALTIMEREPORT);
            if (realTimeReport != null)
            {
                items.Add(realTimeReport);
            }
            var enableGlobalCallazoServer = wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLE_GLOBAL_CALLAZO_SERVER);
            if (enableGlobalCallazoServer != null)
            {
                items.Add(enableGlobalCallazoServer);
            }
            #region timings
            // Header marker with Id "-1". LoadCellVMs turns it into a gap cell whose text is the
            // item's Name, which is not set here.
            items.Add(new Item() { Id = (-1).ToString(), Key = ItemKeys.TIMINGS, IsEnabled = false, TargetType = ItemType.DisplayText });
            items.AddRange(wrapper.Timing.Items);
            #endregion
            #region timezone
            items.Add(new Item() { Id = (-1).ToString(), Key = ItemKeys.TIMEZONE, IsEnabled = false, TargetType = ItemType.DisplayText });
            items.AddRange(wrapper.TimezoneConfiguration);
            #endregion
            #region firmware repo
            // Always appended last, even when Find returns null, because LoadCellVMs reads the
            // repository item from the last index.
            items.Add(wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.FIRMWARE_REPO));
            #endregion
            return items;
        }
        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }
        #endregion

        #region execute commands
        /// <summary>
        /// Reloads from the use case, dropping unsaved edits, before the base reset runs.
        /// </summary>
        public override async Task ExecuteResetChangesCommand()
        {
            await this.ReloadData();
            await base.ExecuteResetChangesCommand();
        }
        public async Task ExecuteSaveChangesCommand()
        {
            // Hides any loading dialog already open before showing the saving one.
            CrossDialogsService.HideLoading();
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);

            await UpdateData();

            CrossDialogsService.HideLoading();
        }
        private async Task<bool> Validate()
        {
            // Gap cells carry no model, so their null entries are removed before the key lookups.
            List<Item> items = CellsVMs.Select(e => e.CurrentItemModel).ToList();
            items.RemoveAll(a => a == null);
            Item item = items.Find(e => e.Key.Equals(ItemKeys.FENCE_NAME));
            if (item != null && item.Value.Length > 16)
            {
                _error = Translations.TRANSLATIONS[Translations.PANEL_NAME_RANGE] + " 0 - 16 " +
               Translations.TRANSLATIONS[Translations.CHARACTERS];
                return false;
            }
            item = items.Find(e => e.Key.Equals(ItemKeys.PASSWORD_REMOTECONFIGURATION));
            if (item != null)
            {
                // The remote configuration password may be at most 6 characters long. The message
                // template has its X, Y and Z placeholders replaced with the item name, 0 and 7.
                if (item.Value.Length > 6 || item.Value.Length < 0)
                {
                    _error = (Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z])
                        .Replace("X", item.Name)
                        .Replace("Y", "0")
                        .Replace("Z", "7");
                    return false;
                }
            }

            item = items.Find(e => e.Key.Equals(ItemKeys.FAILD_PULSES));
            if (item != null)
            {
                // Accepted values are 3 to 240 inclusive. int.Parse throws on text that is not a
                // number, and the catch in UpdateData handles that.
                if (int.Parse(item.Value) < 3 || int.Parse(item.Value) > 240)
                {
                    _error = Translations.TRANSLATIONS[Translations.FAILED_PULSES_RANGE] + " 3 - 32";
                    return false;
                }
            }

            item = items.Find(e => e.Key.Equals(ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME));
            if (item != null)
            {
                if (int.Parse(item.Value) < 0 || int.Parse(item.Value) > 240)
                {
                    _error = Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION_INACTIVITY_RANGE] + " 0 - 240";
                    return false;
                }
            }

            item = items.Find(e => e.Key.Equals(ItemKeys.AUTO_ACTIVATION_DISARM));
            // Zero is accepted and skips the range check, a positive value must be 10 to 240, and
            // a negative value is rejected. For example 0 and 240 pass, while 5 and -1 fail.
            if (item != null && int.Parse(item.Value) > 0)
            {
                if (int.Parse(item.Value) < 10 || int.Parse(item.Value) > 240)
                {
                    _error = Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION_DISARM_RANGE] + " 10-240";
                    return false;
                }
            }
            else if (item != null && int.Parse(item.Value) < 0)
            {
                _error = Translations.TRANSLATIONS[Translations.AUTO_ACTIVATION_DISARM_RANGE] + " 0-240";
                return false;
            }

            // Entry time, exit time and smart zone time each accept 0 to 255.
            item = items.Find(e => e.Key.Equals(ItemKeys.TIMING_ENTRYTIME));
            if (item != null)
            {
                if (int.Parse(item.Value) < 0 || int.Parse(item.Value) > 255)
                {
                    _error = Translations.TRANSLATIONS[Translations.ENTRANCE_TIME_RANGE] + " 0-255";
                    return false;
                }
            }

            item = items.Find(e => e.Key.Equals(ItemKeys.TIMING_EXITTIME));
            if (item != null)
            {
                if (int.Parse(item.Value) < 0 || int.Parse(item.Value) > 255)
                {
                    _error = Translations.TRANSLATIONS[Translations.EXIT_TIME_RANGE] + " 0-255";
                    return false;
                }
            }

            item = items.Find(e => e.Key.Equals(ItemKeys.SMART_ZONE_TIME));
            if (item != null)
            {
                if (int.Parse(item.Value) < 0 || int.Parse(item.Value) > 255)
                {
                    _error = Translations.TRANSLATIONS[Translations.SMART_TIME_RANGE] + " 0-255";
                    return false;
                }
            }

            // Siren time accepts 4 to 240.
            item = items.Find(e => e.Key.Equals(ItemKeys.SIREN_TIME));
            if (item != null)
            {
                if (int.Parse(item.Value) < 4 || int.Parse(item.Value) > 240)
                {
                    _error = Translations.TRANSLATIONS[Translations.SIREN_TIME_RANGE] + " 4-240";
                    return false;
                }
            }

            return true;
        }
        private async Task UpdateData()
        {
            try
            {
                #region UI items -> model items
                // Validation runs before anything in wrapper changes, so a failed rule leaves the
                // loaded configuration untouched.
                if (!await Validate())
                {
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(_error, 3000);
                    return;
                }
                List<Item> items = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                items.RemoveAll(e => e == null);

                // Accents are stripped from the cell model and the same text is stored in the
                // wrapper.
                Item fenceNameItem = items.Find(x => x != null && x.Key == ItemKeys.FENCE_NAME);
                if (fenceNameItem != null)
                {
                    fenceNameItem.Value = Formatters.RemoveAccents(fenceNameItem.Value);
                    wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.FENCE_NAME).Value = fenceNameItem.Value;
                }

                Item communicatorNameItem = items.Find(x => x != null && x.Key == ItemKeys.COMMUNICATOR_NAME);
                if (communicatorNameItem != null)
                {
                    communicatorNameItem.Value = Formatters.RemoveAccents(communicatorNameItem.Value);
                    wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATOR_NAME).Value = communicatorNameItem.Value;
                }

                Item generalConfigSixDigitsPassword = items.Find(x => x != null && x.Key == ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD);
                if (generalConfigSixDigitsPassword != null)
                {
                    wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD).Value = generalConfigSixDigitsPassword.Value;
                }

                Item remoteConfigurationPasswordItem = items.Find(x => x != null && x.Key == ItemKeys.PASSWORD_REMOTECONFIGURATION);
                if (remoteConfigurationPasswordItem != null)
                {
                    wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.PASSWORD_REMOTECONFIGURATION).Value = remoteConfigurationPasswordItem.Value;
                }

                Item enableGlobalCallazoServer = items.Find(x => x != null && x.Key == ItemKeys.ENABLE_GLOBAL_CALLAZO_SERVER);
                if (enableGlobalCallazoServer != null)
                {
                    wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLE_GLOBAL_CALLAZO_SERVER).Value = enableGlobalCallazoServer.Value;
                }

                Item failedPulsesItem = items.Find(x => x != null && x.Key == ItemKeys.FAILD_PULSES);
                if (failedPulsesItem != null)
                {
                    wrapper.Fails.Items.Find(e => e.Key == ItemKeys.FAILD_PULSES).Value = failedPulsesItem.Value;
                }

                // Timing items are taken by position from the model list after gap entries were
                // removed, so index 0 is the name item. GetRange(start, count) copies count items
                // starting at start; GetRange(2, 5) takes indices 2 to 6. The ranges assume a
                // fixed count of optional items ahead of the timing block.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
                {
                    wrapper.Timing.Items = items.GetRange(3, 4);
                }
                else
                {
                    wrapper.Timing.Items = items.GetRange(2, 5);
                }
                // The first model qualifies at any version, the second only from Version 110. For
                // these the real-time report value is copied, and the timing range becomes indices
                // 3 to 7, replacing the assignment above.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND") ||
                    (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET") &&
                    _centralService.ConnectedAlarmPanel.Version >= 110))
                {
                    Item realTimereport = items.Find(x => x != null && x.Key == ItemKeys.COMMUNICATION_REALTIMEREPORT);
                    wrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATION_REALTIMEREPORT).Value = realTimereport.Value;

                    wrapper.Timing.Items = items.GetRange(3, 5);
                }

                // Picks the TIMEZONE radio cell whose value parses as true. Convert.ToBoolean
                // ignores case, so "true" and "True" both match. The chosen option's Id becomes
                // the stored timezone value.
                Item timezoneItem = items.Find(x => x != null && x.Key == ItemKeys.TIMEZONE && Convert.ToBoolean(x.Value));
                if (timezoneItem != null)
                {
                    wrapper.TimezoneConfiguration.Find(x => x.Key == ItemKeys.TIMEZONE).Value = timezoneItem.Id;
                }

                // Found only when the repository group was shown. Otherwise it stays null and the
                // stored repository value is kept.
                Item firmwareRepoItem = items.Find(x => x != null && x.Key == ItemKeys.FIRMWARE_REPO && Convert.ToBoolean(x.Value));
                if (firmwareRepoItem != null)
                {
                    wrapper.GeneralConfig.Items.Find(x => x.Key == ItemKeys.FIRMWARE_REPO).Value = firmwareRepoItem.Id;
                }
                #endregion

                // The save result is cast to bool; any other result type throws and ends in the
                // catch below.
                bool response = (bool)await _selrenoSaveGeneralConfigUseCase.Execute(wrapper);

                CrossDialogsService.HideLoading();

                if (response)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                    // After a failed save, the cells are rebuilt from freshly loaded data.
                    await ReloadData();
                }
            }
            catch (Exception)
            {
                // Any exception, including a number parse failure in Validate, ends with the
                // generic save error.
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
        #endregion

        #region bottom bar title action confirm
        /// <summary>
        /// Asks the user to confirm the given message. On acceptance it clears _hideRows and
        /// rebuilds the cells so that the firmware repository group appears.
        /// </summary>
        public void ShowTitleClicksConfirm(string message)
        {
            CrossDialogsService.Confirm(new Dialogs.Acr.AcrConfirmConfig()
            {
                Message = message,
                OnAction = (bool value) =>
                {
                    if (value)
                    {
                        _hideRows = false;
                        ReloadData();
                    }
                }
            });
        }
        #endregion
    }
}
