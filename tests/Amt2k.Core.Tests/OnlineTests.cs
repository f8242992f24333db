/*
 * Online-menu tests that log in to a panel of a given model and firmware, open the main online
 * screen and check what it shows against the panel's own fields. Online builds an OnlineRun
 * holding the run, the menu and the main screen. Open and Tap walk menus by display text, and
 * Until polls a condition before asserting it. Tests set panel state through setUp before the
 * login, drive view-model commands, and then read both the cells and the panel arrays such as
 * Partitions, Pgms, ZonesBypassed and Resets. A test that opens a polling screen stores that
 * screen's kill method in OnlineRun.Stop so that disposal ends the poll before logging out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.Online;
using Amt2k.Core.DotnetStandard.Presentation.Online.NetworkBoard;
using Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus;
using Amt2k.Core.DotnetStandard.Presentation.Online.Partitions;
using Amt2k.Core.DotnetStandard.Presentation.Online.Pgm;
using Amt2k.Core.DotnetStandard.Presentation.Online.Resets;
using Amt2k.Core.DotnetStandard.Presentation.Online.Zones;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesNames;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class OnlineTests
    {
        /// <summary>
        /// The online menu after a login; disposing stops the polls, logs out and stops the panel.
        /// </summary>
        private sealed class OnlineRun : IDisposable
        {
            public AppRun Run;
            public InitializingViewModel Menu;
            public OnlineMainViewModel Main;
            /// <summary>
            /// Stop does nothing by default; tests replace it with the kill method of the polling
            /// screen they opened.
            /// </summary>
            public Action Stop = () => { };

            /// <summary>
            /// The steps run in a fixed order: stop the main status poll, stop the screen's poll,
            /// pause 300 ms, log out through the last menu cell, wait for the login screen, then
            /// dispose the run. The .Wait() calls block because Dispose is synchronous.
            /// </summary>
            public void Dispose()
            {
                Main.KillRequestStatus();
                Stop();
                Task.Delay(300).Wait();
                Menu.CellsVMs.Last().ItemCommand.Execute(null);
                Run.Screen<LoginViewModel>().Wait();
                Run.Dispose();
            }
        }

        /// <summary>
        /// The firmware version is written before setUp and before the login, so anything setUp
        /// changes on the panel is already in place when the login and the first poll read it.
        /// </summary>
        private static async Task<OnlineRun> Online(string model, string version = "1.0.0", Action<AppRun> setUp = null)
        {
            var run = await AppRun.Start(model);
            run.Panel.FirmwareVersion = version;
            setUp?.Invoke(run);
            await run.LoginLocal(run.Panel.Password);
            var menu = await run.Screen<InitializingViewModel>();
            Tap(menu.CellsVMs, WordsAndPhrases.MainViewTittle);
            var main = await run.Screen<OnlineMainViewModel>();
            // CellsVMs may be null here; null?.Count > 0 evaluates to false, so Until keeps
            // waiting instead of throwing.
            await Until(() => main.CellsVMs?.Count > 0);
            return new OnlineRun { Run = run, Menu = menu, Main = main };
        }

        /// <summary>
        /// First throws if no cell has exactly this display text, so a renamed label fails the test
        /// at the tap. The cell is passed as its own command parameter.
        /// </summary>
        private static void Tap(IEnumerable<CellViewModel> cells, string text)
        {
            var cell = cells.First(c => c.CellDisplayText == text);
            cell.ItemCommand.Execute(cell);
        }

        /// <summary>
        /// The condition is checked at most 100 times with 100 ms between checks, about 10 seconds
        /// in all; the final Assert checks it once more, so a timeout fails the test instead of
        /// returning quietly.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                await Task.Delay(100);
            Assert.True(condition());
        }

        /// <summary>
        /// path[0] is tapped on the main screen. A second entry is tapped on the status submenu,
        /// which the first tap must have opened; any further entries are ignored, and an empty path
        /// throws. The call returns only after the target screen has cells.
        /// </summary>
        private static async Task<T> Open<T>(AppRun run, OnlineMainViewModel main, params string[] path) where T : BaseViewModel
        {
            Tap(main.CellsVMs, path[0]);
            if (path.Length > 1)
                Tap((await run.Screen<OnlineMainStatusViewModel>()).CellsVMs, path[1]);
            var screen = await run.Screen<T>();
            await Until(() => screen.CellsVMs?.Count > 0);
            return screen;
        }

        /// <summary>
        /// The tab count depends on firmware as well as model; for example, AMT 2018 E/Smart goes
        /// from 4 tabs at 2.9.9 to 5 at 3.0.0.
        /// </summary>
        [Theory]
        [InlineData("AMT 8000", "1.0.0", 4)]
        [InlineData("AMT 2018 E/Smart", "2.9.9", 4)]
        [InlineData("AMT 2018 E/Smart", "3.0.0", 5)]
        [InlineData("AMT 4010 Smart", "1.0.0", 3)]
        public async Task OnlineMenuHasTheTabsOfTheModel(string model, string version, int tabs)
        {
            using var o = await Online(model, version);
            var (run, main) = (o.Run, o.Main);
            Assert.Equal(tabs, main.CellsVMs.Count);
        }

        [Fact]
        public async Task StatusPollShowsBatteryAndSignalAndSirenGoesOff()
        {
            using var o = await Online("AMT 8000", setUp: r => r.Panel.SirenOn = true);
            var (run, main) = (o.Run, o.Main);
            // All three flags are awaited together because the status poll fills them; the exact
            // battery text and the " 80%" signal suffix are then checked.
            await Until(() => main.AlarmStatusText == WordsAndPhrases.SireneDisparou && main.BatteryStatusActive && main.WifiHighQuality);
            Assert.Equal("13.2V", main.BatteryStatusText);
            Assert.EndsWith(" 80%", main.WiFiSignalText);
            // Disabling the alarm must switch the panel's siren off as well as change the shown
            // status.
            main.GoToDisableAlarm.Execute(null);
            await Until(() => main.AlarmStatusText == WordsAndPhrases.Desligada);
            Assert.False(run.Panel.SirenOn);
        }

        /// <summary>After a local-IP login: the MAC the status poll reads from the panel is the one the update sends.</summary>
        [Fact]
        public async Task StatusPollKeepsThePanelsMacForTheUpdate()
        {
            using var o = await Online("ANM 24 NET - G2");
            await Until(() => Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.MacAddress == o.Run.Panel.Mac);
        }

        [Theory]
        [InlineData("AMT 8000", 16)]
        [InlineData("AMT 4010 Smart", 4)]
        public async Task PartitionArmsAndDisarms(string model, int partitions)
        {
            using var o = await Online(model);
            var (run, main) = (o.Run, o.Main);
            var screen = await Open<OnlinePartitionsViewModel>(run, main, WordsAndPhrases.AtivarDesativar);
            // Once Stop holds KillPartitionsRequest, Dispose ends the partitions poll before
            // logging out.
            o.Stop = screen.KillPartitionsRequest;
            Assert.Equal(partitions, screen.CellsVMs.Count);
            // The same cell is executed twice to arm and then disarm partition 1; the second tap
            // waits until the cell shows "True", so it acts on the armed state.
            screen.CellsVMs[1].ItemCommand.Execute(screen.CellsVMs[1]);
            await Until(() => run.Panel.Partitions[1]);
            await Until(() => screen.CellsVMs[1].ItemValue == "True");
            screen.CellsVMs[1].ItemCommand.Execute(screen.CellsVMs[1]);
            await Until(() => !run.Panel.Partitions[1]);
        }

        /// <summary>A status read that finds the panel gone ends the poll's cycle and keeps the cells shown.</summary>
        [Fact]
        public async Task APanelGoneKeepsThePartitionsShown()
        {
            using var o = await Online("AMT 8000");
            var screen = await Open<OnlinePartitionsViewModel>(o.Run, o.Main, WordsAndPhrases.AtivarDesativar);
            // The poll is killed first so that the only read is the explicit ReloadData;
            // Assert.Same checks reference identity, so the collection object must not be
            // replaced.
            screen.KillPartitionsRequest();
            var cells = screen.CellsVMs;
            o.Run.Panel.Stop();
            await screen.ReloadData();
            Assert.Same(cells, screen.CellsVMs);
        }

        [Fact]
        public async Task ArmingWithAnOpenZoneIsRefused()
        {
            // With zone 0 open, arming partition 0 must produce the generic error and leave the
            // partition off.
            using var o = await Online("AMT 4010 Smart", setUp: r => r.Panel.ZonesOpen[0] = true);
            var (run, main) = (o.Run, o.Main);
            var screen = await Open<OnlinePartitionsViewModel>(run, main, WordsAndPhrases.AtivarDesativar);
            o.Stop = screen.KillPartitionsRequest;
            screen.CellsVMs[0].ItemCommand.Execute(screen.CellsVMs[0]);
            await run.WaitFor("[error] " + WordsAndPhrases.Error);
            Assert.False(run.Panel.Partitions[0]);
        }

        [Theory]
        [InlineData("AMT 8000", 2)]
        [InlineData("AMT 4010 Smart", 2)]
        [InlineData("AMT 4010 Smart", 5)]
        public async Task PgmSwitchesOn(string model, int pgm)
        {
            using var o = await Online(model);
            var (run, main) = (o.Run, o.Main);
            var screen = await Open<OnlinePgmViewModel>(run, main, "PGM's");
            o.Stop = screen.KillPgmRequest;
            // "PGM n" maps to index n - 1, so pgm 5 must set Pgms[4]; the count then checks that
            // no other PGM came on.
            Tap(screen.CellsVMs, "PGM " + pgm);
            await Until(() => run.Panel.Pgms[pgm - 1]);
            Assert.Equal(1, run.Panel.Pgms.Count(p => p));
        }

        [Fact]
        public async Task StatusSubMenuShowsNetworkCardCellAndConnections()
        {
            using var o = await Online("AMT 8000");
            var (run, main) = (o.Run, o.Main);
            Tap(main.CellsVMs, WordsAndPhrases.MenuStatus);
            // On AMT 8000 the status submenu has 3 cells, and each Open below taps status again
            // from the main screen.
            Assert.Equal(3, (await run.Screen<OnlineMainStatusViewModel>()).CellsVMs.Count);
            var card = await Open<OnlineNetworkCardViewModel>(run, main, WordsAndPhrases.MenuStatus, WordsAndPhrases.NetworkCard);
            Assert.Contains(card.CellsVMs, c => c.ItemValue == "192.168.1.50");
            var cell = await Open<OnlineStatusItemsViewModel>(run, main, WordsAndPhrases.MenuStatus, WordsAndPhrases.InformationCell);
            // The values are compared in cell order: presence, signal and SIM slot.
            Assert.Equal(new[] { "Presente", "60%", "SIM 1" }, cell.CellsVMs.Select(c => c.ItemValue));
            var connections = await Open<OnlineStatusItemsViewModel>(run, main, WordsAndPhrases.MenuStatus, WordsAndPhrases.Connections);
            // Only the first four connection values are joined and compared, as
            // "True,True,True,False".
            Assert.Equal("True,True,True,False", string.Join(",", connections.CellsVMs.Take(4).Select(c => c.ItemValue)));
        }

        [Fact]
        public async Task G2PanelShowsItsNetworkOperatorSimIdAndImei()
        {
            using var o = await Online("AMT 8000 PRO", "3.2.4");
            var cell = await Open<OnlineStatusItemsViewModel>(o.Run, o.Main, WordsAndPhrases.MenuStatus, WordsAndPhrases.InformationCell);
            var p = o.Run.Panel;
            // On this G2 model the first value reads "4G" instead of "Presente", and operator, SIM
            // id and IMEI follow the SIM slot.
            Assert.Equal(new[] { "4G", "60%", "SIM 1", p.CellOperator, p.SimId, p.Imei }, cell.CellsVMs.Select(c => c.ItemValue));
        }

        [Fact]
        public async Task NetworkCardShowsTheWiredGatewayWritten()
        {
            using var o = await Online("AMT 8000");
            // The gateway is written through the repository directly, outside any screen; SaveData
            // must return true, and the network card opened afterwards must show the written
            // value.
            var repository = new EthernetIpConfigRepositoryImpl();
            var eth = await repository.ReadData();
            eth.WifiConfiguration.First(e => e.Key == ItemKeys.ETHERNET_GATEWAY).Value = "10.0.0.254";
            Assert.True(await repository.SaveData(eth));
            var card = await Open<OnlineNetworkCardViewModel>(o.Run, o.Main, WordsAndPhrases.MenuStatus, WordsAndPhrases.NetworkCard);
            Assert.Contains(card.CellsVMs, c => c.ItemValue == "10.0.0.254");
        }

        [Fact]
        public async Task SmartPanelShowsBusDevicesAndCell()
        {
            using var o = await Online("AMT 2018 E/Smart", "3.0.0");
            var (run, main) = (o.Run, o.Main);
            var bus = await Open<OnlineStatusItemsViewModel>(run, main, WordsAndPhrases.MenuStatus, WordsAndPhrases.BusPresentDevices);
            // Bus devices are checked by display text, in order.
            Assert.Equal(new[] { "Online status device xar1", "Online status device xat1" }, bus.CellsVMs.Select(c => c.CellDisplayText));
            var cell = await Open<OnlineStatusItemsViewModel>(run, main, WordsAndPhrases.MenuStatus, WordsAndPhrases.InformationCell);
            Assert.Equal("60%", cell.CellsVMs[1].ItemValue);
        }

        [Fact]
        public async Task ZoneNamesResetClearsTheNames()
        {
            // ASCII "Porta" is copied into panel memory at the offset of the first zone-message
            // region, so zone 0 has a name before the reset.
            using var o = await Online("AMT 2018 E/Smart", "3.0.0", r =>
                System.Text.Encoding.ASCII.GetBytes("Porta").CopyTo(r.Panel.Memory, (int)RegionToRead.MESSAGES_ZONES_1_AMT2018_E_SMART));
            var resets = await Open<OnlineResetViewModel>(o.Run, o.Main, "Resets");
            // The second reset cell must record the single reset byte 0x03 on the panel, and
            // rereading the names must give an empty string for zone 0.
            resets.CellsVMs[1].ItemCommand.Execute(resets.CellsVMs[1]);
            await o.Run.WaitFor("[alert] " + WordsAndPhrases.Success);
            Assert.Equal(new byte[] { 0x03 }, o.Run.Panel.Resets);
            Assert.Equal("", (await new ZonesNamesRepositoryImpl().ReadData()).Zones[0].Name);
        }

        [Theory]
        [InlineData("AMT 8000")]
        [InlineData("AMT 4010 Smart")]
        public async Task ZonesShowStatesBypassClearAndClearTriggers(string model)
        {
            // Panel arrays are indexed from 0: zone index 1 is open and index 2 triggered.
            // AddSensor(4) gives a sensor to cell index 3, as the EEPROM test shows.
            using var o = await Online(model, setUp: r =>
            {
                r.Panel.ZonesOpen[1] = true;
                r.Panel.ZonesTriggered[2] = true;
                r.Panel.AddSensor(4);
            });
            var (run, main) = (o.Run, o.Main);
            Tap(main.CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var zones = await run.Screen<OnlineZonesViewModel>();
            o.Stop = zones.KillZonesRequest;
            // Waiting for all 64 cells together with the counts makes sure the poll has read the
            // states set up above.
            await Until(() => zones.CellsVMs.Count == 64 && zones.OpenedCount == 1 && zones.TriggeredCount == 1);

            // Selection starts with the toggle; the host command "cell 3" picks the cell whose
            // panel index 3 must then be bypassed, which is the zone that has the sensor.
            zones.ToggleButtonCommand.Execute(null);
            Amt2kHost.Host.Run(run.Presenter, "cell 3");
            await zones.ExecuteNullifyCommand();
            Assert.True(run.Panel.ZonesBypassed[3]);
            await Until(() => zones.CancelledCount == 1);

            // Clearing bypasses and clearing triggers each need their own success message, and
            // must leave no true entry in their panel array.
            zones.CleanCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.ZonasAnuladasLimpas);
            Assert.DoesNotContain(true, run.Panel.ZonesBypassed);

            zones.CleanTriggerCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.DisparoLimpos);
            Assert.DoesNotContain(true, run.Panel.ZonesTriggered);

            // The display setting is changed and the screen left through host commands; the test
            // then waits for app_configuration.json to exist and to hold IsListDisplay true.
            Amt2kHost.Host.Run(run.Presenter, "set ListDisplay True");
            Amt2kHost.Host.Run(run.Presenter, "back");
            await Until(() => System.IO.File.Exists(System.IO.Path.Combine(run.Folder, "app_configuration.json")));
            Assert.Contains("\"IsListDisplay\":true", System.IO.File.ReadAllText(System.IO.Path.Combine(run.Folder, "app_configuration.json")));
        }

        [Fact]
        public async Task EepromZoneHasTheSensorEnrolledInItsWirelessSlot()
        {
            using var o = await Online("AMT 4010 Smart", setUp: r => r.Panel.AddSensor(4));
            Tap(o.Main.CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var zones = await o.Run.Screen<OnlineZonesViewModel>();
            o.Stop = zones.KillZonesRequest;
            await Until(() => zones.CellsVMs.Count == 64 && zones.WithWirelessSensorCount == 1);
            // AddSensor(4) lands on cell index 3.
            Assert.True(zones.CellsVMs[3].HasSensor);

            var raised = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // The handler is attached before the poll restarts, so the WithWirelessSensorOokCount
            // notification raised by the restart is recorded.
            zones.PropertyChanged += (sender, e) => raised.Enqueue(e.PropertyName);
            zones.KillZonesRequest();
            zones.StartZonesRequest();
            await Until(() => raised.Contains(nameof(zones.WithWirelessSensorOokCount)));
        }

        [Fact]
        public async Task StartOptionsGiveSirenOpenTriggeredAndSensorZones()
        {
            using var o = await Online("AMT 8000", setUp: r =>
                PanelStandIn.Program.SetState(r.Panel, "--siren on --open-zones 3,7 --triggered-zones 3 --sensor-zones 2,5".Split(' ')));
            await Until(() => o.Main.AlarmStatusText == WordsAndPhrases.SireneDisparou);
            Tap(o.Main.CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var zones = await o.Run.Screen<OnlineZonesViewModel>();
            o.Stop = zones.KillZonesRequest;
            await Until(() => zones.CellsVMs.Count == 64 && zones.TriggeredCount == 1 && zones.WithWirelessSensorCount == 2);
            Assert.True(zones.CellsVMs[6].IsOpened && zones.CellsVMs[2].IsTriggered && zones.CellsVMs[4].HasSensor);
        }

        [Theory]
        [InlineData("AMT 8000", Translations_PLEASE_SELECT)]
        [InlineData("AMT 4010 Smart", Translations_CANT_BYPASS)]
        public async Task BypassIsRefusedByTheModelsRule(string model, string error)
        {
            // With partition 0 armed, bypassing cell 0 must fail with the model's own message and
            // bypass nothing; clearing triggers must then fail with the armed-panel message.
            using var o = await Online(model, setUp: r => r.Panel.Partitions[0] = true);
            var (run, main) = (o.Run, o.Main);
            Tap(main.CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var zones = await run.Screen<OnlineZonesViewModel>();
            o.Stop = zones.KillZonesRequest;
            await Until(() => zones.CellsVMs.Count == 64);
            zones.ToggleButtonCommand.Execute(null);
            zones.CellCommand.Execute(zones.CellsVMs[0]);
            await zones.ExecuteNullifyCommand();
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[error]);
            Assert.DoesNotContain(true, run.Panel.ZonesBypassed);
            zones.CleanTriggerCommand.Execute(null);
            await run.WaitFor("[error] " + WordsAndPhrases.NaoLimpaDisparoComCentralAtivada);
        }

        /// <summary>
        /// These are keys into Translations.TRANSLATIONS, held as constants so they can appear as
        /// InlineData arguments.
        /// </summary>
        private const string Translations_PLEASE_SELECT = "PLEASE_SELECT_AT_LEAST_ONE_ZONE_WITH_SENSOR";
        private const string Translations_CANT_BYPASS = "CANT_BYPASS_WITH_PANEL_ACTIVATED";
    }
}
