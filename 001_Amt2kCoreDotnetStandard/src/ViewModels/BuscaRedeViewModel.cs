/*
 * At Initialize, fills Network from the device's own IPv4 address. Search probes every host
 * through the panel info use case at once and turns each answer that is a ClientDto into a cell.
 * Tapping a cell opens login with that panel serialized as JSON. Search replaces CellsVMs as a
 * whole, so earlier results disappear; when nothing answers, a single gap cell reports that no
 * devices were found.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.SearchPanel;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchPanel;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// Searches the local network for panels and hands the one tapped to the login screen.
    /// Network holds either three octets ("192.168.0", hosts .1 to .254 are probed) or one address.
    /// </summary>
    public class BuscaRedeViewModel : BaseViewModel
    {
        /// <summary>
        /// Takes one host address and returns an object, which is a ClientDto when a panel answered
        /// there.
        /// </summary>
        private UseCase _getPanelInfoUseCase;
        private IJsonSerializer _jsonSerializer;

        public BuscaRedeViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.SEARCH_PANEL_IN_NETWORK];
            _getPanelInfoUseCase = new GetPanelInfoUsingSearchCommandUseCase(new SearchPanelsRepositoryImpl());
            _jsonSerializer = new JsonSerializerImpl();
        }

        private string _network = "";
        public string Network
        {
            get { return _network; }
            set { _network = value; RaisePropertyChanged(() => Network); }
        }

        /// <summary>
        /// A new command is built on every get, and the async lambda lets the command return before
        /// Search finishes.
        /// </summary>
        public ICommand SearchCommand
        {
            get { return new MvxCommand(async () => await Search()); }
        }

        /// <summary>
        /// Starts from the network of the device's first active IPv4 interface.
        /// </summary>
        public async override Task Initialize()
        {
            // Takes the first unicast IPv4 address of any interface that is up and is not
            // loopback, in the order the system lists interfaces.
            var address = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);

            // With no such address, Network keeps its empty starting value.
            if (address != null)
            {
                string ip = address.Address.ToString();
                Network = ip.Substring(0, ip.LastIndexOf('.'));
            }
        }

        public async Task Search()
        {
            CrossDialogsService.ShowLoading(Translations.TRANSLATIONS[Translations.SEARCHING_PANELS]);

            IEnumerable<string> hosts = Network.Split('.').Length == 4
                ? new[] { Network }
                : Enumerable.Range(1, 254).Select(i => Network + "." + i);

            // Every probe starts at once, and Task.WhenAll waits for all of them; the answers come
            // back in host order.
            object[] answers = await Task.WhenAll(hosts.Select(ip => _getPanelInfoUseCase.Execute(ip)));

            List<CellViewModel> cells = new List<CellViewModel>();
            // OfType skips nulls and any other result type, so only hosts that answered with a
            // ClientDto become cells.
            foreach (ClientDto panel in answers.OfType<ClientDto>())
            {
                // Each cell's command captures its own panel, because the foreach variable is new
                // on each pass.
                cells.Add(new CellViewModel()
                {
                    CellDisplayText = panel.Name,
                    CellDisplaySubText = panel.Ip,
                    CellDisplaySubText2 = panel.Mac,
                    ItemCommand = new MvxCommand(() => GoToLogin(panel))
                });
            }

            if (cells.Count == 0)
            {
                cells.Add(new CellViewModel()
                {
                    CellDisplayText = Translations.TRANSLATIONS[Translations.NO_DEVICES_FOUND],
                    CellIsGap = true,
                    CellIsDescription = false
                });
            }

            // A new collection is assigned, so the setter's change notification rebinds the list.
            CellsVMs = new ObservableCollection<CellViewModel>(cells);
            // The loading dialog is hidden only after the cells are in place.
            CrossDialogsService.HideLoading();
        }

        private void GoToLogin(ClientDto panel)
        {
            // The panel is passed as its JSON text in SerializedObject, not as the object itself.
            NavigationService.Navigate<LoginViewModel, DetailParameters>(new DetailParameters { SerializedObject = _jsonSerializer.SerializeObject(panel) });
        }
    }
}
