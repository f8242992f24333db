/*
 * Tests that start an app run for panel models whose settings live in Memory regions and drive the
 * zone screens by tapping cells. Cells are found by their display text through Tap, and Cells
 * waits until a screen's list has loaded. Most checks read one byte per region, in which a zone
 * owns one bit, and compare it after a save or a reset. The last test uses the controls repository
 * directly: it reads and saves the remote-control table and expects a refused write to fail the
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Protocol.DotnetStandard;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class ZonesEepromTests
    {
        /// <summary>
        /// First throws if no cell shows exactly this text. The cell itself is passed as the
        /// command parameter.
        /// </summary>
        private static void Tap(IEnumerable<CellViewModel> cells, string text)
        {
            var cell = cells.First(c => c.CellDisplayText == text);
            cell.ItemCommand.Execute(cell);
        }

        private static async Task<IList<T>> Cells<T>(Func<IList<T>> cells)
        {
            // Polls up to 100 times, 100 ms apart (about 10 s), while the list is null or empty.
            // After that it returns whatever the delegate gives, which may still be null.
            for (int i = 0; i < 100 && (cells()?.Count ?? 0) == 0; i++)
                await Task.Delay(100);
            return cells();
        }

        /// <summary>
        /// Reads only the first byte of a region, the one that holds the bits of the first eight
        /// zones. In these tests zone n is bit n - 1.
        /// </summary>
        private static byte Zones(AppRun run, RegionToRead region) => run.Panel.Memory[(int)region];

        [Fact]
        public async Task A4010ZoneIsListedOpenedAndSavedWithItsTypeAndPartition()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            // Sets bit 2 (zone 3) as doorbell before login, so the zone screen shows it from the
            // start.
            run.Panel.Memory[(int)RegionToRead.ZONE_DOORBELL] = 0b100;
            await run.LoginLocal(run.Panel.Password);
            Tap((await run.Screen<InitializingViewModel>()).CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var list = await run.Screen<ZonesListViewModel>();
            Tap(await Cells(() => list.CellsVMs), WordsAndPhrases.Zona + " 3");

            var zone = await run.Screen<ZonesGenericZoneViewModel>();
            var cells = await Cells(() => zone.CellsVMs);
            Assert.Equal("true", cells.First(c => c.CellDisplayText == "Doorbell").ItemValue);
            // Tapping "Timed" and "Partition B" toggles those options on the zone 3 screen.
            Tap(cells, "Timed");
            Tap(cells, "Partition B");
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // After the save, zone 3's bit is cleared in partition A and set in partition B and
            // the timed byte. The doorbell bit ends up cleared as well.
            Assert.Equal(new byte[] { 0b11111011, 0b100, 0b100, 0 },
                new[] { Zones(run, RegionToRead.ZONES_PARTITION_A), Zones(run, RegionToRead.ZONES_PARTITION_B), Zones(run, RegionToRead.TEMPORIZED_ZONES), Zones(run, RegionToRead.ZONE_DOORBELL) });

            // Reset reloads the cells. The loop waits until CellsVMs is a different list from the
            // one captured before the save, and then checks the reloaded values.
            zone.ResetChangesCommand.Execute(null);
            for (int i = 0; i < 50 && zone.CellsVMs == cells; i++)
                await Task.Delay(100);
            Assert.Equal(new[] { "true", "true" }, zone.CellsVMs.Where(c => c.CellDisplayText == "Timed" || c.CellDisplayText == "Partition B").Select(c => c.ItemValue));
        }

        /// <summary>On a fence: saving with every zone disabled is refused; enabling the zone lets it save.</summary>
        [Fact]
        public async Task AFenceZoneSaveKeepsOneZoneEnabled()
        {
            using var run = await AppRun.Start("SELRENO 6012 NET");
            await run.LoginLocal(run.Panel.Password);
            Tap((await run.Screen<InitializingViewModel>()).CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var list = await run.Screen<ZonesListViewModel>();
            var first = (await Cells(() => list.CellsVMs))[0];
            first.ItemCommand.Execute(first);

            var zone = await run.Screen<ZonesGenericZoneViewModel>();
            var cells = await Cells(() => zone.CellsVMs);
            // With the fence's zone still disabled, the save is refused and its error message is
            // awaited.
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[error] " + Translations.TRANSLATIONS[Translations.CANT_DISABLE_ALL_ZONES]);
            var enabled = cells.First(c => c.CurrentItemModel?.Key == ItemKeys.ZONE_ENABLED_);
            // Toggling the enabled flag is what lets the same save command succeed.
            enabled.ItemCommand.Execute(enabled);
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
        }

        [Theory]
        [InlineData("AMT 2018 E/Smart", 24)]
        [InlineData("AMT 1000 Smart", 12)]
        public async Task ASmartZoneMovesFromDoorbellToFenceAndKeepsItsOpenedDoorFlag(string model, int count)
        {
            using var run = await AppRun.Start(model);
            run.Panel.FirmwareVersion = "3.0.0";
            // Marks zone 2 (bit 1) as doorbell before login.
            run.Panel.Memory[(int)RegionToRead.ZONE_DOORBELL] = 0b10;
            await run.LoginLocal(run.Panel.Password);
            Tap((await run.Screen<InitializingViewModel>()).CellsVMs, WordsAndPhrases.ZonesViewTitle);
            var list = await run.Screen<ZonesListViewModel>();
            // The 2018 E/Smart lists 24 zones and the 1000 Smart lists 12.
            Assert.Equal(count, (await Cells(() => list.CellsVMs)).Count);
            Tap(list.CellsVMs, WordsAndPhrases.Zona + " 2");

            var zone = await run.Screen<ZonesGenericZoneViewModel>();
            var cells = await Cells(() => zone.CellsVMs);
            Tap(cells, "Electric fence");
            Tap(cells, ItemKeys.OPENED_DOOR_ZONE.GiveMeTheName());
            zone.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // After the save, zone 2's bit moves from the doorbell byte to the fence byte, and its
            // opened-door bit is set.
            Assert.Equal(new byte[] { 0b10, 0, 0b10 },
                new[] { Zones(run, RegionToRead.ZONE_ELCTRICAL_FENCE), Zones(run, RegionToRead.ZONE_DOORBELL), Zones(run, RegionToRead.OPENED_DOOR_ZONE_E_SMART) });
        }

        [Fact]
        public async Task TheControlsTableIsReadAndSavedAfterALogin()
        {
            using var run = await AppRun.Start("AMT 2018 E/Smart");
            // Seeds byte 10 of the second remote-control region. The read shows it as the first
            // button's function of Controls[16].
            run.Panel.Memory[(int)RegionToRead.REMOTE_CONTROL_2 + 10] = 3;
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();

            var repository = new GeneralDevicesControlsRepositoryImpl();
            var table = await repository.ReadData();
            // The table read holds 61 controls.
            Assert.Equal(61, table.Controls.Count);
            var button = table.Controls[16].Items.First(i => i.Key == ItemKeys.CONTROL_BUTTON_1_FUNCTION);
            Assert.Equal("3", button.Value);
            button.Value = "4";
            Assert.True(await repository.SaveData(table));
            Assert.Equal(4, run.Panel.Memory[(int)RegionToRead.REMOTE_CONTROL_2 + 10]);
            // Refusing the fourth remote-control region makes the whole save return false, even
            // though the edited byte lies in the second region.
            run.Panel.RefusedWrites.Add((int)RegionToRead.REMOTE_CONTROL_4);
            Assert.False(await repository.SaveData(table));
        }
    }
}
