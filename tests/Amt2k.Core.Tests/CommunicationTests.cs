using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Ethernet.EthernetWifiConfig.Presentation;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Presentation;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Presentation;
using Amt2k.Core.DotnetStandard.Application.UseCases.IpCamera;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Gprs.GprsSms.Domain.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera;
using Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer1.Data.Repository;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsSms;
using Amt2k.Core.DotnetStandard.Presentation.Communication;
using Amt2k.Core.DotnetStandard.Presentation.Gprs.FourGCommunicatorGprs;
using Amt2k.Core.DotnetStandard.Presentation.Gprs.GprsLigacaoTelephone;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.ViewModels;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class CommunicationTests
    {
        /// <summary>Logs in, taps the menu entry of type TTab and waits for the screen's cells.</summary>
        private static async Task<T> Open<T, TTab>(AppRun run) where T : BaseViewModel
        {
            await run.LoginLocal(run.Panel.Password);
            var menu = await run.Screen<InitializingViewModel>();
            // The tab type is only tested, so the first menu cell of that type is tapped.
            var tab = menu.CellsVMs.First(c => c is TTab);
            tab.ItemCommand.Execute(tab);
            var screen = await run.Screen<T>();
            // Waits up to five seconds while the cell list is null or still empty.
            for (int i = 0; i < 50 && (screen.CellsVMs == null || screen.CellsVMs.Count == 0); i++)
                await Task.Delay(100);
            return screen;
        }

        /// <summary>
        /// Reaches the main menu for tests that then call repositories rather than screens.
        /// </summary>
        private static async Task LogIn(AppRun run)
        {
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();
        }

        private static void Set(EthernetWrapper wrapper, ItemKeys key, string value) => wrapper.WifiConfiguration.First(e => e.Key == key).Value = value;

        /// <summary>
        /// The optional id separates cells sharing a key, such as the options of a choice group or
        /// the fields of each SIM card. First throws if none match.
        /// </summary>
        private static CellViewModel Cell(BaseViewModel screen, ItemKeys key, string id = null) =>
            screen.CellsVMs.First(c => c.CurrentItemModel?.Key == key && (id == null || c.CurrentItemModel.Id == id));

        /// <summary>
        /// Panel strings sit in fixed-size fields padded with NUL bytes, so the padding is cut
        /// before comparing.
        /// </summary>
        private static string Text(byte[] value) => Encoding.ASCII.GetString(value).TrimEnd('\0');

        [Fact]
        public async Task WifiScreenSavesSsidKeySecurityAndAddresses()
        {
            using var run = await AppRun.Start();
            // Set before login, so the app sees this firmware version when it builds the Wi-Fi
            // screen.
            run.Panel.FirmwareVersion = "2.0.0";
            var wifi = await Open<WifiConfigViewModel, SelrenoWifiTab>(run);
            Cell(wifi, ItemKeys.WIFI_SSID).ItemValue = "home";
            Cell(wifi, ItemKeys.WIFI_PASSWORD).ItemValue = "secret";
            // Leading zeros are read as decimal, so 001 and 050 reach the panel as 1 and 50.
            Cell(wifi, ItemKeys.ETHERNET_LOCALIPADDRESS).ItemValue = "192.168.001.050";
            Cell(wifi, ItemKeys.ETHERNET_SUBNETMASK).ItemValue = "255.255.255.0";
            Cell(wifi, ItemKeys.ETHERNET_GATEWAY).ItemValue = "192.168.1.1";
            Cell(wifi, ItemKeys.ETHERNET_DNSSERVER1).ItemValue = "8.8.8.8";
            Cell(wifi, ItemKeys.ETHERNET_DNSSERVER2).ItemValue = "1.1.1.1";
            // The security type is a choice group; tapping the option with id 3 selects it, and 3
            // is the byte the panel must then hold.
            var wpa2 = Cell(wifi, ItemKeys.WIFI_SECURITY_TYPE, "3");
            wpa2.ItemCommand.Execute(wpa2);
            wifi.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);

            var s = run.Panel.Settings;
            Assert.Equal("home", Text(s[(int)CommandTypesAmt8000.CMD_READ_WIFI_SSID_REDE << 8]));
            Assert.Equal("secret", Text(s[(int)CommandTypesAmt8000.CMD_READ_WIFI_SENHA_REDE << 8]));
            Assert.Equal(new byte[] { 3 }, s[(int)CommandTypesAmt8000.CMD_READ_WIFI_TIPO_SEGURANCA << 8]);
            Assert.Equal(new byte[] { 192, 168, 1, 50 }, s[(int)CommandTypesAmt8000.CMD_READ_WIFI_IP << 8]);
            // Both DNS servers are kept under one setting as eight bytes, first then second. Its
            // key is the read command shifted left eight bits with 0xFF in the low byte.
            Assert.Equal(new byte[] { 8, 8, 8, 8, 1, 1, 1, 1 }, s[(int)CommandTypesAmt8000.CMD_READ_WIFI_DNS << 8 | 0xFF]);
            // The pause gives anything the save triggers time to finish; the chosen option must
            // still read true afterwards.
            await Task.Delay(500);
            Assert.Equal("true", Cell(wifi, ItemKeys.WIFI_SECURITY_TYPE, "3").ItemValue);
        }

        /// <summary>A QR code with the security type first and a colon in the key fills the SSID and key cells and keeps the others.</summary>
        [Fact]
        public async Task AQrCodeFillsTheSsidAndKeyAndKeepsTheOtherCells()
        {
            using var run = await AppRun.Start();
            run.Panel.FirmwareVersion = "2.0.0";
            var wifi = await Open<WifiConfigViewModel, SelrenoWifiTab>(run);
            // The count is kept to prove the scan only fills values and adds or drops no cells.
            int count = wifi.CellsVMs.Count;
            // The handler answers the scan request at once with a Wi-Fi QR payload whose type
            // field comes before the SSID and whose key holds a colon.
            wifi.Interaction.Requested += (sender, e) => e.Value.Action("WIFI:T:WPA;S:home;P:se:cret;;");
            wifi.ScanQrCode();
            Assert.Equal(count, wifi.CellsVMs.Count);
            wifi.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            var s = run.Panel.Settings;
            Assert.Equal("home", Text(s[(int)CommandTypesAmt8000.CMD_READ_WIFI_SSID_REDE << 8]));
            // The key must be taken up to its terminating semicolon, so the colon inside it
            // survives.
            Assert.Equal("se:cret", Text(s[(int)CommandTypesAmt8000.CMD_READ_WIFI_SENHA_REDE << 8]));
        }

        [Fact]
        public async Task TwoGOnlyFlagSetsBit6OfTheGprsFlags()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // 0x05 seeds other bits of the GPRS flag byte; setting bit 6 (0x40) must give 0x45
            // with them kept.
            run.Panel.Memory[0x05D4] = 0x05;
            var screen = await Open<GprsNetworkConnectionViewModel, GprsNetworkConnectionTab>(run);
            var only2g = Cell(screen, ItemKeys.ONLY_2G);
            only2g.ItemCommand.Execute(only2g);
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] ");
            Assert.Equal(0x45, run.Panel.Memory[0x05D4]);
        }

        [Fact]
        public async Task TheTwoGCellIsLabelledByItsKey()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            var screen = await Open<GprsNetworkConnectionViewModel, GprsNetworkConnectionTab>(run);
            // The label must be the display name derived from the key itself.
            Assert.Equal(ItemKeys.ONLY_2G.GiveMeTheName(), Cell(screen, ItemKeys.ONLY_2G).CellDisplayText);
        }

        [Fact]
        public async Task GprsDnsServersAreShownAndSavedInTheEeprom()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // Eight bytes at 0x05C4 hold two IPv4 DNS servers, first then second.
            new byte[] { 8, 8, 4, 4, 1, 1, 1, 1 }.CopyTo(run.Panel.Memory, 0x05C4);
            var screen = await Open<GprsDnsServerViewModel, GprsDnsServerTab>(run);
            Assert.Equal("8.8.4.4", screen.CellsVMs[0].ItemValue);
            screen.CellsVMs[0].ItemValue = "9.9.9.9";
            // 010 is read as decimal 10, so the second server is saved as 10.0.0.1.
            screen.CellsVMs[1].ItemValue = "010.0.0.1";
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] ");
            Assert.Equal(new byte[] { 9, 9, 9, 9, 10, 0, 0, 1 }, run.Panel.Memory.Skip(0x05C4).Take(8));
        }

        [Fact]
        public async Task ConnectionTogglesKeepTheOtherGprsFlags()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // Only bit 6 is set at first. The two toggles add 0x05 between them, and bit 6 must
            // stay, giving 0x45.
            run.Panel.Memory[0x05D4] = 0x40;
            var screen = await Open<GprsLigacaoTelephoneViewModel, GprsLigacaoTelephoneTab>(run);
            foreach (var key in new[] { ItemKeys.GPRS_CONNECTION, ItemKeys.GPRS_RECEIVESMS })
                Cell(screen, key).ItemCommand.Execute(Cell(screen, key));
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] ");
            Assert.Equal(0x45, run.Panel.Memory[0x05D4]);
        }

        [Fact]
        public async Task SmsNumbersAreReadAndWrittenAsPanelDigits()
        {
            using var run = await AppRun.Start("AMT 2018 E/Smart");
            // Numbers are stored one digit per nibble, two per byte, so 0x55 0x48 reads as 5548.
            new byte[] { 0x55, 0x48 }.CopyTo(run.Panel.Memory, 0x05E0);
            await LogIn(run);
            var repository = new GprsSmsRepositoryImpl();
            var gprs = (GprsWrapper)await new GprsSmsUseCase(repository).Execute();
            Assert.Equal("5548", gprs.SmsPhoneNumbers[0].Value);
            gprs.SmsPhoneNumbers[1].Value = "1090";
            Assert.True((bool)await new SaveGprsSmsUseCase(repository).Execute(gprs));
            // Each number takes a ten-byte slot, so the second starts at byte 10. Its zeros are
            // stored as nibble A, so 1090 becomes 0x1A 0x9A, while the unused rest of the first
            // slot stays 0.
            Assert.Equal(new byte[] { 0x55, 0x48, 0, 0, 0, 0, 0, 0, 0, 0, 0x1A, 0x9A }, run.Panel.Memory.Skip(0x05E0).Take(12));
        }

        [Fact]
        public async Task CommunicationReportModeIsSavedInTheCommunicatorMemory()
        {
            using var run = await AppRun.Start("Comunicador WiFi 4G");
            var screen = await Open<CommunicationGeneralViewModel, CommunicationGeneralTab>(run);
            // After the option with id 4 is saved, the low two bits at 0x0175 must read 1.
            var regularIp = Cell(screen, ItemKeys.REPORTMODE, "4");
            regularIp.ItemCommand.Execute(regularIp);
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] ");
            Assert.Equal(1, run.Panel.Memory[0x0175] & 3);
        }

        /// <summary>A flag the communicator reads as "True" is switched off by a tap, saved and read back off.</summary>
        [Fact]
        public async Task AFlagReadAsTrueIsSwitchedOff()
        {
            using var run = await AppRun.Start("Comunicador WiFi 4G");
            var screen = await Open<CommunicationGeneralViewModel, CommunicationGeneralTab>(run);
            // In the first round the tap turns the flag on and it must read back True. In the
            // second the tap, on a flag read back as True, turns it off.
            foreach (var expected in new[] { "True", "False" })
            {
                var flag = Cell(screen, ItemKeys.USE_ALARM_PANEL_ACCOUNT);
                flag.ItemCommand.Execute(flag);
                screen.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] ");
                // Clears the written text so the next round's WaitFor can't match this round's
                // success line.
                run.ClearText();
                // Closing and reopening from the menu makes the screen read the value back from
                // the communicator.
                await run.Presenter.Close(screen);
                var tab = (await run.Screen<InitializingViewModel>()).CellsVMs.First(c => c is CommunicationGeneralTab);
                tab.ItemCommand.Execute(tab);
                screen = await run.Screen<CommunicationGeneralViewModel>();
                // Only a null list is waited on here before the value is read.
                for (int i = 0; i < 50 && screen.CellsVMs == null; i++)
                    await Task.Delay(100);
                Assert.Equal(expected, Cell(screen, ItemKeys.USE_ALARM_PANEL_ACCOUNT).ItemValue);
            }
        }

        /// <summary>A two-digit account is padded to four digits, so the flag saved after it stays in its place.</summary>
        [Fact]
        public async Task ATwoDigitAccountKeepsTheFlagAfterIt()
        {
            using var run = await AppRun.Start("Comunicador WiFi 4G");
            var screen = await Open<CommunicationGeneralViewModel, CommunicationGeneralTab>(run);
            // Only two digits are entered; reading back must give 12 for the last ACCOUNT entry
            // and True for the flag saved after it.
            Cell(screen, ItemKeys.ACCOUNT).ItemValue = "12";
            var flag = Cell(screen, ItemKeys.USE_ALARM_PANEL_ACCOUNT);
            flag.ItemCommand.Execute(flag);
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] ");
            var general = ((CommunicationWrapper)await new Communication4gCommunicatorDataSource().ReadData()).General;
            Assert.Equal(("12", "True"), (general.FindLast(e => e.Key == ItemKeys.ACCOUNT).Value, general.Find(e => e.Key == ItemKeys.USE_ALARM_PANEL_ACCOUNT).Value));
        }

        [Fact]
        public async Task SimCardSettingsAreSavedForTheEnabledCard()
        {
            using var run = await AppRun.Start("Comunicador WiFi 4G");
            // Byte 0x0164 marks the first SIM card enabled; the next byte, for the second card,
            // stays 0.
            run.Panel.Memory[0x0164] = 1;
            var screen = await Open<FourGCommunicatorGprsViewModel, FourGCommunicatorGprsTab>(run);
            // Only the enabled card's settings are shown, so exactly one APN cell exists.
            Assert.Single(screen.CellsVMs, c => c.CurrentItemModel?.Key == ItemKeys.SIMCARD_APN);
            Cell(screen, ItemKeys.SIMCARD_APN).ItemValue = "apn.test";
            Cell(screen, ItemKeys.SIMCARD_PIN).ItemValue = "1234";
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] ");
            // The first card's APN is a 48-byte ASCII field at 0x40, and its PIN a 16-byte field
            // 80 bytes further on.
            Assert.Equal("apn.test", Text(run.Panel.Memory.Skip(0x40).Take(48).ToArray()));
            Assert.Equal("1234", Text(run.Panel.Memory.Skip(0x40 + 80).Take(16).ToArray()));
            // The enable bytes are written back as seeded: first card on, second off.
            Assert.Equal(new byte[] { 1, 0 }, run.Panel.Memory.Skip(0x0164).Take(2));
        }

        /// <summary>C: an APN typed on the first card stays when the second card is switched on.</summary>
        [Fact]
        public async Task ATypedApnStaysWhenTheOtherCardIsSwitchedOn()
        {
            using var run = await AppRun.Start("Comunicador WiFi 4G");
            run.Panel.Memory[0x0164] = 1;
            var screen = await Open<FourGCommunicatorGprsViewModel, FourGCommunicatorGprsTab>(run);
            Cell(screen, ItemKeys.SIMCARD_APN).ItemValue = "apn.test";
            // Last picks the second card's active switch.
            var second = screen.CellsVMs.Last(c => c.CurrentItemModel?.Key == ItemKeys.SIMCARD_ACTIVE);
            second.ItemCommand.Execute(second);
            // The first card's APN cell, id 0, must still hold the unsaved value after the second
            // card is switched on.
            Assert.Equal("apn.test", Cell(screen, ItemKeys.SIMCARD_APN, "0").ItemValue);
        }

        [Fact]
        public async Task WifiScanListsTheNetworksAndSavesTheChosenOne()
        {
            using var run = await AppRun.Start();
            await LogIn(run);
            var repository = new WifiListRepositoryImpl();
            var found = (await repository.ReadData()).WiFiList;
            Assert.Equal(new[] { "Home", "Office" }, found.Select(n => n.Name));
            Assert.Equal("45%", found[1].Id);
            // A Value of true marks the network to join. Saving writes its name as the SSID
            // setting, which reading the current network then returns.
            found[1].Value = "true";
            Assert.True(await repository.SaveData(new EthernetWrapper { WiFiList = found }));
            Assert.Equal("Office", Text(run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_WIFI_SSID_REDE << 8]));
            Assert.Equal("Office", (await repository.ReadCurrentNetwork()).WifiConfiguration[0].Value);
        }

        [Fact]
        public async Task WiredEthernetIsWrittenFieldByField()
        {
            using var run = await AppRun.Start();
            await LogIn(run);
            var repository = new EthernetIpConfigRepositoryImpl();
            var eth = await repository.ReadData();
            Set(eth, ItemKeys.ETHERNET_LOCALIPADDRESS, "10.0.0.5");
            Set(eth, ItemKeys.ETHERNET_DNSSERVER2, "1.0.0.1");
            // The link-test period is saved to the keep-alive setting, so 30 must come back from
            // both that setting and a fresh read.
            Set(eth, ItemKeys.ETHERNET_LINKTESTPERIOD, "30");
            Set(eth, ItemKeys.ETHERNET_MONITORA_LINK_ETH, "true");
            Assert.True(await repository.SaveData(eth));
            var s = run.Panel.Settings;
            Assert.Equal(new byte[] { 10, 0, 0, 5 }, s[(int)CommandTypesAmt8000.CMD_READ_ETH_ENDERECO_IP_LOCAL << 8]);
            // Only the second server changed, but the pair is written together, so the first keeps
            // 8.8.8.8.
            Assert.Equal(new byte[] { 8, 8, 8, 8, 1, 0, 0, 1 }, s[(int)CommandTypesAmt8000.CMD_READ_ETH_SERVIDOR_DNS_PARA_ETHERNET << 8 | 0xFF]);
            Assert.Equal(new byte[] { 30 }, s[(int)CommandTypesAmt8000.CMD_READ_ETH_TEMPO_KEEPALIVE << 8]);
            // With the link-monitor flag set, the options setting must hold 4.
            Assert.Equal(new byte[] { 4 }, s[(int)CommandTypesAmt8000.CMD_READ_ETH_OPCOES_ETHERNET_LOCAL << 8]);
            Assert.Equal("30", (await repository.ReadData()).WifiConfiguration.First(e => e.Key == ItemKeys.ETHERNET_LINKTESTPERIOD).Value);
        }

        private static async Task<AppRun> SmartPanelWithCameras(string model = "AMT 4010 Smart")
        {
            var run = await AppRun.Start(model);
            run.Panel.FirmwareVersion = "3.0.40";
            var m = run.Panel.Memory;
            new byte[] { 192, 168, 0, 20 }.CopyTo(m, 0x0714);
            new byte[] { 0x02, 0x2A }.CopyTo(m, 0x0722);
            Encoding.ASCII.GetBytes("admin").CopyTo(m, 0x0728 + 40);
            m[0x088D + 1] = 5;
            m[0x086C] = 5;
            await LogIn(run);
            return run;
        }

        [Fact]
        public async Task CameraListIsReadFromTheCameraSlots()
        {
            using var run = await SmartPanelWithCameras();
            var cameras = await new IpCameraTcpRepository().ReadCameraInfos();
            // Four camera slots are read; the seeded one comes back as index 1.
            Assert.Equal(4, cameras.Count);
            Assert.Equal(("192.168.0.20", "554", "admin", 5), (cameras[1].Ip, cameras[1].Port, cameras[1].Username, cameras[1].Zone));
        }

        [Fact]
        public async Task CameraSaveWritesTheSlotsOfThatCamera()
        {
            using var run = await SmartPanelWithCameras();
            var repository = new IpCameraTcpRepository();
            var camera = (await repository.ReadCameraInfos())[1];
            camera.UpdateIp("10.1.2.3");
            camera.UpdatePort("8080");
            Assert.True((bool)await new SaveIpCameraUseCase(repository).Execute(camera));
            Assert.Equal(new byte[] { 10, 1, 2, 3 }, run.Panel.Memory.Skip(0x0714).Take(4));
            Assert.Equal(new byte[] { 0x1F, 0x90 }, run.Panel.Memory.Skip(0x0722).Take(2));
            // The four bytes before the edited IP slot must stay zero, so only that camera's slot
            // is written.
            Assert.Equal(0, run.Panel.Memory[0x0710]);
        }

        /// <summary>The keep-alive interval, which the AMT 8000 PRO's camera commands don't cover, stays in the EEPROM.</summary>
        [Theory]
        [InlineData("AMT 4010 Smart")]
        [InlineData("AMT 8000 PRO")]
        public async Task CameraKeepAliveIntervalIsReadAndSaved(string model)
        {
            using var run = await SmartPanelWithCameras(model);
            var repository = new IpCameraTcpRepository();
            // The seeded 5 is read from 0x086C and 7 written to the same byte, for both models.
            Assert.Equal(5, (await repository.ReadIpCameraConfigurations()).KeepAliveTimeout);
            Assert.True(await repository.SaveIpCameraConfigurations(IpCameraConfigurationEntity.Create(7)));
            Assert.Equal(7, run.Panel.Memory[0x086C]);
        }

        [Fact]
        public async Task ReportingTelephonesAreReadAndWrittenInThePhoneBlock()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // The first monitoring phone starts at 0x0249, stored digit per nibble like the SMS
            // numbers.
            new byte[] { 0x55, 0x48 }.CopyTo(run.Panel.Memory, 0x0249);
            await LogIn(run);
            var repository = new CommunicationTelephonesRepositoryImpl();
            var communication = await repository.ReadData();
            Assert.Equal("5548", communication.Telephones.First(t => t.Key == ItemKeys.PHONE_MONITORING1).Value);
            communication.Telephones.First(t => t.Key == ItemKeys.PHONE_PERSONAL1).Value = "0800";
            Assert.True(await repository.SaveData(communication));
            // The monitoring number must come back unchanged after the save.
            Assert.Equal(new byte[] { 0x55, 0x48 }, run.Panel.Memory.Skip(0x0249).Take(2));
            // The first personal phone lies 30 bytes into the block; 0800 is stored as 0xA8 0xAA,
            // each 0 as nibble A.
            Assert.Equal(new byte[] { 0xA8, 0xAA }, run.Panel.Memory.Skip(0x0249 + 30).Take(2));
        }

        [Fact]
        public async Task MonitoringServersOfTheCommunicatorAreSaved()
        {
            using var run = await AppRun.Start("Comunicador WiFi 4G");
            // The first server's host is ASCII at 0x0100.
            Encoding.ASCII.GetBytes("192.168.0.9").CopyTo(run.Panel.Memory, 0x0100);
            await LogIn(run);
            var repository = new MonitoringIpServersRepositoryImpl();
            var servers = await repository.ReadData();
            var hosts = servers.Server1.Where(e => e.Key == ItemKeys.IP_OR_DNS).ToList();
            Assert.Equal("192.168.0.9", hosts[0].Value);
            hosts[1].Value = "192.168.0.10";
            servers.Server1.Where(e => e.Key == ItemKeys.IPMONITORING_PORT).ToList()[1].Value = "9010";
            Assert.True(await repository.SaveData(servers));
            // The second host is a 40-byte ASCII field at 0x0130, and its port four ASCII digits
            // at 0x0158.
            Assert.Equal("192.168.0.10", Text(run.Panel.Memory.Skip(0x0130).Take(40).ToArray()));
            Assert.Equal("9010", Text(run.Panel.Memory.Skip(0x0158).Take(4).ToArray()));
        }

        [Fact]
        public async Task InvalidWifiAddressIsRefusedAndEightThousandDnsGoesByCommand()
        {
            using var run = await AppRun.Start();
            run.Panel.FirmwareVersion = "2.0.0";
            var wifi = await Open<WifiConfigViewModel, SelrenoWifiTab>(run);
            Cell(wifi, ItemKeys.ETHERNET_GATEWAY).ItemValue = "192.168.1.300";
            wifi.SaveChangesCommand.Execute(null);
            await run.WaitFor("[error] " + WordsAndPhrases.GatewayInvalido);
            Assert.DoesNotContain(run.Panel.Events, e => e.StartsWith("write "));

            var dns = new Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.Repositories.GprsDnsServerRepositoryImpl();
            var gprs = await dns.ReadData();
            gprs.DnsServer[1].Value = "1.1.1.1";
            Assert.True(await dns.SaveData(gprs));
            Assert.Equal(new byte[] { 0, 0, 0, 0, 1, 1, 1, 1 }, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_GPRS_SERVIDOR_DNS << 8 | 0xFF]);
        }

        [Fact]
        public async Task PanelsWithoutTheFeatureRefuseTheWrite()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // At 3.0.39 the SMS list must read empty, both saves return false, and nothing is
            // written to the EEPROM.
            run.Panel.FirmwareVersion = "3.0.39";
            await LogIn(run);
            var sms = new GprsSmsRepositoryImpl();
            var gprs = (GprsWrapper)await sms.ReadData();
            Assert.Empty(gprs.SmsPhoneNumbers);
            Assert.False((bool)await sms.SaveData(gprs));
            Assert.False(await new IpCameraTcpRepository().SaveIpCameraConfigurations(IpCameraConfigurationEntity.Create(7)));
            Assert.DoesNotContain(run.Panel.Events, e => e.StartsWith("write eeprom"));
        }
    }
}
