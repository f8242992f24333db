/*
 * Login-screen tests that start the app with AppRun and drive it through its view models. Each
 * test sets fields on the login view model's Client, executes one of its commands, then awaits the
 * next screen. The values the logins use, such as password, ports, account and MAC, come from
 * run.Panel. Failures and confirmations are checked by awaiting a line of the form "[error] " or
 * "[confirm] " followed by the translated message. Each run is disposed when its test ends, but
 * the remembered-login test passes one run's Folder to a second run so the files it wrote are read
 * back.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.About.Presentation;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.Progress;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online;
using MvvmCross;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// A local IP login with the panel's own password must reach InitializingViewModel, whose
        /// PanelModel must equal the model string given to AppRun.Start.
        /// </summary>
        [Theory]
        [InlineData("AMT 8000")]
        [InlineData("AMT 4010 Smart")]
        public async Task LocalIpLoginOpensTheMainMenu(string model)
        {
            using var run = await AppRun.Start(model);
            await run.LoginLocal(run.Panel.Password);
            var menu = await run.Screen<InitializingViewModel>();
            Assert.Equal(model, menu.PanelModel);
        }

        [Theory]
        [InlineData("AMT 8000", 0)]
        [InlineData("AMT 8000 PRO", 4)]
        public async Task AnAmt8000MenuOffersOnlyTheScreensThatReadIt(string model, int cameras)
        {
            using var run = await AppRun.Start(model);
            await run.LoginLocal(run.Panel.Password);
            var menu = await run.Screen<InitializingViewModel>();
            // The comparison is ordered, so once IpCameraTab entries are filtered out the menu
            // must hold exactly these tab types in this sequence; camera tabs are counted on their
            // own below, 0 for "AMT 8000" and 4 for "AMT 8000 PRO".
            Assert.Equal(new[] { typeof(OnlineTab), typeof(SelrenoWifiTab), typeof(GprsDnsServerTab), typeof(PasswordTab), typeof(SelrenoZonesTab), typeof(RemoteControlTab), typeof(GeneralTab) },
                menu.CellsVMs.OfType<TabOption>().Select(c => c.GetType()).Where(t => t != typeof(IpCameraTab)));
            Assert.Equal(cameras, menu.CellsVMs.OfType<IpCameraTab>().Count());
        }

        [Fact]
        public async Task IpReceiverAndCloudLoginsReachThePanelThroughTheirServers()
        {
            // The run starts without a model, and the last assertion expects "AMT 8000" after the
            // cloud login.
            using var run = await AppRun.Start();
            var login = await run.Screen<LoginViewModel>();
            login.Client.ConnectionMode = 1;
            login.Client.IpReceiverIp = "127.0.0.1";
            login.Client.Port = run.Panel.ReceiverPort;
            login.Client.Account = run.Panel.Account;
            login.Client.Password = run.Panel.Password;
            login.ClickloginCommand.Execute(null);
            var menu = await run.Screen<InitializingViewModel>();

            // Executing the last menu cell returns to the login screen; the logout test shows that
            // this also closes the session.
            menu.CellsVMs.Last().ItemCommand.Execute(null);
            login = await run.Screen<LoginViewModel>();
            // The cloud port is handed over through the AMT2K_CLOUD_PORT environment variable and
            // is set before the mode-2 login runs; that login is given only the MAC and password.
            Environment.SetEnvironmentVariable("AMT2K_CLOUD_PORT", run.Panel.CloudPort.ToString());
            login.Client.ConnectionMode = 2;
            login.Client.Mac = run.Panel.Mac;
            login.Client.Password = run.Panel.Password;
            login.ClickloginCommand.Execute(null);
            Assert.Equal("AMT 8000", (await run.Screen<InitializingViewModel>()).PanelModel);
        }

        [Fact]
        public async Task WrongPasswordInvalidIpAndEmptyNameShowTheCodesMessages()
        {
            using var run = await AppRun.Start();
            // Three failures run in sequence on one login screen: the wrong password "9999", an
            // IPv4 address with an octet above 255, and a history save with no name.
            await run.LoginLocal("9999");
            await run.WaitFor("[error] " + WordsAndPhrases.ErrorAuthenticationLocalIp);

            await run.LoginLocal(run.Panel.Password, login => login.Client.Ip = "300.1.1.1");
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[Translations.INVALID_IP_NUMBER]);

            await run.LoginLocal(run.Panel.Password, login => login.Client.WillBeSavedInHistory = true);
            // The expected text comes from the FIELD_X_CANNOT_BE_EMPTY template with its "X"
            // replaced by the panel-name label.
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[Translations.FIELD_X_CANNOT_BE_EMPTY].Replace("X", WordsAndPhrases.NomeCentralDeAlarme));
            Assert.IsType<LoginViewModel>(run.Presenter.Current);
        }

        [Fact]
        public async Task RememberedLoginComesBackWithoutPasswordAndIsForgottenWhenRememberIsOff()
        {
            // The folder is kept from the first run so that the second AppRun.Start reads the
            // files the first one left.
            string folder;
            using (var run = await AppRun.Start())
            {
                folder = run.Folder;
                await run.LoginLocal(run.Panel.Password, login => login.RememberFlag = true);
                await run.Screen<InitializingViewModel>();
            }
            using (var run = await AppRun.Start(folder: folder))
            {
                var login = await run.Screen<LoginViewModel>();
                Assert.True(login.RememberFlag);
                Assert.Equal("127.0.0.1", login.Client.Ip);
                // The remembered entry brings back the flag and the IP, but the password comes
                // back as an empty string.
                Assert.Equal("", login.Client.Password);

                // A login with RememberFlag cleared must delete remember_data.json from the shared
                // folder.
                await run.LoginLocal(run.Panel.Password, l => l.RememberFlag = false);
                await run.Screen<InitializingViewModel>();
                Assert.False(File.Exists(Path.Combine(folder, "remember_data.json")));
            }
        }

        [Fact]
        public async Task PanelSavedInHistoryIsListedAndOpensTheLogin()
        {
            // The "y" answer pairs with the name-already-in-use confirmation that is awaited
            // further down.
            using var run = await AppRun.Start(answers: "y\n");
            await run.LoginLocal(run.Panel.Password, login =>
            {
                login.Client.WillBeSavedInHistory = true;
                login.Client.Name = "Home";
            });
            var menu = await run.Screen<InitializingViewModel>();
            menu.CellsVMs.Last().ItemCommand.Execute(null);

            var login = await run.Screen<LoginViewModel>();
            login.GoToManagePanelsPage.Execute(null);
            var panels = await run.Screen<TabFragmentViewModel>();
            // Exactly one stored panel must be listed, named "Home", and executing it must reopen
            // the login with the stored port.
            Assert.Equal("Home", Assert.Single(panels.CellsVMs).CellDisplayText);
            panels.CellsVMs[0].ItemCommand.Execute(null);
            login = await run.Screen<LoginViewModel>();
            Assert.Equal(run.Panel.Port, login.Client.Port);

            // A receiver login under the same saved name must raise the confirmation, and
            // afterwards the stored list must still contain no entry with ConnectionMode 1.
            login.Client.ConnectionMode = 1;
            login.Client.IpReceiverIp = "127.0.0.1";
            login.Client.Port = run.Panel.ReceiverPort;
            login.Client.Account = run.Panel.Account;
            login.Client.Password = run.Panel.Password;
            login.ClickloginCommand.Execute(null);
            await run.WaitFor("[confirm] " + Translations.TRANSLATIONS[Translations.WARNING] + ": " + Translations.TRANSLATIONS[Translations.THIS_NAME_IS_ALREADY_IN_USE]);
            await run.Screen<InitializingViewModel>();
            Assert.DoesNotContain("\"ConnectionMode\":1", File.ReadAllText(Path.Combine(run.Folder, "stored_panels_list.json")));
        }

        [Fact]
        public async Task LogoutClosesTheSessionAndALostPanelEndsItWithAnError()
        {
            using var run = await AppRun.Start();
            await run.LoginLocal(run.Panel.Password);
            var menu = await run.Screen<InitializingViewModel>();
            // The session service is resolved while the session is connected, so that its
            // IsConnected can be read after logout.
            var session = Mvx.IoCProvider.Resolve<ICentralService>();
            menu.CellsVMs.Last().ItemCommand.Execute(null);
            await run.Screen<LoginViewModel>();
            Assert.False(session.IsConnected);

            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();
            ((KeepAliveService)Mvx.IoCProvider.Resolve<IKeepAliveService>()).IdleSeconds = 0;
            run.Panel.Stop();
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[Translations.DISCONNECTED]);
            await run.Screen<LoginViewModel>();
        }

        [Fact]
        public async Task AboutPageAndPrivacyPolicyOpen()
        {
            using var run = await AppRun.Start();
            var login = await run.Screen<LoginViewModel>();
            login.GoToPrivacyPolicy.Execute(null);
            // The privacy policy is expected as an "open " line carrying the pt-BR URL constant
            // rather than as a screen, while About must open AboutViewModel with its title.
            await run.WaitFor("open " + Constants.Urls.PRIVACY_POLICY_PT_BR);
            login.GotoAboutCommand.Execute(null);
            Assert.Equal(WordsAndPhrases.AboutViewTitle, (await run.Screen<AboutViewModel>()).Title);
        }
    }
}
