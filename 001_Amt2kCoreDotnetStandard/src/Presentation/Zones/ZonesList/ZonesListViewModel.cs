/*
 * Lists the zones of the connected alarm panel as cells and opens a zone's detail screen when one
 * is tapped. Prepare sets a title chosen from the panel model, loads the list through the zones
 * use case and clears FirstTime on success, and after that every ViewAppearing reloads the list.
 * Each load stores the returned ZonesWrapper in _zoneWrapper. Each cell's command serializes that
 * field to JSON at tap time and navigates with it and the zone id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesList
{
    public class ZonesListViewModel : BaseViewModel
    {
        private ObservableCollection<ZoneCellViewModel> _cellsVMs = new ObservableCollection<ZoneCellViewModel>();
        public ObservableCollection<ZoneCellViewModel> CellsVMs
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
        private ICommand _cellCommand;
        public ICommand CellCommand
        {
            // Created once on first read and reused afterwards. It forwards a tapped cell to
            // ExecuteCellCommand.
            get { return _cellCommand = _cellCommand ?? new MvxCommand<ZoneCellViewModel>(ExecuteCellCommand); }
        }
        /// <summary>
        /// Stays true until the first load in Prepare succeeds, so ViewAppearing does not reload
        /// before that, nor after a failed first load.
        /// </summary>
        private bool _firstTime = true;
        public bool FirstTime
        {
            get { return _firstTime; }
            set { _firstTime = value; }
        }

        private readonly IJsonSerializer _jsonConverter;
        private readonly ICentralService _centralService;
        private readonly UseCase _zonesUseCase;
        private ZonesWrapper _zoneWrapper;

        public ZonesListViewModel()
            : base()
        {
            Title = WordsAndPhrases.ZonesViewTitle;
            ShowBottomBar = false;
            _jsonConverter = new JsonSerializerImpl();
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();

            var zonesRepository = new ZonesListRepositoryImpl();
            _zonesUseCase = new ZonesListUseCase(zonesRepository);
        }

        public override async void Prepare()
        {
            // The title depends on the panel: one model string, fence panels, two further model
            // groups, and the IsAmt8000 flag, which gets the same title as the default branch.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
            {
                Title = Translations.TRANSLATIONS[Translations.INPUTS];
            }
            else if (_centralService.ConnectedAlarmPanel.IsFence)
            {
                Title = WordsAndPhrases.ZonesViewTitle;
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") || _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2"))
            {
                Title = Translations.TRANSLATIONS[Translations.TYPE_OPERATION_MODE];
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
            {
                Title = Translations.TRANSLATIONS[Translations.PARTITION_TYPE_OPERATION_MODE_PGM_BLOCK];
            }
            else if (_centralService.ConnectedAlarmPanel.IsAmt8000)
            {
                Title = Translations.TRANSLATIONS[Translations.PARTITION_TYPE_OPERATION_MODE];
            }
            else
            {
                Title = Translations.TRANSLATIONS[Translations.PARTITION_TYPE_OPERATION_MODE];
            }

            await Task.Delay(200);

            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            try
            {
                CellsVMs = await LoadCellVMs();
                FirstTime = false;
            }
            catch (System.Exception)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
            }
            finally
            {
                // Runs in finally, so the loading dialog is hidden on success and on failure
                // alike.
                CrossDialogsService.HideLoading();
            }
        }

        /// <summary>
        /// Back from a zone, the panel is read again, so the next zone opens on what was saved.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            if (!FirstTime)
                CellsVMs = await LoadCellVMs();
        }

        public void ExecuteCellCommand(ZoneCellViewModel cell)
        {
            // A cell without a command is ignored. Otherwise the cell's own command runs with the
            // cell as its parameter.
            if (cell.ItemCommand != null)
            {
                cell.ItemCommand.Execute(cell);
            }
        }

        private async Task<ObservableCollection<ZoneCellViewModel>> LoadCellVMs()
        {
            var cells = new List<ZoneCellViewModel>();

            foreach (var z in (await LoadData()).Zones)
            {
                // By default the label is the zone word plus the id, with no subtext. Two panel
                // kinds use the zone's name instead and move the id into the subtext.
                string textZone = WordsAndPhrases.Zona + string.Format(" {0}", z.Id);
                string subText = "";
                if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
                {
                    textZone = z.Name;
                    subText = Translations.TRANSLATIONS[Translations.INPUT] + string.Format(" {0}", z.Id);
                }
                else if (_centralService.ConnectedAlarmPanel.IsFence)
                {
                    textZone = z.Name;
                    // On fence panels, zone 1 also gets the board translation in parentheses after
                    // its id.
                    subText = z.Id == 1 ? WordsAndPhrases.Zona + string.Format(" {0} ( {1} )", z.Id, Translations.TRANSLATIONS[Translations.BOARD]) : WordsAndPhrases.Zona + string.Format(" {0}", z.Id);
                }

                cells.Add(new ZoneCellViewModel(z)
                {
                    CellDisplayText = textZone,
                    CellDisplaySubText = subText,
                    CellIsDescription = true,
                    CellIsGap = false,
                    ItemCommand = new MvxCommand(() =>
                        NavigationService.Navigate<ZonesGenericZoneViewModel, DetailParameters>(new DetailParameters { Index = z.Id, SerializedObject = _jsonConverter.SerializeObject(_zoneWrapper) }))
                });
            }

            return new ObservableCollection<ZoneCellViewModel>(cells);
        }

        private async Task<ZonesWrapper> LoadData()
        {
            var data = await _zonesUseCase.Execute(null);
            // A direct cast, so a different result type throws, which Prepare catches and reports.
            _zoneWrapper = (ZonesWrapper)data;
            return _zoneWrapper;
        }
    }
}
