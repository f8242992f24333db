using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera;
using Amt2k.Core.DotnetStandard.Presentation.IpCamera;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.ViewModels;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class CameraTests
    {
        private static async Task<(AppRun, CameraConfigurationViewModel)> OpenCamera(string version, string model = "AMT 2018 E/Smart")
        {
            var run = await AppRun.Start(model);
            // Set before login so the screen is built for this firmware. The four bytes at 0x0714
            // are the IP the second camera's screen shows.
            run.Panel.FirmwareVersion = version;
            new byte[] { 192, 168, 0, 20 }.CopyTo(run.Panel.Memory, 0x0714);
            await run.LoginLocal(run.Panel.Password);
            return (run, await OpenCamera(run));
        }

        /// <summary>Taps camera 2 in the main menu and waits for its screen's cells.</summary>
        private static async Task<CameraConfigurationViewModel> OpenCamera(AppRun run)
        {
            var menu = await run.Screen<InitializingViewModel>();
            var tab = menu.CellsVMs.OfType<IpCameraTab>().ElementAt(1);
            tab.ItemCommand.Execute(tab);
            var screen = await run.Screen<CameraConfigurationViewModel>();
            // Cells fill in after the screen appears, so this polls up to five seconds; an empty
            // screen is returned as is.
            for (int i = 0; i < 50 && (screen.CellsVMs == null || screen.CellsVMs.Count == 0); i++)
                await Task.Delay(100);
            return screen;
        }

        /// <summary>
        /// First throws when no cell has the key, so a cell the model or version hides fails the
        /// test here.
        /// </summary>
        private static CellViewModel Cell(BaseViewModel screen, ItemKeys key) => screen.CellsVMs.First(c => c.CurrentItemModel?.Key == key);

        [Fact]
        public async Task CameraScreenSavesIpAndPortInThatCameraSlot()
        {
            var (run, screen) = await OpenCamera("3.0.70");
            using (run)
            {
                Assert.Equal("192.168.0.20", Cell(screen, ItemKeys.IPMONITORING_IP).ItemValue);
                Cell(screen, ItemKeys.IPMONITORING_IP).ItemValue = "10.1.2.3";
                Cell(screen, ItemKeys.HTTP_PORT).ItemValue = "8080";
                screen.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] ");
                Assert.Equal(new byte[] { 10, 1, 2, 3 }, run.Panel.Memory.Skip(0x0714).Take(4));
                // 8080 is stored high byte first: 0x1F × 256 + 0x90 = 8080.
                Assert.Equal(new byte[] { 0x1F, 0x90 }, run.Panel.Memory.Skip(0x0722).Take(2));
            }
        }

        [Fact]
        public async Task CameraZoneIsLinkedAndTheCameraListReadsItBack()
        {
            var (run, screen) = await OpenCamera("3.0.70");
            using (run)
            {
                Cell(screen, ItemKeys.ZONA).ItemValue = "3";
                screen.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] ");
                // Index 1 is the same second camera the screen edited, read by a fresh repository.
                Assert.Equal(3, (await new IpCameraTcpRepository().ReadCameraInfos())[1].Zone);
            }
        }

        [Fact]
        public async Task ShortCameraPasswordIsRefusedBeforeAnyWrite()
        {
            var (run, screen) = await OpenCamera("3.0.0");
            using (run)
            {
                // At firmware 3.0.0 the recorder-channels cell is left out.
                Assert.DoesNotContain(screen.CellsVMs, c => c.CurrentItemModel?.Key == ItemKeys.ENABLED_VIDEO_RECORDER_CHANNELS);
                Cell(screen, ItemKeys.PASSWORD).ItemValue = "1234";
                screen.SaveChangesCommand.Execute(null);
                await run.WaitFor("[error] " + WordsAndPhrases.InvalidPassword);
                Assert.DoesNotContain(run.Panel.Events, e => e.StartsWith("write eeprom"));
            }
        }

        [Fact]
        public async Task Amt8000ProCameraKeepsItsInactivityTimeThroughItsOwnCommands()
        {
            var (run, screen) = await OpenCamera("3.2.4", "AMT 8000 PRO");
            using (run)
            {
                Cell(screen, ItemKeys.IPMONITORING_IP).ItemValue = "10.1.2.3";
                Cell(screen, ItemKeys.INACTIVITY_TIME_MINUTES).ItemValue = "45";
                screen.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] ");
                // On the AMT 8000 PRO the value sits in a per-command setting rather than the
                // EEPROM. Its key is the read command shifted left eight bits, with camera index 1
                // in the low byte.
                Assert.Equal(new byte[] { 45 }, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_CAMERA_TEMPO_SEM_MOVIMENTO << 8 | 1]);
                // Reopening makes the screen read both values back from the panel rather than show
                // what was typed.
                await run.Presenter.Close(screen);
                screen = await OpenCamera(run);
                Assert.Equal("10.1.2.3", Cell(screen, ItemKeys.IPMONITORING_IP).ItemValue);
                Assert.Equal("45", Cell(screen, ItemKeys.INACTIVITY_TIME_MINUTES).ItemValue);
            }
        }
    }
}
