/*
 * Loads one status section and shows its items as read-only cells. Prepare must run before
 * Initialize: it stores the section name that Initialize passes to the use case, and the same name
 * picks the title. The loading dialog is shown before the fetch and hidden after the cells are
 * built.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus
{
    /// <summary>
    /// Read-only rows of one status section (cellular module, connections or BUS devices), named by
    /// the parameters of its menu entry.
    /// </summary>
    public class OnlineStatusItemsViewModel : BaseViewModel
    {
        private UseCase _getOnlineStatusItemsUseCase;
        private string _section;

        public OnlineStatusItemsViewModel()
        {
            _getOnlineStatusItemsUseCase = new GetOnlineStatusItemsUseCase(new OnlineRepository());
            ShowBottomBar = false;
        }

        public override void Prepare(DetailParameters parameters)
        {
            _section = parameters.Name;
            // "cell" gives the cellular title and "bus" the BUS devices title; any other name,
            // null included, gives the connections title.
            Title = _section == "cell" ? WordsAndPhrases.InformationCell : _section == "bus" ? WordsAndPhrases.BusPresentDevices : WordsAndPhrases.Connections;
        }

        public override async Task Initialize()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // The use case returns an object, and this cast takes it to be a List<Item>.
            var items = (List<Item>)await _getOnlineStatusItemsUseCase.Execute(_section);
            CellsVMs = new ObservableCollection<CellViewModel>(items.Select(item => new CellViewModel(item)
            {
                CellDisplayText = item.Name ?? item.Key.GiveMeTheName()
            }));
            CrossDialogsService.HideLoading();
        }
    }
}
