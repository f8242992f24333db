/*
 * Exercises firmware updating and panel discovery end to end. Each test starts an AppRun for a
 * model and points the app at run.Panel's ports through process environment variables. It then
 * logs in and drives the screens, either by executing their commands or by feeding text lines to
 * Host.Run. Outcomes are checked on the panel side (FirmwareVersion, Events, Memory,
 * UploadedFirmware) and on the app side through run.Text, where messages carry prefixes such as
 * [alert], [success], [error] and [loading], and through the presenter's stack. The environment
 * variables are process-wide, so each test sets the ones it relies on itself before driving the
 * screens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Presentation.Online;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.ListWiFi;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.Main;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.ManualConfiguration;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using Amt2kHost;
using MvvmCross;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class FirmwareAndSearchTests
    {
        /// <summary>
        /// Polls done on a 100 ms tick for at most seconds * 10 ticks and stops early once it
        /// holds. The final Assert evaluates done once more, so a condition that turns true during
        /// the last delay still passes. With the default of 10, the wait is about 10 seconds.
        /// </summary>
        private static async Task Until(Func<bool> done, int seconds = 10)
        {
            for (int i = 0; i < seconds * 10 && !done(); i++)
                await Task.Delay(100);
            Assert.True(done());
        }

        /// <summary>Points the product's access point and LAN probe at the stand-in.</summary>
        private static async Task<LoginViewModel> AtProduct(AppRun run)
        {
            // Both variables are set before the login screen is awaited. The port is taken from
            // run.Panel, so the product checks made from that screen reach the test panel.
            Environment.SetEnvironmentVariable("AMT2K_PRODUCT_AP_IP", "127.0.0.1");
            Environment.SetEnvironmentVariable("AMT2K_PRODUCT_PORT", run.Panel.Port.ToString());
            return await run.Screen<LoginViewModel>();
        }

        /// <summary>
        /// The online screen's update takes the version from the HTTP server and runs it through the update server, then
        /// leaves the session as Logout does.
        /// </summary>
        [Fact]
        public async Task FirmwareUpdateOnlineInstallsTheOfferedVersion()
        {
            using var run = await AppRun.Start("ANM 24 NET - G2", "ok\ny\n");
            // The servers have to be started first, because their HttpPort and UpdatePort are read
            // into the environment on the next two lines.
            run.Panel.StartFirmwareServers(0, 0);
            Environment.SetEnvironmentVariable("AMT2K_FIRMWARE_URL", "http://127.0.0.1:" + run.Panel.HttpPort);
            Environment.SetEnvironmentVariable("AMT2K_UPDATE_PORT", run.Panel.UpdatePort.ToString());
            // Unlike the other update tests, this login copies run.Panel.Mac into the client
            // before logging in, rather than waiting for the session to report the MAC afterwards.
            await run.LoginLocal(run.Panel.Password, l => l.Client.Mac = run.Panel.Mac);
            (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<OnlineTab>().Single().ItemCommand.Execute(null);
            var online = await run.Screen<OnlineMainViewModel>();
            // The update button has to be shown for this model before its command can be
            // exercised.
            Assert.True(online.ShowFirmwareUpdateButton);

            online.UpdateFirmwareCommand.Execute(null);
            // The offered version is appended to the alert text, so matching the whole line also
            // proves that 2.0.0 came from the HTTP server.
            await run.WaitFor("[alert] " + WordsAndPhrases.ExisteNovaVersaoCentralDisponivel + " 2.0.0");
            // Up to 20 seconds (200 ticks of Until) are allowed for the panel's version to change.
            await Until(() => run.Panel.FirmwareVersion == "2.0.0", 20);
            // The up-to-date case below checks that this bootloader event is absent when no update
            // runs.
            Assert.Contains("bootloader", run.Panel.Events);
            await run.WaitFor("[success] " + WordsAndPhrases.CentralAtualizadaSucesso);
            await run.Screen<LoginViewModel>();
            // The 11 second pause leaves time for a late disconnect message to be logged after the
            // session ends. The next assertion then shows that none was.
            await Task.Delay(11000);
            Assert.DoesNotContain("[error] " + Translations.TRANSLATIONS[Translations.DISCONNECTED], run.Text);
            // Exactly one login screen on the stack shows that returning to login did not push a
            // second one.
            Assert.Single(run.Presenter.Stack.OfType<LoginViewModel>());
        }

        /// <summary>A boot-mode login uploads the cloud's image to the panel in fragments.</summary>
        [Fact]
        public async Task BootModeLoginUploadsTheFirmware()
        {
            using var run = await AppRun.Start("ANM 24 NET", "ok\n");
            Environment.SetEnvironmentVariable("AMT2K_CLOUD_PORT", run.Panel.CloudPort.ToString());
            await AtProduct(run);
            // The finally clears the static LoginViewModel._bootloaderFlag, which the login
            // callback turned on, even when a wait throws. Without it, a later login in the same
            // process would start in boot mode.
            try
            {
                await run.LoginLocal(run.Panel.Password, l => l.BootloaderFlag = true);
                await run.WaitFor("[alert] " + WordsAndPhrases.RecursoDisponivelApenas24Net);
                // The fragmented upload gets up to 40 seconds.
                await Until(() => run.Panel.UploadedFirmware != null, 40);
            }
            finally
            {
                LoginViewModel._bootloaderFlag = false;
            }
            // Assert.Equal compares the two arrays element by element, so a lost or reordered
            // fragment fails here.
            Assert.Equal(run.Panel.AvailableFirmware, run.Panel.UploadedFirmware);
            Assert.Equal("2.0.0", run.Panel.FirmwareVersion);
            await run.WaitFor("[loading] " + WordsAndPhrases.FinalizandoAtualizacao);
            Assert.IsType<LoginViewModel>(run.Presenter.Current);
        }

        /// <summary>The LAN search probes the address given and hands the panel found to the login.</summary>
        [Fact]
        public async Task NetworkSearchFindsThePanelAndOpensItsLogin()
        {
            using var run = await AppRun.Start();
            (await AtProduct(run)).ClickBuscaRedeCommand.Execute(null);
            var search = await run.Screen<BuscaRedeViewModel>();
            // Searching the single loopback address keeps the probe on run.Panel, whose port
            // AtProduct exported.
            search.Network = "127.0.0.1";
            search.SearchCommand.Execute(null);
            // CellsVMs stays null until results arrive, hence the null-conditional before Count.
            await Until(() => search.CellsVMs?.Count > 0);
            var found = Assert.Single(search.CellsVMs);
            Assert.Equal("AMT 8000", found.CellDisplayText);
            // The found cell shows the model as its main text and the panel's MAC as its second
            // sub text.
            Assert.Equal(run.Panel.Mac, found.CellDisplaySubText2);

            found.ItemCommand.Execute(found);
            // The login screen may appear before its client is filled in, so the wait also
            // requires the MAC to match.
            await Until(() => run.Presenter.Current is LoginViewModel l && l.Client.Mac == run.Panel.Mac);
            // A login opened from a search result carries connection mode 2.
            Assert.Equal(2, ((LoginViewModel)run.Presenter.Current).Client.ConnectionMode);
        }

        /// <summary>Pick the product's AP, list the networks it sees, send one with its password.</summary>
        [Fact]
        public async Task ProductWifiSetupSendsTheChosenNetworkAndRestarts()
        {
            using var run = await AppRun.Start("SELRENO 6012 NET");
            await AtProduct(run);
            // Host.Run takes text lines: "do X" executes command X, "cell N" picks a cell, "set P
            // V" assigns a property and "call M" invokes a method.
            Host.Run(run.Presenter, "do ClickSearchWifiCommand");
            await run.Screen<SearchWifiViewModel>();
            // Feeds a Wi-Fi list whose first entry carries the panel's MAC, then picks cell 0 and
            // saves. The wait that follows shows that this choice connects the session to
            // run.Panel.
            foreach (var line in new[] { "wifi WiFiConnect_" + run.Panel.Mac + " Neighbour", "cell 0", "do SaveChangesCommand" })
                Host.Run(run.Presenter, line);
            var session = Mvx.IoCProvider.Resolve<ICentralService>();
            await Until(() => session.ConnectedAlarmPanel?.MacAddress == run.Panel.Mac);
            Assert.Equal("SELRENO 6012 NET", session.ConnectedAlarmPanel.Model);
            // The save also writes remember_data.json into the run's folder, which the test waits
            // for before moving on.
            await Until(() => File.Exists(Path.Combine(run.Folder, "remember_data.json")));

            Host.Run(run.Presenter, "call Skip");
            var list = await run.Screen<ListSelrenoWifiScanViewModel>();
            // The networks are listed in the order the panel reports them, and each signal level
            // is shown as a percentage, as in 45% for the second.
            Assert.Equal(new[] { "Home", "Office" }, list.CellsVMs.Select(c => c.CellDisplayText));
            Assert.Equal("45%", list.CellsVMs[1].CellDisplaySubText);

            Host.Run(run.Presenter, "cell 0");
            // Choosing a network opens the manual configuration with its SSID already filled in.
            Assert.Equal("Home", (await run.Screen<ManualConfigurationViewModel>()).Ssid);
            Host.Run(run.Presenter, "set Password secret12");
            Host.Run(run.Presenter, "do SaveChangesCommand");
            await run.Screen<LoginViewModel>();
            // The SSID and password are read back from fixed memory offsets over exactly their
            // lengths (4 and 8 bytes), so any bytes after them are not checked.
            Assert.Equal("Home", Encoding.ASCII.GetString(run.Panel.Memory, 0x02C0, 4));
            Assert.Equal("secret12", Encoding.ASCII.GetString(run.Panel.Memory, 0x02E0, 8));
        }

        /// <summary>
        /// The latest version is not offered again; a panel the update server does not know ends the update in its error
        /// (the update's false is not reported as a success).
        /// </summary>
        [Fact]
        public async Task UpToDatePanelIsNotUpdatedAndAnUnknownPanelEndsTheUpdate()
        {
            // Each pass builds its own AppRun. The using inside the loop disposes it at the end of
            // the pass, so the two cases share no panel state.
            foreach (var upToDate in new[] { true, false })
            {
                using var run = await AppRun.Start("ANM 24 NET - G2", "ok\ny\n");
                run.Panel.StartFirmwareServers(0, 0);
                Environment.SetEnvironmentVariable("AMT2K_FIRMWARE_URL", "http://127.0.0.1:" + run.Panel.HttpPort);
                Environment.SetEnvironmentVariable("AMT2K_UPDATE_PORT", run.Panel.UpdatePort.ToString());
                // The panel's current version is set before login: 2.0.0 matches the offered
                // version, and 1.0.0 is older.
                run.Panel.FirmwareVersion = upToDate ? "2.0.0" : "1.0.0";
                await run.LoginLocal(run.Panel.Password);
                (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<OnlineTab>().Single().ItemCommand.Execute(null);
                var online = await run.Screen<OnlineMainViewModel>();
                // The wait ensures the session has recorded the original MAC before the panel's
                // MAC is changed.
                await Until(() => Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.MacAddress == run.Panel.Mac);
                // After this change the update server sees a MAC it does not know. The up-to-date
                // pass ends before that matters, as its assertions show.
                run.Panel.Mac = "0A0B0C0D0E0F";
                online.UpdateFirmwareCommand.Execute(null);
                await run.WaitFor(upToDate ? WordsAndPhrases.CentralAtualizadaUltimaVersao : "[error] " + WordsAndPhrases.OcorreuProblemaDuranteAtualizacao);
                // Neither pass may report a successful update. In particular, the unknown panel's
                // failed update must not be shown as a success.
                Assert.DoesNotContain(WordsAndPhrases.CentralAtualizadaSucesso, run.Text);
                // The bootloader event is logged only in the pass where an update was attempted.
                Assert.Equal(!upToDate, run.Panel.Events.Contains("bootloader"));
                // The version stays unchanged in both passes.
                Assert.Equal(upToDate ? "2.0.0" : "1.0.0", run.Panel.FirmwareVersion);
            }
        }

        /// <summary>On the ANM 24 NET - G2: an update server that drops the link ends the update in its error.</summary>
        [Fact]
        public async Task AnUpdateServerThatDropsTheLinkEndsTheUpdate()
        {
            using var run = await AppRun.Start("ANM 24 NET - G2", "ok\ny\n");
            // Only the HTTP port is exported here. The update port comes from the listener below,
            // not from run.Panel.
            run.Panel.StartFirmwareServers(0, -1);
            Environment.SetEnvironmentVariable("AMT2K_FIRMWARE_URL", "http://127.0.0.1:" + run.Panel.HttpPort);
            // Port 0 lets the system pick a free loopback port, which is read back from
            // LocalEndpoint.
            var dropping = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            dropping.Start();
            // Accepts each connection, reads at most 64 bytes and then disposes the client, which
            // closes the link. The loop ends with an exception once the listener is stopped, and
            // nothing observes that discarded task.
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    using var link = await dropping.AcceptTcpClientAsync();
                    await link.GetStream().ReadAsync(new byte[64], 0, 64);
                }
            });
            Environment.SetEnvironmentVariable("AMT2K_UPDATE_PORT", ((System.Net.IPEndPoint)dropping.LocalEndpoint).Port.ToString());
            await run.LoginLocal(run.Panel.Password);
            (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<OnlineTab>().Single().ItemCommand.Execute(null);
            var online = await run.Screen<OnlineMainViewModel>();
            await Until(() => Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.MacAddress == run.Panel.Mac);
            online.UpdateFirmwareCommand.Execute(null);
            // Until with 20 seconds is used here instead of WaitFor, to give the dropped link time
            // to surface as the error.
            await Until(() => run.Text.Contains("[error] " + WordsAndPhrases.OcorreuProblemaDuranteAtualizacao), 20);
            dropping.Stop();
        }

        /// <summary>On an AMT 8000: a panel that finds no version for a while is reported as up to date.</summary>
        [Fact]
        public async Task AnAmt8000ThatFindsNoVersionEndsTheCheck()
        {
            using var run = await AppRun.Start("AMT 8000", "ok\n");
            // With no available version, the check can only end by reporting the panel as up to
            // date.
            run.Panel.AvailableFirmwareVersion = null;
            await run.LoginLocal(run.Panel.Password);
            (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<OnlineTab>().Single().ItemCommand.Execute(null);
            var online = await run.Screen<OnlineMainViewModel>();
            // The command is run only after the online screen has a panel status.
            await Until(() => online.PanelStatus != null);
            online.UpdateFirmwareCommand.Execute(null);
            // The wait allows 45 seconds, because the up-to-date message appears only after the
            // search for a version has gone on for a while.
            await Until(() => run.Text.Contains(WordsAndPhrases.CentralAtualizadaUltimaVersao), 45);
        }

        /// <summary>On the ANM 24 NET - G2: an update server that can't be reached ends the update in its own error.</summary>
        [Fact]
        public async Task AnUnreachableUpdateServerIsReported()
        {
            using var run = await AppRun.Start("ANM 24 NET - G2", "ok\ny\n");
            run.Panel.StartFirmwareServers(0, 0);
            Environment.SetEnvironmentVariable("AMT2K_FIRMWARE_URL", "http://127.0.0.1:" + run.Panel.HttpPort);
            // Starting on port 0 and stopping at once leaves a known local port with nothing
            // listening, so connections to it are refused.
            var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            Environment.SetEnvironmentVariable("AMT2K_UPDATE_PORT", ((System.Net.IPEndPoint)closed.LocalEndpoint).Port.ToString());
            closed.Stop();
            await run.LoginLocal(run.Panel.Password);
            (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<OnlineTab>().Single().ItemCommand.Execute(null);
            var online = await run.Screen<OnlineMainViewModel>();
            await Until(() => Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.MacAddress == run.Panel.Mac);
            online.UpdateFirmwareCommand.Execute(null);
            // This error differs from the one for a dropped link, so the test tells the two paths
            // apart.
            await run.WaitFor("[error] " + WordsAndPhrases.VerifiqueCentralConectadaEthernet);
            // The failed connection leaves the panel's version untouched.
            Assert.Equal("1.0.0", run.Panel.FirmwareVersion);
        }

        /// <summary>No panel at the address searched, and no product access point, are reported.</summary>
        [Fact]
        public async Task NothingFoundOnTheLanAndNoProductApAreReported()
        {
            using var run = await AppRun.Start("SELRENO 6012 NET");
            var login = await AtProduct(run);
            var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            // This overrides the port AtProduct set, after the login screen exists. Both the LAN
            // search and the product access point check then reach a closed port.
            Environment.SetEnvironmentVariable("AMT2K_PRODUCT_PORT", ((System.Net.IPEndPoint)closed.LocalEndpoint).Port.ToString());
            closed.Stop();

            login.ClickBuscaRedeCommand.Execute(null);
            var search = await run.Screen<BuscaRedeViewModel>();
            search.Network = "127.0.0.1";
            search.SearchCommand.Execute(null);
            await Until(() => search.CellsVMs?.Count > 0);
            // An empty result is shown as a single gap cell, not as an empty list.
            Assert.True(search.CellsVMs.Single().CellIsGap);

            login.ClickSearchWifiCommand.Execute(null);
            // Skip is awaited directly instead of going through Host.Run, so the error that
            // follows comes from that call.
            await (await run.Screen<SearchWifiViewModel>()).Skip();
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[Translations.YOU_ARE_NOT_CONNECTED_TO_PRODUCT_WIFI_NETWORK]);
            // After the error, a second login screen ends up on the stack above the first one.
            await Until(() => run.Presenter.Stack.OfType<LoginViewModel>().Count() == 2);
        }
    }
}
