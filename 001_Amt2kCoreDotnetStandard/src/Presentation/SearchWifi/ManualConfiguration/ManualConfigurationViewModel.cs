/*
 * Collects a network name and password, checks their lengths and writes them to the product as
 * WIFI_SSID and WIFI_PASSWORD items through the Wi-Fi configuration repository. It then asks for a
 * restart. Success is shown, and the login opened, only when both the write and the restart
 * succeed. Prepare may fill in the SSID and replace the title before the user edits.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.SearchWifi.ManualConfiguration
{
    /// <summary>
    /// Takes the name and password of the network the product must join, writes them to the product
    /// over its access point, then restarts it and goes back to login.
    /// Index 0 brings the chosen network in Name; Index 1 leaves the name to be typed.
    /// </summary>
    public class ManualConfigurationViewModel : BaseViewModel
    {
        /// <summary>
        /// One repository writes the configuration and the other sends the restart command.
        /// </summary>
        private IEthernetWifiConfigRepository _wifiConfigRepository;
        private ISearchWiFiRepository _searchWiFiRepository;

        public ManualConfigurationViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.MANUAL_SETTINGS];
            ShowCustomBottomBar = true;
            CustomBottomBarText = Translations.TRANSLATIONS[Translations.SAVE];
            _wifiConfigRepository = new EthernetWifiConfigRepositoryImpl();
            _searchWiFiRepository = new SearchWiFiRepositoryImpl();
        }

        /// <summary>
        /// Ssid and Password start as empty strings, which the Length checks in Save depend on.
        /// </summary>
        private string _ssid = "";
        public string Ssid
        {
            get { return _ssid; }
            // Raising the change lets the bound field show a name set by Prepare.
            set { _ssid = value; RaisePropertyChanged(() => Ssid); }
        }

        private string _password = "";
        public string Password
        {
            get { return _password; }
            set { _password = value; RaisePropertyChanged(() => Password); }
        }

        public override void Prepare(DetailParameters parameters)
        {
            // With no parameters, the empty SSID and the translated manual-settings title stay.
            if (parameters == null)
                return;

            Ssid = parameters.Name ?? "";
            // A null Name leaves the field empty, and NameAux replaces the title only when it is
            // given.
            Title = parameters.NameAux ?? Title;
        }

        public ICommand SaveChangesCommand
        {
            // Each read of this property builds a new command.
            get { return new MvxCommand(async () => await Save()); }
        }

        public async Task Save()
        {
            // The SSID may have at most 32 characters and the password at most 40. A 33-character
            // name shows the error and sends nothing.
            if (Ssid.Length > 32)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.NomeRedeMaximo32Caracteres, 3000);
                return;
            }
            if (Password.Length > 40)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.SenhaRedeMaximo40Caracteres, 3000);
                return;
            }

            CrossDialogsService.ShowLoading(WordsAndPhrases.Enviando);

            EthernetWrapper ethernetWrapper = new EthernetWrapper();
            ethernetWrapper.WifiConfiguration.Add(new Item { Key = ItemKeys.WIFI_SSID, Value = Ssid });
            // The password item is typed as Password, unlike the SSID item.
            ethernetWrapper.WifiConfiguration.Add(new Item { Key = ItemKeys.WIFI_PASSWORD, Value = Password, TargetType = ItemType.Password });

            bool done;
            // && short-circuits, so the restart is sent only after SaveData returns true. An
            // exception from either call counts as failure.
            try
            {
                // The product answers the restart with "OK" before it reboots onto the new network.
                done = await _wifiConfigRepository.SaveData(ethernetWrapper) && await _searchWiFiRepository.SendRestart();
            }
            catch (Exception)
            {
                done = false;
            }

            // The loading dialog is hidden on both outcomes before the result is shown.
            CrossDialogsService.HideLoading();

            if (!done)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                return;
            }

            CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            // Login opens with null parameters after success.
            await NavigationService.Navigate<LoginViewModel, DetailParameters>(null);
        }
    }
}
