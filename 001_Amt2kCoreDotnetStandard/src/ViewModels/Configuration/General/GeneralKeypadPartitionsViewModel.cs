/*
 * Reads the keypad partition settings through the read use case and lays them out as one gap
 * heading per keypad, followed by one flag cell for each partition. On save it rebuilds the keypad
 * entities from the cells and writes them through the save use case. Each flag cell's Item carries
 * the keypad index in Id and the partition name in Name, and that is all Save needs to regroup
 * them. Reset reloads from the source and drops unsaved toggles.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General;
using Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Data.DataSource.Tcp;
using Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.ViewModels.Configuration.General
{
    /// <summary>
    /// One flag cell per keypad and partition; Save packs the flags back into the keypads' entities.
    /// </summary>
    public class GeneralKeypadPartitionsViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the last wrapper read. Save changes and sends this same object, so Initialize must
        /// have run before Save.
        /// </summary>
        private GeneralWrapper _wrapper;
        private UseCase _readUseCase;
        private UseCase _saveUseCase;

        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public ICommand ResetChangesCommand => new MvxCommand(async () => await ExecuteResetChangesCommand());

        public GeneralKeypadPartitionsViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.KEYPAD_PARTITIONS];
            ShowBottomBar = true;
            IGeneralKeypadPartitionsDataSource dataSource = new GeneralKeypadPartitionsDataSource();
            // Both use cases share this one data source.
            _readUseCase = new ReadGeneralSettingsUseCase(async () => await dataSource.ReadData());
            _saveUseCase = new SaveGeneralSettingsUseCase(dataSource.SaveData);
        }

        public override async Task Initialize()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            await ReloadData();
            CrossDialogsService.HideLoading();
        }

        private async Task ReloadData()
        {
            _wrapper = (GeneralWrapper)await _readUseCase.Execute();
            var cells = new List<CellViewModel>();
            // A null KeypadPartitions list yields no cells.
            foreach (var keypad in _wrapper.KeypadPartitions ?? new List<KeypadPartitionsEntity>())
            {
                // The heading is 1-based, so keypad index 0 is shown as 1.
                cells.Add(new CellViewModel { CellIsGap = true, CellDisplayText = ItemKeys.KEYPAD_PARTITION.GiveMeTheName() + " " + (keypad.Index + 1) });
                // Assigned.ToString() gives "True" or "False", which Convert.ToBoolean reads back
                // on toggle and on save.
                cells.AddRange(keypad.Partitions.Select(p => new CellViewModel(new Item(ItemKeys.KEYPAD_PARTITION, p.Assigned.ToString(), ItemType.Flag) { Id = keypad.Index.ToString(), Name = p.Name })
                {
                    // Tapping flips the value, so "True" becomes "False", and the write lands in
                    // the cell's Item.
                    CellDisplayText = p.Name,
                    ItemCommand = new MvxCommand<CellViewModel>(cell => cell.ItemValue = (!Convert.ToBoolean(cell.ItemValue)).ToString())
                }));
            }
            CellsVMs = new ObservableCollection<CellViewModel>(cells);
        }

        public override async Task ExecuteResetChangesCommand()
        {
            // ReloadData replaces CellsVMs, which already notifies; the base call then raises the
            // change once more.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // Only cells with an Item are kept, so headings drop out. Grouping by the parsed Id
            // gives one entity per keypad with its partitions in cell order: cells A and B with Id
            // "0" become Create(0), then AddPartition for A, then for B. A keypad with no
            // partitions had no flag cells, so it is missing from the rebuilt list.
            _wrapper.KeypadPartitions = CellsVMs.Where(c => c.CurrentItemModel != null).GroupBy(c => int.Parse(c.ItemId)).Select(g =>
            {
                var keypad = KeypadPartitionsEntity.Create(g.Key);
                foreach (var cell in g)
                    keypad.AddPartition(cell.CurrentItemModel.Name, Convert.ToBoolean(cell.ItemValue));
                return keypad;
            }).ToList();
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            // The entities are replaced before this call, so a failed save still leaves the edited
            // list in _wrapper.
            bool success = (bool)await _saveUseCase.Execute(_wrapper);
            CrossDialogsService.HideLoading();
            // On failure the edited cells stay on screen as they are, and the error is shown for
            // longer than the success message.
            if (success)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
