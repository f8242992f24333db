/*
 * Drives a Wi-Fi settings screen for the connected panel. Prepare loads the configuration through
 * a use case and turns it into cells in CellsVMs, and the bottom bar's save and reset commands act
 * on those cells. LoadData keeps the fetched wrapper in ethernetWrapper and moves found networks
 * into _availableNetworks, and ShowScanedWiFi later adds those networks as cells. ScanQrCode hands
 * a callback to the view through the interaction, which fills the SSID and key cells. Saving
 * validates the cells, writes their item models back into the same wrapper, saves it and reloads
 * everything, which also resets the search state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.Commands;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Properties;
using MvvmCross.ViewModels;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Ethernet.EthernetWifiConfig.Presentation
{
    public class WifiConfigViewModel : BaseViewModel
    {
        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;

        /// <summary>
        /// Static, so the labels are shared by every instance; readData refills them from Words
        /// each time a view model is built.
        /// </summary>
        private static string _salvarLabel;
        private static string _descartarAlteracoes;


        /// <summary>
        /// Raised by ScanQrCode; the view that handles it runs the action with the scanned text.
        /// </summary>
        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        /// <summary>
        /// Found networks from the last load, with the Wi-Fi SSID-found key; they are kept out of
        /// the normal cell list.
        /// </summary>
        private List<Item> _availableNetworks = new List<Item>();
        private ICentralService _centralService;
        /// <summary>
        /// Set by LoadData and reused by UpdateData as the object to save, so a save needs a
        /// finished load first.
        /// </summary>
        private EthernetWrapper ethernetWrapper;
        private UseCase _ethernetWifiConfigUseCase;
        private UseCase _saveEthernetWifiConfigUseCase;
        /// <summary>
        /// Set after a search has added network cells, so later searches only flash the loading
        /// cell; ReloadData clears it.
        /// </summary>
        private bool _searched = false;
        /// <summary>
        /// True while ShowScanedWiFi runs; the search button ignores taps while it is set.
        /// </summary>
        private bool _searching = false;
        public WifiConfigViewModel(ICentralService centralService)
        {
            Title = WordsAndPhrases.ConfiguracaoWifi;
            this._centralService = centralService;
            IEthernetWifiConfigRepository repo = new EthernetWifiConfigRepositoryImpl();
            _ethernetWifiConfigUseCase = new EthernetWifiConfigUseCase(repo);
            _saveEthernetWifiConfigUseCase = new SaveEthernetWifiConfigUseCase(repo);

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

        private ICommand _bottomBarSaveChangesCommand;

        private ICommand _bottomBarResetChangesCommand;

        public ICommand SaveChangesCommand
        {
            get
            {
                // Each read of this property builds a new command and overwrites the field.
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand;
            }
        }

        public ICommand ResetChangesCommand
        {
            get
            {
                _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
                return _bottomBarResetChangesCommand;
            }
        }


        /// <summary>
        /// async void, so the caller does not wait; CellsVMs is replaced only after the load ends,
        /// between the loading dialog calls.
        /// </summary>
        public override async void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            CellsVMs = await LoadCellVMs();
            CrossDialogsService.HideLoading();

        }

        /// <summary>
        /// Collects every message first and shows them together in one error dialog for 5000 ms,
        /// returning true only when there are none.
        /// </summary>
        private bool Validate()
        {
            bool isValid = false;
            StringBuilder sb = new StringBuilder();
            // Indices in items are cell positions in CellsVMs, so items[2] to items[6] are the
            // third to seventh cells, counting gap cells.
            List<Item> items = CellsVMs.Select(i => i.CurrentItemModel).ToList();
            var ssidItem = items.Find(x => x.Key == ItemKeys.WIFI_SSID);
            var pswItem = items.Find(x => x.Key == ItemKeys.WIFI_PASSWORD);

            if (ssidItem.Value.Length > 32)
            {
                sb.AppendLine(WordsAndPhrases.NomeRedeMaximo32Caracteres);
            }
            if (pswItem.Value.Length > 40)
            {
                sb.AppendLine(WordsAndPhrases.SenhaRedeMaximo40Caracteres);
            }
            
            // On these models the fields at items[2] to items[6] are cleaned and checked as IP
            // addresses, each with its own error message.
            if ((_centralService.ConnectedAlarmPanel.Model == "AMT 8000" && _centralService.ConnectedAlarmPanel.Version >= 192)
                 || _centralService.ConnectedAlarmPanel.Model == "AMT 8000 PRO")
            {
                items[2].Value = Regex.Replace(items[2].Value, "0*([0-9]+)", "${1}");
                if (!ValidationHelpers.IsValidIPAddress2(items[2].Value))
                    sb.AppendLine(WordsAndPhrases.IPLocalInvalido);

                items[3].Value = Regex.Replace(items[3].Value, "0*([0-9]+)", "${1}");
                if (!ValidationHelpers.IsValidIPAddress2(items[3].Value))
                    sb.AppendLine(WordsAndPhrases.MascaraInvalida);

                items[4].Value = Regex.Replace(items[4].Value, "0*([0-9]+)", "${1}");
                if (!ValidationHelpers.IsValidIPAddress2(items[4].Value))
                    sb.AppendLine(WordsAndPhrases.GatewayInvalido);

                items[5].Value = Regex.Replace(items[5].Value, "0*([0-9]+)", "${1}");
                if (!ValidationHelpers.IsValidIPAddress2(items[5].Value))
                    sb.AppendLine(WordsAndPhrases.ServidorDns1Invalido);

                items[6].Value = Regex.Replace(items[6].Value, "0*([0-9]+)", "${1}");
                if (!ValidationHelpers.IsValidIPAddress2(items[6].Value))
                    sb.AppendLine(WordsAndPhrases.ServidorDns2Invalido);
            }
            if (sb.Length > 0)
            {
                CrossDialogsService.ShowError(sb.ToString(), 5000); 
            }
            else
            {
                isValid = true;
            }
            return isValid;
        }

        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();
            var data = await LoadData();
            // The stored value of a radio item is matched against option Ids.
            List<RadioOption> options = RadioOption.WifiSecurityType;
            foreach (Item i in data)
            {
                if (i.TargetType == ItemType.RadioButton)
                {
                    // A radio item becomes a header gap cell titled with its name, then one cell
                    // per security option, marked "true" where the option Id equals the stored
                    // value, e.g. stored "2" marks only the option with Id "2".
                    cells.Add(new CellViewModel(null, null, null) { CellIsGap = true, CellDisplayText = i.Name });
                    foreach (RadioOption r in options)
                    {
                        Item item = new Item() { Id = r.Id, Key = i.Key, Value = r.Id == i.Value ? "true" : "false", TargetType = ItemType.RadioButton };
                        cells.Add(
                            new CellViewModel(item, null, null) {
                                CellDisplayText = r.Name,
                                ItemCommand = new MvxCommand<CellViewModel>((cell) => { 
                                    // CheckRadioButton runs on the cell list before the tapped
                                    // cell's value is flipped between "true" and "false".
                                    cells = CheckRadioButton(cells);
                                    cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                                })
                            }
                        );
                    }
                    
                    // The original radio item gets no cell of its own, so UpdateData saves only
                    // the per-option items.
                    continue;
                }
                if (i.TargetType == ItemType.Password)
                {
                    cells.Add(new CellViewModel(i, null, null) { CellDisplayText = i.Name, DrawablePath = "@drawable/visibility_48px", TargetType = "textPassword" });
                }
                else if (i.TargetType == ItemType.Image)
                {
                    cells.Add(new CellViewModel(i, null, null) { CellDisplayText = i.Name, CellDisplaySubText = i.Id, ItemCommand = new MvxCommand(()=> { }), DrawablePath = i.Value });
                }
                else if (i.TargetType == ItemType.Hexadecimal)
                {
                    // A hexadecimal item is not shown as an editable cell; in its place goes a gap
                    // cell holding a translated note.
                    cells.Add(new CellViewModel(null, null, null) { CellDisplayText = "* " + Translations.TRANSLATIONS[Translations.ONLY_2_4GZ], CellIsGap = true, CellIsDescription = false });
                }else
                {
                    cells.Add(new CellViewModel(i, null, null) { CellDisplayText = i.Name });
                }

            }

            // The search button is offered only on these models, and on the SELRENO models only from
            // version 1.2.11.
            if (((_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET")
                || _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND"))
                && VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "1.2.11")) 
                || (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G")))
            {
                // The BUTTON key is how ShowScanedWiFi finds this cell to place the loading cell
                // under it.
                Item searchWifiItem = new Item() { TargetType = ItemType.Button, Key = ItemKeys.BUTTON, Value = Translations.TRANSLATIONS[Translations.SEARCH_WIFI] }; 
                cells.Add(new CellViewModel(searchWifiItem, null, null) { CellDisplayText = Translations.TRANSLATIONS[Translations.WIFI_NETWORK_AVAILABLE],
                    ItemCommand = new MvxCommand(() =>
                    {
                        if (_searching)
                            return;
                        // Started without await, so the command returns while the search is still
                        // running.
                        ShowScanedWiFi();
                    })});
            }

            return new ObservableCollection<CellViewModel>(cells);
        }
        /// <summary>
        /// Puts a loading cell under the search button and appends found networks to the end of the
        /// list, so the loading cell stays at buttonIndex + 1 until it is removed. After the first
        /// run since the cells were loaded only the loading cell is shown and removed, so networks
        /// are never added twice.
        /// </summary>
        public async Task ShowScanedWiFi()
        {
            _searching = true;
            List<CellViewModel> list = CellsVMs.ToList();
            Item loadingItem = new Item() { TargetType = ItemType.Loading, Key = ItemKeys.BAIXA };
            // If no BUTTON cell exists, IndexOf returns -1 and the loading cell goes in at index
            // 0.
            int buttonIndex = list.IndexOf(list.Find(el => el.CurrentItemModel != null && el.CurrentItemModel.Key == ItemKeys.BUTTON));
            CellsVMs.Insert(buttonIndex+1, new CellViewModel(loadingItem, null, null));
            await Task.Delay(1000);
            if (_searched) {
                CellsVMs.RemoveAt(buttonIndex + 1);
                _searching = false;
                return; 
            }
            foreach(Item i in _availableNetworks)
            {
                // Changes the stored network items themselves: each becomes a button whose value
                // is the Select label, while its former value, the network name, is kept in name
                // for the title and the tap action.
                i.TargetType = ItemType.Button;
                var name = i.Value;
                i.Value = Translations.TRANSLATIONS[Translations.SELECT];
                CellsVMs.Add(new CellViewModel(i, null, null) { CellDisplayText = name, CellDisplaySubText = i.Id, ItemCommand = new MvxCommand<CellViewModel>((CellViewModel cell) => {
                    CellViewModel cellViewModel = CellsVMs.ToList().Find(e => e.CurrentItemModel.Key == ItemKeys.WIFI_SSID);
                    // Tapping a network writes its name into the SSID cell, leaving the key cell
                    // as it is.
                    cellViewModel.ItemValue = name; }), DrawablePath = i.Value });
            }
            await Task.Delay(1000);
            // The networks were added at the end, so the loading cell is still at buttonIndex + 1.
            CellsVMs.RemoveAt(buttonIndex+1);
            _searched = true;
            _searching = false;
        }

        public void ScanQrCode()
        {
            // Declared outside the action and cleared at each run, so each scan builds the list
            // again.
            List<CellViewModel> cellViewModels = new List<CellViewModel>();
            InteractionViewModel vm = new InteractionViewModel()
            {
                Action = async (qrcode) =>
                    {
                        if (qrcode == null) return;
                        if (qrcode == string.Empty) return;
                        // Expects fields split by ';' and reads the S: and P: fields in any order.
                        // "WIFI:S:home;T:WPA;P:abc;;" gives SSID "home" from field 0 and key "abc"
                        // from field 2.
                        var match = qrcode.Split(';');
                        // Fewer than three fields shows an invalid QR code error after a
                        // one-second wait; null or empty text is dropped with no message.
                        if(match.Length < 3)
                        {
                            await Task.Delay(1000);
                            CrossDialogsService.ShowError(Translations.TRANSLATIONS[Translations.INVALID_QR_CODE], 3000);
                            return;
                        }
                        // Without an S: or P: field the fallback takes the text after the last ':'
                        // in field 0 or field 2, e.g. "home;WPA;abc" gives SSID "home" and key
                        // "abc".
                        string ssid = QrField(match, "S:") ?? match[0].Split(':').Last();
                        string psw = QrField(match, "P:") ?? match[2].Split(':').Last();
                        Item ssidItem = new Item() { Key = ItemKeys.WIFI_SSID, Value = ssid };
                        Item pswItem = new Item() { Key = ItemKeys.WIFI_PASSWORD, TargetType = ItemType.Password, Value = psw };
                        // The new list keeps every current cell in its place, with the SSID and
                        // key cells set to the scanned values.
                        cellViewModels.Clear();
                        foreach (CellViewModel cell in CellsVMs)
                        {
                            if (cell.CurrentItemModel != null && cell.CurrentItemModel.Key == ItemKeys.WIFI_SSID)
                                cell.ItemValue = ssidItem.Value;
                            else if (cell.CurrentItemModel != null && cell.CurrentItemModel.Key == ItemKeys.WIFI_PASSWORD)
                                cell.ItemValue = pswItem.Value;
                            cellViewModels.Add(cell);
                        }
                        // The cells were already changed in place; assigning a new collection
                        // replaces CellsVMs as a whole.
                        CellsVMs = new ObservableCollection<CellViewModel>(cellViewModels);
                    },
                Message = ""
            };

            _interaction.Raise(vm);

        }

        /// <summary>
        /// Returns the rest of the first field that starts with prefix, with ordinal matching, or
        /// null if none does.
        /// </summary>
        private static string QrField(string[] fields, string prefix)
        {
            foreach (string f in fields)
            {
                // A leading "WIFI:" is dropped first, so "WIFI:S:home" still matches "S:" and
                // gives "home".
                string field = f.StartsWith("WIFI:", StringComparison.Ordinal) ? f.Substring(5) : f;
                if (field.StartsWith(prefix, StringComparison.Ordinal))
                    return field.Substring(prefix.Length);
            }
            return null;
        }

        private async Task<List<Item>> LoadData()
        {
            var result = await _ethernetWifiConfigUseCase.Execute(null);
            // The use case result must be an EthernetWrapper; any other type makes the cast throw.
            ethernetWrapper = (EthernetWrapper)result;
            _availableNetworks = ethernetWrapper.WifiConfiguration.Where(e => e.Key == ItemKeys.WIFI_SSID_FOUND).ToList();
            // Removing found networks from the wrapper's own list keeps them out of the cells and
            // out of the list the cells return.
            ethernetWrapper.WifiConfiguration.RemoveAll(e => e.Key == ItemKeys.WIFI_SSID_FOUND);
            return ethernetWrapper.WifiConfiguration;
        }

        private async Task ReloadData()
        {
            // Rebuilding cells also reloads _availableNetworks, and clearing _searched lets the
            // next search add the fresh networks.
            CellsVMs = await LoadCellVMs();
            _searched = false;
        }

        public override async Task ExecuteResetChangesCommand()
        {
            await ReloadData();
            // The cells are reloaded before the base reset runs.
            await base.ExecuteResetChangesCommand();
        }

        public async Task ExecuteSaveChangesCommand()
        {
            // Validate has already written the cleaned IP values into the item models, so the save
            // uses those.
            if (Validate())
            {
                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                await UpdateData();             
                CrossDialogsService.HideLoading();
            }
              
        }

        private async Task UpdateData()
        {
            try
            {
                var list = CellsVMs.Select(i => i.CurrentItemModel).ToList();
                // Gap and header cells have no item model; dropping the nulls leaves only real
                // items for the wrapper.
                list.RemoveAll(e => e == null);
                ethernetWrapper.WifiConfiguration = list;
                // The use case result is cast to bool, so any other type throws and ends in the
                // catch below.
                bool result = (bool)await _saveEthernetWifiConfigUseCase.Execute(ethernetWrapper);
                CrossDialogsService.HideLoading();
                if (result)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                }
                // The form is reloaded after both a true and a false result, but not when an
                // exception is thrown.
                await ReloadData();
            }
            catch (Exception)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }

    }
}
