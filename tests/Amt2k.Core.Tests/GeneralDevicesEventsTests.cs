/*
 * Checks that the General, devices and events repositories and screens store each setting where
 * the model keeps it, and read it back. LoggedIn starts an AppRun for a model, logs in and waits
 * for the main menu. Tests then either use a repository directly (ReadData, change one Item,
 * SaveData) or open a screen through OpenGeneral. When run.Panel.IsAmt8000Family holds, settings
 * live in run.Panel.Settings, keyed by a read code shifted left 8 bits with a selector in the low
 * byte; the other models keep bytes at offsets in run.Panel.Memory. The event tests seed
 * run.Panel's log with AddEvent and read it back through EventsRepositoryImpl or
 * PanelEventsRepositoryImpl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.EventsCode;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Partitions;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads.SetMessageReceivedFromKeypad;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class GeneralDevicesEventsTests
    {
        /// <summary>
        /// The returned run is not disposed here; each caller holds it in a using variable.
        /// </summary>
        private static async Task<AppRun> LoggedIn(string model)
        {
            var run = await AppRun.Start(model);
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();
            return run;
        }

        private static byte[] Setting(AppRun run, int readCode, int selector = 0)
        {
            // Builds the key from the read code and selector. For example, read code 0x3062 with
            // selector 1 gives key 0x306201. An index into the dictionary throws if the panel
            // never stored that key.
            return run.Panel.Settings[readCode << 8 | selector];
        }

        private static void Set(List<Item> items, ItemKeys key, string value)
        {
            // Single throws if the key is missing or appears twice, which makes the test fail on
            // an unexpected item list.
            items.Single(e => e.Key == key).Value = value;
        }

        private static async Task<T> OpenGeneral<T>(AppRun run, string entry) where T : class
        {
            var menu = await run.Screen<InitializingViewModel>();
            // Menu entries are matched by their translated display text, and First throws if no
            // entry matches.
            menu.CellsVMs.First(c => c.CellDisplayText == Translations.TRANSLATIONS[Translations.GENERAL]).ItemCommand.Execute(null);
            var general = await run.Screen<GeneralViewModel>();
            general.CellsVMs.First(c => c.CellDisplayText == entry).ItemCommand.Execute(null);
            return await run.Screen<T>();
        }

        [Theory]
        [InlineData("AMT 8000")]
        [InlineData("AMT 4010 Smart")]
        public async Task SensorsModeIsSavedAndReadBack(string model)
        {
            using var run = await LoggedIn(model);
            var repository = new GeneralSensorsRepositoryImpl();
            var sensors = await repository.ReadData();
            sensors.SensorsConnection.Value = "2";
            Assert.True(await repository.SaveData(sensors));
            // The 8000-family model keeps the mode in the first byte of a setting, while the other
            // model keeps it in one memory byte.
            Assert.Equal(2, run.Panel.IsAmt8000Family ? Setting(run, 0x3060)[0] : run.Panel.Memory[0x0229]);
            Assert.Equal("2", (await repository.ReadData()).SensorsConnection.Value);
        }

        [Fact]
        public async Task SmartSupervisionTimeIsWritten()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new GeneralSmartSupervisionTimeRepositoryImpl();
            var general = await repository.ReadData();
            Set(general.Timing.Items, ItemKeys.SMART_SUPERVISION_TIME, "30");
            Assert.True(await repository.SaveData(general));
            Assert.Equal(30, run.Panel.Memory[0x21E7]);
        }

        [Theory]
        [InlineData("AMT 8000")]
        [InlineData("AMT 4010 Smart")]
        public async Task FailureFlagsAreWrittenInTheModelsLayout(string model)
        {
            using var run = await LoggedIn(model);
            var repository = new GeneralFailuresRepository();
            var general = await repository.ReadData();
            Set(general.Fails.Items, ItemKeys.CORTE_FIO_SIRENE, "true");
            Assert.True(await repository.SaveData(general));
            // Setting the siren wire cut flag sets only the top bit (0x80) of the byte for either
            // layout.
            Assert.Equal(0x80, run.Panel.IsAmt8000Family ? Setting(run, 0x3061)[0] : run.Panel.Memory[0x02A7]);
            // The two layouts expose different numbers of failure items: 12 for the 8000 family
            // and 8 for the other model.
            Assert.Equal(run.Panel.IsAmt8000Family ? 12 : 8, (await repository.ReadData()).Fails.Items.Count);
        }

        /// <summary>Keypad partitions and message are saved; a partition typed as text fails the save with the screen's error.</summary>
        [Fact]
        public async Task KeypadMessageAndPartitionsAreSavedFromTheKeypadsMenu()
        {
            using var run = await LoggedIn("AMT 8000");
            var keypads = await OpenGeneral<KeypadsConfigViewModel>(run, WordsAndPhrases.KeypadViewTitle);
            keypads.CellsVMs.First(c => c is Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Device.KeyPadsListTab).ItemCommand.Execute(null);
            var list = await run.Screen<KeypadsListViewModel>();
            // The keypad list shows 16 cells, one per keypad.
            Assert.Equal(16, list.CellsVMs.Count);
            // A partition typed as text makes the save fail.
            list.CellsVMs[1].ItemValue = "abc";
            await list.ExecuteSaveChangesCommand();
            await run.WaitFor("[error] " + WordsAndPhrases.ErroAoGuardarConfiguracoes);
            // After the failed save, the setting is still absent, so nothing was written.
            Assert.False(run.Panel.Settings.ContainsKey(0x3062 << 8));
            list.CellsVMs[1].ItemValue = "3";
            await list.ExecuteSaveChangesCommand();
            // The cell's index gives the byte it writes: cell 1's value 3 lands in byte 1 of the
            // selector 0 setting.
            Assert.Equal(3, Setting(run, 0x3062)[1]);

            keypads.CellsVMs.First(c => c is Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Device.MessagesKeypadTab).ItemCommand.Execute(null);
            var message = await run.Screen<KeypadMessageViewModel>();
            message.CellsVMs[0].ItemValue = "Welcome";
            await message.ExecuteSaveChangesCommand();
            // The message is stored under selector 1 of the same read code, padded with NUL bytes
            // that are trimmed before comparing.
            Assert.Equal("Welcome", Encoding.ASCII.GetString(Setting(run, 0x3062, 1)).TrimEnd('\0'));
        }

        [Fact]
        public async Task SirenPartitionIsWritten()
        {
            using var run = await LoggedIn("AMT 8000");
            var repository = new GeneralDevicesSirensRepositoryImpl();
            var sirens = await repository.ReadData();
            sirens.Items[2].Value = "4";
            Assert.True(await repository.SaveData(sirens));
            // Item index 2 is written to byte 2 of the setting.
            Assert.Equal(4, Setting(run, 0x3063)[2]);
        }

        [Fact]
        public async Task RfChannelIsWritten()
        {
            using var run = await LoggedIn("AMT 8000");
            var repository = new GeneralDevicesRfChannelRepositoryImpl();
            var general = await repository.ReadData();
            general.RfChannel.Value = "5";
            Assert.True(await repository.SaveData(general));
            Assert.Equal(5, Setting(run, 0x3064)[0]);
        }

        [Fact]
        public async Task BusDeviceFlagIsWritten()
        {
            using var run = await LoggedIn("AMT 8000");
            var repository = new GeneralDeviceBusAbRepositoryImpl();
            var general = await repository.ReadData();
            Set(general.DeviceBusAB.Items, ItemKeys.DEVICE_BUS_AB_XAR1, "true");
            Assert.True(await repository.SaveData(general));
            // Unlike the other tests on this model, this flag is read back from Memory rather than
            // Settings; it sets bit 4 (0x10).
            Assert.Equal(0x10, run.Panel.Memory[0x02BD]);
        }

        [Theory]
        [InlineData("AMT 8000", 16)]
        [InlineData("AMT 8000 PRO", 8)]
        public async Task EventCodesScreenSavesTheCodes(string model, int codes)
        {
            using var run = await LoggedIn(model);
            var screen = await OpenGeneral<EventCodesViewModel>(run, Translations.TRANSLATIONS[Translations.MONITORING_EVENTS_CODE]);
            Assert.Equal(codes, screen.CellsVMs.Count);
            // The cell line sets the first code to 401, which is stored as the two bytes 0x04 and
            // 0x01.
            Amt2kHost.Host.Run(run.Presenter, "cell 0 401");
            Amt2kHost.Host.Run(run.Presenter, "do SaveChangesCommand");
            await run.WaitFor("[success]");
            Assert.Equal(new byte[] { 0x04, 0x01 }, Setting(run, 0x3008, 0xFF).Take(2));
            // Each code takes two bytes, so 16 codes give 32 bytes and 8 codes give 16.
            Assert.Equal(2 * codes, Setting(run, 0x3008, 0xFF).Length);
        }

        [Fact]
        public async Task OpeningAndClosingEventFlagsAreWritten()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var opening = new GeneralEventsOpeningRepositoryImpl();
            var closing = new GeneralEventsClosingRepositoryImpl();
            var general = await opening.ReadData();
            Set(general.EventsOpening, ItemKeys.OPENINGEVENTS_SILENTWARNING, "true");
            Assert.True(await opening.SaveData(general));
            general = await closing.ReadData();
            Set(general.EventsClosing, ItemKeys.CLOSINGEVENTS_ACTIVATIONBYUSER, "true");
            Assert.True(await closing.SaveData(general));
            // Each flag lands in its own byte: the opening flag as 0x40 and the closing flag as
            // 0x01.
            Assert.Equal(new byte[] { 0x40, 0x01 }, new[] { run.Panel.Memory[0x02AD], run.Panel.Memory[0x02B5] });
        }

        [Fact]
        public async Task PushEventFlagIsWritten()
        {
            using var run = await LoggedIn("AMT 8000");
            var repository = new GeneralEventsPushRepositoryImpl();
            var push = await repository.ReadData();
            Set(push.Items, ItemKeys.EVENTOS_PUSH_EVENTO_DISPARO_ZONA, "true");
            Assert.True(await repository.SaveData(push));
            // The zone trigger push event is bit 2, which gives the value 4.
            Assert.Equal(4, Setting(run, 0x3065)[0]);
        }

        [Fact]
        public async Task EventLogIsReadNewestFirstWithProgress()
        {
            using var run = await LoggedIn("AMT 8000");
            run.Panel.AddEvent(0x1131, 1, 5, new DateTime(2026, 3, 4, 10, 20, 0));
            run.Panel.AddEvent(0x1422, 2, 7, new DateTime(2026, 3, 5, 11, 30, 0));
            var progress = new List<double>();
            var events = await new EventsRepositoryImpl(p => progress.Add(p)).ReadData();
            // The event added last comes first.
            Assert.Equal(new[] { "Event pgm activation", "Perimetral alarm" }, events.Events.Select(e => e.Name.Value));
            // Partition, date (day/month) and time are all taken from the newer event.
            Assert.Equal(new[] { "2", "05/03", "11:30" }, new[] { events.Events[0].Partition.Value, events.Events[0].Date.Value, events.Events[0].Time.Value });
            // For this two-event log, the progress callback is called 32 times, so the number of
            // reports does not follow the number of events.
            Assert.Equal(32, progress.Count);
        }

        [Fact]
        public async Task ArmingAndPgmSwitchingAreLogged()
        {
            using var run = await LoggedIn("AMT 8000");
            Assert.True(await new OnlineRepository().ActivatePanel(new ActivatePanelDto { Partition = 2, IsActivating = true }));
            Assert.True(await new OnlinePgmRepositoryImpl().ActivatePgm(new ActivatePgmDto { Index = 3, IsActivating = true }));
            var events = await new EventsRepositoryImpl(p => { }).ReadData();
            // The PGM switch, done last, is listed first; the arming event's name reads as 3401.
            Assert.Equal(new[] { "Event pgm activation", "3401" }, events.Events.Select(e => e.Name.Value));
            // The arming event carries partition 2 and user 0, and is dated today in day/month
            // form.
            Assert.Equal(new[] { "2", "0", DateTime.Now.ToString("dd/MM") }, new[] { events.Events[1].Partition.Value, events.Events[1].User.Value, events.Events[1].Date.Value });
        }

        /// <summary>On the 4G communicator and the fence: an arming they send is read back from their own event blocks.</summary>
        [Theory]
        [InlineData("Comunicador WiFi 4G")]
        [InlineData("SELRENO 6012 NET")]
        public async Task TheCommunicatorAndTheFenceLogTheArming(string model)
        {
            using var run = await LoggedIn(model);
            Assert.True(await new OnlineRepository().ActivatePanel(new ActivatePanelDto { Partition = 1, IsActivating = true }));
            // The fence model is read through EventsRepositoryImpl and the communicator through
            // PanelEventsRepositoryImpl, each from its own event blocks.
            var events = await (model == "SELRENO 6012 NET" ? new EventsRepositoryImpl(p => { }) : (IEventsRepository)new PanelEventsRepositoryImpl(p => { })).ReadData();
            var armed = Assert.Single(events.Events);
            // These models show the date with a two-digit year, unlike the day/month form used on
            // the 8000 family.
            Assert.Equal(new[] { "Arming / disarming by user", "00", DateTime.Now.ToString("dd/MM/yy") }, new[] { armed.Name.Value, armed.User.Value, armed.Date.Value });
        }

        /// <summary>
        /// Each row gives how many events are logged and how many are read back. When more are
        /// logged than the log holds, as with 130 read as 127 and 300 read as 256, only the
        /// capacity is returned.
        /// </summary>
        [Theory]
        [InlineData("AMT 8000", 0, 0)]
        [InlineData("ANM 24 NET", 130, 127)]
        [InlineData("AMT 4010 Smart", 300, 256)]
        [InlineData("AMT 2018 E/Smart", 3, 3)]
        public async Task EventLogWalksTheWholeRingOnceFromAnyPointer(string model, int logged, int read)
        {
            using var run = await LoggedIn(model);
            for (int i = 0; i < logged; i++)
                run.Panel.AddEvent(0x1131, 1, (byte)i, DateTime.Now);
            var events = await new EventsRepositoryImpl(p => { }).ReadData();
            Assert.Equal(read, events.Events.Count);
            if (read > 0)
                Assert.Equal(((byte)(logged - 1)).ToString(), events.Events[0].User.Value);
        }
    }
}
