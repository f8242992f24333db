/*
 * Tests that drive the zone list, wireless enrolment and removal, remote-control buttons, global
 * zone settings, zone names and wireless sensors across several models. They tap cells by display
 * text on screens reached from the main menu. Menu lets a test seed run.Panel before login and
 * then opens one menu entry. Cells waits for a screen's list to load, and Back closes a screen and
 * waits for the one beneath to reload. Checks read run.Panel's Settings, keyed by command shifted
 * left 8 bits OR'd with a selector, its Memory bytes, or its 4-byte wireless entries read through
 * WirelessDevice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Sensors;
using Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.Messages.MessagesZones;
using Amt2k.Core.DotnetStandard.Presentation.RemoteControl;
using Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd;
using Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesRemove;
using Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesConfig;
using Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Protocol.DotnetStandard;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class ZonesWirelessTests
    {
        private static async Task<AppRun> Menu(string model, string menuText, Action<PanelStandIn.PanelServer> panel = null)
        {
            var run = await AppRun.Start(model);
            // The seeding action runs before login, so the values are in place before any screen
            // reads them.
            panel?.Invoke(run.Panel);
            await run.LoginLocal(run.Panel.Password);
            var menu = await run.Screen<InitializingViewModel>();
            // Opens the entry named menuText. The caller then waits for the screen it leads to.
            Tap(menu.CellsVMs, menuText);
            return run;
        }

        private static void Tap(IEnumerable<CellViewModel> cells, string text)
        {
            // First throws if no cell shows exactly this text. The cell itself is passed as the
            // command parameter.
            var cell = cells.First(c => c.CellDisplayText == text);
            cell.ItemCommand.Execute(cell);
        }

        private static async Task<IList<T>> Cells<T>(Func<IList<T>> cells)
        {
            // Polls up to 100 times, 100 ms apart, while the list is null or empty, and then
            // returns whatever the delegate gives.
            for (int i = 0; i < 100 && (cells()?.Count ?? 0) == 0; i++)
                await Task.Delay(100);
            return cells();
        }

        [Fact]
        public async Task ZonesListOpensAZoneAndSavesItsTypeAndPartition()
        {
            using var run = await Menu("AMT 8000", WordsAndPhrases.ZonesViewTitle);
            var list = await run.Screen<ZonesListViewModel>();
            var zones = await Cells(() => list.CellsVMs);
            // The 8000 lists 64 zones.
            Assert.Equal(64, zones.Count);
            Tap(zones, WordsAndPhrases.Zona + " 3");

            var zone = await run.Screen<ZonesGenericZoneViewModel>();
            var cells = await Cells(() => zone.CellsVMs);
            Tap(cells, "Timed");
            Tap(cells, "Partition 2");
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            var kept = run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_ZONAS_TIPO << 8 | 0xFF];
            // Zone 3 has a byte at index 2 and another at index 64 + 2. Timed is stored as 2 in
            // the first and "Partition 2" as 1 in the second.
            Assert.Equal(new byte[] { 2, 1 }, new[] { kept[2], kept[64 + 2] });
        }

        [Fact]
        public async Task RemovingASensorClearsItsSlot()
        {
            // Seeds a 4-byte entry in wireless slot 3, at WirelessTable + 3 × 4.
            using var run = await Menu("AMT 2018 E/Smart", WordsAndPhrases.ControlsViewTitle, panel => new byte[] { 0xA0, 1, 1, 3 }.CopyTo(panel.Memory, panel.WirelessTable + 3 * 4));
            Tap((await run.Screen<WirelessDevicesDeleteViewModel>()).CellsVMs, WordsAndPhrases.Sensor);

            var slots = await run.Screen<WirelessDevicesDeleteGenericViewModel>();
            var cells = await Cells(() => slots.CellsVMs);
            var three = ItemKeys.ADD_SENSOR.GiveMeTheName() + "3";
            // Only slot 3, the one holding a device, has an enabled cell on the removal screen.
            Assert.Equal(new[] { three }, cells.Where(c => c.CurrentItemModel?.IsEnabled == true).Select(c => c.CellDisplayText));
            Tap(cells, three);
            slots.RegisterWirelessDeviceCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.DispositivoRemovidoComSucesso);
            // After removal, all four bytes of slot 3 read as zero.
            Assert.Equal(0u, run.Panel.WirelessDevice(3));
        }

        [Fact]
        public async Task TheWirelessTableIsReadAndUploadedWhole()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // Seeds slot 100 of the 4010 Smart's table with bytes 1, 2, 3, 4 before login.
            new byte[] { 1, 2, 3, 4 }.CopyTo(run.Panel.Memory, run.Panel.WirelessTable + 100 * 4);
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();

            var repository = new WirelessDevicesRepositoryImpl();
            var table = await repository.ReadData();
            var device = Assert.Single(table.RfDevices.WirelessDevicesList);
            // The read reports the slot as the Id and the four bytes as hex text, in memory order.
            Assert.Equal(("100", "01020304"), (device.Id, device.Value));
            device.Id = "127";
            // Changing the Id and uploading the whole table moves the entry. Slot 100 is cleared
            // and slot 127 gets the same bytes.
            Assert.Equal(CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE, await repository.UploadDevices(new AddWirelessDevicesDto { WirelessDevicesWrapper = table }));
            Assert.Equal((0u, 0x01020304u), (run.Panel.WirelessDevice(100), run.Panel.WirelessDevice(127)));
        }

        [Fact]
        public async Task ASensorIsEnrolledIntoTheChosenSlot()
        {
            using var run = await Menu("AMT 2018 E/Smart", WordsAndPhrases.NovoDispositivoSemFio);
            var kinds = await run.Screen<WirelessDevicesAdd24NetViewModel>();
            Tap(await Cells(() => kinds.CellsVMs), WordsAndPhrases.Sensor);
            var slots = await run.Screen<WirelessDevicesAddGenericViewModel>();
            var cells = await Cells(() => slots.CellsVMs);
            var six = ItemKeys.ADD_SENSOR.GiveMeTheName() + "6";
            Tap(cells, six);
            slots.RegisterWirelessDeviceCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.DispositivoCadastradoSucesso);
            // The enrolled entry in slot 6 ends with the slot number, like the entries these tests
            // seed by hand.
            Assert.Equal(0xA0010106u, run.Panel.WirelessDevice(6));
            // Polls up to about 5 s for the enrolled slot's cell to become disabled after the
            // save.
            for (int i = 0; i < 50 && cells.First(c => c.CellDisplayText == six).IsEnabled; i++)
                await Task.Delay(100);
            Assert.False(cells.First(c => c.CellDisplayText == six).IsEnabled);
        }

        /// <summary>The sensor slots to enrol and to remove are the model's zones, and the 2018 E/Smart and 1000 Smart grey out the enrolled one.</summary>
        [Theory]
        [InlineData("AMT 2018 E/Smart", "24", 1)]
        [InlineData("AMT 1000 Smart", "12", 1)]
        [InlineData("AMT 4010 Smart", "64", 0)]
        public async Task TheSensorSlotsAreTheModelsZones(string model, string last, int greyed)
        {
            // Seeds slot 5 so the enrolment screen has one slot already in use.
            using var run = await Menu(model, WordsAndPhrases.NovoDispositivoSemFio, panel => new byte[] { 0xA0, 1, 1, 5 }.CopyTo(panel.Memory, panel.WirelessTable + 5 * 4));
            var kinds = await run.Screen<WirelessDevicesAdd24NetViewModel>();
            Tap(await Cells(() => kinds.CellsVMs), WordsAndPhrases.Sensor);
            var screen = await run.Screen<WirelessDevicesAddGenericViewModel>();
            // Cells without an item model are skipped, so only slot cells are counted.
            var slots = (await Cells(() => screen.CellsVMs)).Where(c => c.CurrentItemModel != null).ToList();
            Assert.Equal(("1", last), (slots.First().ItemId, slots.Last().ItemId));
            // Slot 5 is greyed out on the 2018 E/Smart and 1000 Smart. On the 4010 Smart no slot
            // is greyed.
            Assert.Equal(Enumerable.Repeat("5", greyed), slots.Where(c => !c.IsEnabled).Select(c => c.ItemId));

            // The main-menu view model is still on the presenter's stack, so its cells can be
            // tapped again to reach the removal screen.
            Tap(run.Presenter.Stack.OfType<InitializingViewModel>().Single().CellsVMs, WordsAndPhrases.ControlsViewTitle);
            Tap((await run.Screen<WirelessDevicesDeleteViewModel>()).CellsVMs, WordsAndPhrases.Sensor);
            var removable = await run.Screen<WirelessDevicesDeleteGenericViewModel>();
            // The last removable slot matches the last slot offered for enrolment.
            Assert.Equal(last, (await Cells(() => removable.CellsVMs)).Last(c => c.CurrentItemModel != null).ItemId);
        }

        [Fact]
        public async Task ARemoteControlButtonIsEnrolledIntoItsControl()
        {
            // The firmware version is set on the panel before login.
            using var run = await Menu("AMT 2018 E/Smart", WordsAndPhrases.NovoDispositivoSemFio, panel => panel.FirmwareVersion = "2.4.0");
            {
                var kinds = await run.Screen<WirelessDevicesAdd24NetViewModel>();
                Tap(await Cells(() => kinds.CellsVMs), WordsAndPhrases.Controle);
                Tap((await run.Screen<WirelessDevicesAddRemoteControl24NetViewModel>()).CellsVMs, WordsAndPhrases.Controle);
                var controls = await run.Screen<WirelessDevicesAddGenericViewModel>();
                Tap(await Cells(() => controls.CellsVMs), ItemKeys.ADD_CONTROL.GiveMeTheName() + "2");
                var buttons = await run.Screen<WirelessDevicesAddControlViewModel>();
                Tap(await Cells(() => buttons.CellsVMs), ItemKeys.BUTTON.GiveMeTheName() + " 2");
                buttons.RegisterWirelessDeviceCommand.Execute(null);
                await run.WaitFor("[success] " + WordsAndPhrases.DispositivoCadastradoSucesso);
                // Button 2 sets bit 1 (0b10) in the byte at REMOTE_CONTROL_1 + 10 + 3.
                Assert.Equal(0b10, run.Panel.Memory[(int)RegionToRead.REMOTE_CONTROL_1 + 10 + 3]);
                // Enrolling the button also fills wireless slot 102.
                Assert.NotEqual(0u, run.Panel.WirelessDevice(102));
            }
        }

        [Fact]
        public async Task AControlButtonGetsANewFunction()
        {
            using var run = await Menu("AMT 8000", WordsAndPhrases.Controle);
            Tap((await run.Screen<RemoteControlsViewModel>()).CellsVMs, WordsAndPhrases.Controle + " 2");
            var buttons = await run.Screen<ControlButtonsViewModel>();
            Tap(await Cells(() => buttons.CellsVMs), ItemKeys.CONTROL_BUTTON_2_FUNCTION.GiveMeTheName());

            var function = await run.Screen<RemoteControlInformationViewModel>();
            Tap(function.CellsVMs, ItemKeys.PANICO.GiveMeTheName());
            function.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // Control 2 is index 1 of the button-2 function array, and PANICO is stored there as
            // 4.
            Assert.Equal(4, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_2 << 8 | 0xFF][1]);
        }

        /// <summary>Closes the screen on top and lets the list under it reappear, as its view does, until it has read again.</summary>
        private static async Task Back(AppRun run, BaseViewModel top, BaseViewModel list, Func<object> cells)
        {
            // Captures the list reference shown now. Closing the top screen makes the lower screen
            // read again, which replaces the reference, and the loop waits up to about 5 s for
            // that.
            var shown = cells();
            await run.Presenter.Close(top);
            for (int i = 0; i < 50 && cells() == shown; i++)
                await Task.Delay(100);
        }

        [Fact]
        public async Task TwoEditsInARowBothReadBack()
        {
            using var run = await Menu("AMT 8000", WordsAndPhrases.ZonesViewTitle);
            var list = await run.Screen<ZonesListViewModel>();
            foreach (var zone in new[] { " 2", " 3" })
            {
                Tap(await Cells(() => list.CellsVMs), WordsAndPhrases.Zona + zone);
                var screen = await run.Screen<ZonesGenericZoneViewModel>();
                Tap(await Cells(() => screen.CellsVMs), "Timed");
                // The text is cleared before each save, so the following WaitFor needs this save's
                // success message, not the previous edit's.
                run.ClearText();
                screen.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
                await Back(run, screen, list, () => list.CellsVMs);
            }
            // Zones 2 and 3 are indexes 1 and 2, and both now hold the timed value 2.
            Assert.Equal(new byte[] { 2, 2 }, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_ZONAS_TIPO << 8 | 0xFF].Skip(1).Take(2));

            // Closing the zone list brings back the main menu for the remote-control part of the
            // test.
            await run.Presenter.Close(list);
            Tap((await run.Screen<InitializingViewModel>()).CellsVMs, WordsAndPhrases.Controle);
            Tap((await run.Screen<RemoteControlsViewModel>()).CellsVMs, WordsAndPhrases.Controle + " 2");
            var buttons = await run.Screen<ControlButtonsViewModel>();
            foreach (var button in new[] { ItemKeys.CONTROL_BUTTON_1_FUNCTION, ItemKeys.CONTROL_BUTTON_2_FUNCTION })
            {
                Tap(await Cells(() => buttons.CellsVMs), button.GiveMeTheName());
                var function = await run.Screen<RemoteControlInformationViewModel>();
                Tap(function.CellsVMs, ItemKeys.PANICO.GiveMeTheName());
                run.ClearText();
                function.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
                await Back(run, function, buttons, () => buttons.CellsVMs);
            }
            // Both button functions of control 2, at index 1 of each array, must hold PANICO's
            // value 4. This shows the second save did not undo the first.
            Assert.Equal(new[] { 4, 4 }, new[] { CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_1, CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_2 }
                .Select(c => (int)run.Panel.Settings[(int)c << 8 | 0xFF][1]));
        }

        [Fact]
        public async Task GlobalZoneSettingsAreSavedAndOutOfRangeValuesRefused()
        {
            using var run = await Menu("AMT 2018 E/Smart", WordsAndPhrases.Zona + " - " + WordsAndPhrases.Configuracoes);
            var settings = await run.Screen<ZonesConfigViewModel>();
            var cells = await Cells(() => settings.CellsVMs);
            var smartZoneTime = cells.First(c => c.CurrentItemModel?.Key == ItemKeys.ZONES_SMARTZONETIME);
            // 0 is outside the allowed range, so the save fails with an error.
            smartZoneTime.ItemValue = "0";
            settings.SaveChangesCommand.Execute(null);
            // The message states bounds that exclude both ends, bigger than 0 and lower than 256,
            // so the accepted values are 1 to 255.
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z].Replace("Y", "0").Replace("Z", "256").Replace("X", ItemKeys.ZONES_SMARTZONETIME.GiveMeTheName()));

            smartZoneTime.ItemValue = "30";
            cells.First(c => c.CurrentItemModel?.Key == ItemKeys.ZONES_ZONELEAGUEENTRY_2018).ItemValue = "7";
            settings.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // Both values are written as single raw bytes.
            Assert.Equal(new byte[] { 30, 7 }, new[] { run.Panel.Memory[(int)RegionToRead.SMART_ZONE_TIME], run.Panel.Memory[(int)RegionToRead.ZONE_LEAGUE_ENTRY] });
        }

        /// <summary>A save keeps the bits of configuration bytes 7 and 9 that the zone settings don't hold.</summary>
        [Theory]
        [InlineData("AMT 2018 E/Smart")]
        [InlineData("AMT 2018 E3G")]
        public async Task GlobalZoneSettingsKeepTheOtherBitsOfTheirBytes(string model)
        {
            using var run = await Menu(model, WordsAndPhrases.Zona + " - " + WordsAndPhrases.Configuracoes, panel =>
            {
                // Seeds bits that the zone settings don't edit, so the test can check that a save
                // keeps them.
                panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_7] = 0xC0;
                panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_9] = 0xC8;
                // A smart-zone time of 30 is seeded so the untouched form passes the 1–255 check.
                // The default 0 would be refused, as the previous test shows.
                panel.Memory[(int)RegionToRead.SMART_ZONE_TIME] = 30;
            });
            var settings = await run.Screen<ZonesConfigViewModel>();
            await Cells(() => settings.CellsVMs);
            settings.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // Masking with the seeded patterns shows those bits survived the save, whatever the
            // save did to the other bits.
            Assert.Equal((0xC0, 0xC8), (run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_7] & 0xC0, run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_9] & 0xC8));
        }

        /// <summary>On the ANM 24 NET: its smart-zone time and automatic cancelling are read and saved by command.</summary>
        [Fact]
        public async Task GlobalZoneSettingsOfA24NetAreSaved()
        {
            using var run = await Menu("ANM 24 NET", WordsAndPhrases.Zona + " - " + WordsAndPhrases.Configuracoes);
            var settings = await run.Screen<ZonesConfigViewModel>();
            var cells = await Cells(() => settings.CellsVMs);
            cells.First(c => c.CurrentItemModel?.Key == ItemKeys.ZONES_SMARTZONETIME).ItemValue = "45";
            Tap(cells, ItemKeys.ZONES_AUTOMATICCANCELLINGBYZONEOPENING.GiveMeTheName());
            settings.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // These settings are keyed with selector 0. The time is stored as 45, followed by 1
            // for the toggled automatic cancelling.
            Assert.Equal(new byte[] { 45, 1 }, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_ZONAS_CONFIGURACOES << 8]);
        }

        [Fact]
        public async Task ZoneNamesForMessagesAreReadAndSavedUpTo16Characters()
        {
            // Seeds "Porta" 16 bytes into the names region, which is the second name slot.
            using var run = await Menu("AMT 2018 E/Smart", WordsAndPhrases.NomeDasZona,
                panel => System.Text.Encoding.ASCII.GetBytes("Porta").CopyTo(panel.Memory, (int)RegionToRead.MESSAGES_ZONES_1_AMT2018_E_SMART + 16));
            {
                var names = await run.Screen<MessagesZonesNameViewModel>();
                // The 2018 E/Smart shows 24 zone names. Cell n reads the 16-byte slot at region +
                // 16n, so cell 1 shows "Porta".
                Assert.Equal(24, names.CellsVMs.Count);
                Assert.Equal("Porta", names.CellsVMs[1].ItemValue);

                // This name has 18 characters, more than the 16-character limit, so the save is
                // refused with an error.
                names.CellsVMs[2].ItemValue = "Cozinha dos fundos";
                names.SaveChangesCommand.Execute(null);
                await run.WaitFor("[error] " + WordsAndPhrases.CampoXDeveConterAteYDigitos.Replace("X", WordsAndPhrases.NomeDasZona).Replace("Y", "16"));
                names.CellsVMs[2].ItemValue = "Cozinha";
                names.SaveChangesCommand.Execute(null);
                await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
                // Cell 2 is saved at region + 32 as ASCII.
                Assert.Equal("Cozinha", System.Text.Encoding.ASCII.GetString(run.Panel.Memory, (int)RegionToRead.MESSAGES_ZONES_1_AMT2018_E_SMART + 32, 7));
            }
        }

        [Fact]
        public async Task WirelessSensorsAreReadAndTheirTamperSaved()
        {
            var run = await AppRun.Start("AMT 2018 E/Smart");
            // The run is disposed when this using block ends.
            using (run)
            {
                run.Panel.FirmwareVersion = "1.8.0";
                // Seeds slot 26 with firmware 1.8.0 set. On the read, only sensor 26 is flagged
                // with a firmware error.
                new byte[] { 0xA0, 1, 0, 26 }.CopyTo(run.Panel.Memory, run.Panel.WirelessTable + 26 * 4);
                await run.LoginLocal(run.Panel.Password);
                await run.Screen<InitializingViewModel>();

                var repository = new SensorsRepositoryImpl();
                var sensors = await repository.ReadData();
                Assert.Equal(new[] { 26 }, sensors.Sensors.Where(s => s.FirmwareError).Select(s => s.Id));
                // The tamper flag is added as a new item on sensor 26 rather than by editing an
                // existing one.
                sensors.Sensors.First(s => s.Id == 26).Items.Add(new Item(ItemKeys.TAMPER_SF, "True", ItemType.Flag));
                Assert.True(await repository.SaveData(sensors));
                // The save stores 0b10 at index 3 of the digital-tamper entry.
                Assert.Equal(0b10, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_WRITE_ZONES_DIGITAL_TAMPER << 8 | 0xFF][3]);
            }
        }

        [Fact]
        public async Task A24NetZoneCannotBeTimedAnd24HoursAtOnce()
        {
            using var run = await Menu("ANM 24 NET", WordsAndPhrases.ZonesViewTitle);
            var list = await run.Screen<ZonesListViewModel>();
            Tap(await Cells(() => list.CellsVMs), WordsAndPhrases.Zona + " 1");
            var zone = await run.Screen<ZonesGenericZoneViewModel>();
            var cells = await Cells(() => zone.CellsVMs);
            Tap(cells, ItemKeys.ZONE_TYPE_TEMP.GiveMeTheName());
            Tap(cells, ItemKeys.ZONE_TYPE_24HS.GiveMeTheName());
            // With both timed and 24 hours chosen, the save is refused.
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[error] " + WordsAndPhrases.ZonaNaoPodeTemporizada24HorasMesmoTempo);
            // No zone-type write event is recorded, so the check runs before anything is sent.
            Assert.DoesNotContain("write CMD_WRITE_ZONAS_TIPO", run.Panel.Events);

            // Tapping 24 hours again clears it and leaves only timed.
            Tap(cells, ItemKeys.ZONE_TYPE_24HS.GiveMeTheName());
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // Zone 1 is index 0, and timed is stored as 0b10, the same value 2 as on the 8000.
            Assert.Equal(0b10, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_ZONAS_TIPO << 8 | 0xFF][0]);
        }
    }
}
