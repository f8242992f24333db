/*
 * Edits the zone names used in the panel's messages through the zones-names repository, which
 * backs both the list and the save use case. Initialize reads a ZonesWrapper and makes one text
 * cell for each zone, with the zone's Id as the cell's Id. Save rejects any name longer than 16
 * characters, writes each cell's value into the matching zone with its accents removed, and then
 * saves the whole wrapper.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesNames;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Messages.MessagesZones
{
    /// <summary>
    /// The name each zone has in the panel's messages, one text cell a zone, at most 16 characters.
    /// </summary>
    public class MessagesZonesNameViewModel : BaseViewModel
    {
        /// <summary>
        /// The limit checked on save and shown in the error text.
        /// </summary>
        private const int NAME_LENGTH = 16;
        private readonly UseCase _zonesNamesUseCase;
        private readonly UseCase _saveZonesNamesUseCase;
        private ZonesWrapper _zonesWrapper;

        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public MessagesZonesNameViewModel()
        {
            Title = WordsAndPhrases.NomeDasZona;
            ShowBottomBar = true;
            var repository = new ZonesNamesRepositoryImpl();
            _zonesNamesUseCase = new ZonesListUseCase(repository);
            _saveZonesNamesUseCase = new SaveZonesListUseCase(repository);
        }

        public override async Task Initialize()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // The list use case is run with a null argument here.
            _zonesWrapper = (ZonesWrapper)await _zonesNamesUseCase.Execute(null);
            // The cells get new Items, so the wrapper's zones stay unchanged until Save copies the
            // values back by Id.
            CellsVMs = new ObservableCollection<CellViewModel>(_zonesWrapper.Zones.Select(z => new CellViewModel(new Item(ItemKeys.ZONE_NAME, z.Name, ItemType.Text) { Id = z.Id.ToString() })
            {
                CellDisplayText = WordsAndPhrases.Zona + " " + z.Id,
            }));
            CrossDialogsService.HideLoading();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // This check runs before anything in the wrapper changes, so a rejected save leaves
            // the wrapper as it was read. A null value counts as length 0. A single 17-character
            // name blocks the whole save.
            if (CellsVMs.Any(c => (c.ItemValue ?? "").Length > NAME_LENGTH))
            {
                // The message template's X and Y are replaced by the field name and the limit of
                // 16.
                CrossDialogsService.ShowError(WordsAndPhrases.CampoXDeveConterAteYDigitos.Replace("X", WordsAndPhrases.NomeDasZona).Replace("Y", NAME_LENGTH.ToString()), 3000);
                return;
            }
            foreach (var cell in CellsVMs)
            {
                // Matched by the Id text the cell was given in Initialize; every cell was built
                // from a zone, so First finds that zone.
                _zonesWrapper.Zones.First(z => z.Id.ToString() == cell.ItemId).Name = Formatters.RemoveAccents(cell.ItemValue);
            }
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            // The save result is cast to bool, and the loading dialog is hidden before the outcome
            // dialog.
            bool saved = (bool)await _saveZonesNamesUseCase.Execute(_zonesWrapper);
            CrossDialogsService.HideLoading();
            if (saved)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
