/*
 * Tests General settings screens and repositories on several models. Each check confirms that a
 * save writes exactly the bits or bytes the change implies and keeps the rest. General<T> logs in,
 * opens General from the main menu and then the cell of type T. Loaded<T> waits for a screen's
 * cells, and Cell finds a cell by its item key. On the 8000 family, settings live in
 * run.Panel.Settings under a read command shifted left 8 bits; the other models use RegionToRead
 * offsets in run.Panel.Memory. Tests seed those values before navigating, then compare raw bytes
 * once a [success] line appears in run.Text or the repository's SaveData returns true.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.General.GeneralPanic.Presentation;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralDateSet;
using Amt2k.Core.DotnetStandard.Presentation.General.Blocks;
using Amt2k.Core.DotnetStandard.Presentation.General.Fxo8000;
using Amt2k.Core.DotnetStandard.Presentation.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Presentation.General.GeneralAutoActivate;
using Amt2k.Core.DotnetStandard.Presentation.General.GeneralAutoActivate24Net;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.General;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.DotnetStandard.ViewModels.Configuration.General;
using Amt2k.Protocol.DotnetStandard;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class GeneralTests
    {
        /// <summary>
        /// This is the Settings key for the blocks setting: its read command shifted into the high
        /// bits, with selector 0.
        /// </summary>
        private const int Blocks = (int)CommandTypesAmt8000.CMD_READ_BLOQUEIO_FUNCOES << 8;

        /// <summary>Logs in, opens General from the main menu, then the entry of type T.</summary>
        private static async Task<GeneralViewModel> General<T>(AppRun run)
        {
            await run.LoginLocal(run.Panel.Password);
            (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<GeneralTab>().Single().ItemCommand.Execute(null);
            var general = await run.Screen<GeneralViewModel>();
            general.CellsVMs.OfType<T>().Cast<CellViewModel>().Single().ItemCommand.Execute(null);
            return general;
        }

        private static async Task<T> Loaded<T>(AppRun run) where T : BaseViewModel
        {
            var screen = await run.Screen<T>();
            // Waits up to 50 ticks of 100 ms and returns the screen either way, so a screen that
            // never loads fails at the first use of CellsVMs.
            for (int i = 0; i < 50 && screen.CellsVMs == null; i++)
                await Task.Delay(100);
            return screen;
        }

        private static CellViewModel Cell(BaseViewModel screen, ItemKeys key)
        {
            // Header cells have no CurrentItemModel and are skipped by the null-conditional.
            return screen.CellsVMs.Single(c => c.CurrentItemModel?.Key == key);
        }

        [Fact]
        public async Task BlocksAreReadAndSavedOnAn8000()
        {
            using var run = await AppRun.Start();
            run.Panel.Settings[Blocks] = new byte[] { 0x02 };
            Assert.Equal(Translations.TRANSLATIONS[Translations.GENERAL], (await General<GeneralBlocksTab>(run)).Title);
            var blocks = await Loaded<GeneralBlocksViewModel>(run);
            // The seeded 0x02 shows the remote control blockade as set.
            Assert.Equal("True", Cell(blocks, ItemKeys.BLOCKADE_REMOTECONTROLBLOCKADE).ItemValue);

            var reset = Cell(blocks, ItemKeys.BLOCKADE_RESETBLOCKADE);
            // Toggling reset blockade sets bit 0, which turns 0x02 into the 0x03 asserted below.
            reset.ItemCommand.Execute(reset);
            var rf = Cell(blocks, ItemKeys.FAILS_RF_SUPERVISION);
            // The RF supervision cell on this screen is stored in a different setting, which the
            // last assertion checks holds 0x02.
            rf.ItemCommand.Execute(rf);
            blocks.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            Assert.Equal(new byte[] { 0x03 }, run.Panel.Settings[Blocks]);
            Assert.Equal(new byte[] { 0x02 }, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_PROBLEMAS_GERAM_DISPARO << 8]);
        }

        [Fact]
        public async Task FxoFlagIsSavedAsShownNotToggledOnEverySave()
        {
            using var run = await AppRun.Start("AMT 2018 E/Smart");
            run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_4] = 0x05;
            await General<Fxo8000Tab>(run);
            var fxo = await Loaded<Fxo8000ViewModel>(run);
            var cell = fxo.CellsVMs.Single();
            // The seeded 0x05 shows the flag as false. Toggling it sets bit 4, which gives 0x15.
            Assert.Equal("False", cell.ItemValue);
            cell.ItemCommand.Execute(cell);
            fxo.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            Assert.Equal(0x15, run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_4]);
            // A second save without a toggle must leave 0x15 as it is, so the flag is written as
            // shown, not flipped again.
            fxo.SaveChangesCommand.Execute(null);
            await Task.Delay(500);
            Assert.Equal(0x15, run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_4]);
            // Once the panel refuses writes to this byte, the save must end in the screen's error.
            run.Panel.RefusedWrites.Add((int)RegionToRead.BITS_CONFIG_BYTE_4);
            fxo.SaveChangesCommand.Execute(null);
            await run.WaitFor("[error] " + WordsAndPhrases.ErroAoGuardarConfiguracoes);
        }
        [Fact]
        public async Task AutoActivationInactivityTimeIsSavedOnAn8000()
        {
            using var run = await AppRun.Start();
            var key = (int)CommandTypesAmt8000.CMD_READ_AUTO_ARME_TEMPO << 8;
            run.Panel.Settings[key] = new byte[] { 30 };
            await General<GeneralAutoActivateTab>(run);
            var auto = await Loaded<GeneralAutoActivateViewModel>(run);
            var cell = Cell(auto, ItemKeys.AUTOACTIVATION_INATIVITYTIME);
            Assert.Equal("30", cell.ItemValue);
            // The inactivity time is written back as a single byte: 30 becomes 45.
            cell.ItemValue = "45";
            auto.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            Assert.Equal(new byte[] { 45 }, run.Panel.Settings[key]);
        }
        [Fact]
        public async Task GeneralOptionsAndLanguageAreSavedOnAnEepromPanel()
        {
            using var run = await AppRun.Start("AMT 2018 E/Smart");
            run.Panel.FirmwareVersion = "2.4.0";
            // These two option bytes are seeded so that six-digit passwords read as set.
            run.Panel.Memory[0x02A3] = 0x10;
            run.Panel.Memory[0x02A4] = 0x80;
            run.Panel.Memory[(int)RegionToRead.PANEL_LANGUAGE] = 1;
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();
            var repository = new GeneralConfigRepository();
            var wrapper = await repository.ReadData();
            Assert.Equal("True", wrapper.GeneralConfig.Items.Single(i => i.Key == ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD).Value);
            wrapper.GeneralConfig.Items.Single(i => i.Key == ItemKeys.GENERALCONFIG_ONEKEYACTIVATION).Value = "true";
            wrapper.GeneralConfig.Items.Single(i => i.Key == ItemKeys.PANEL_LANGUAGE).Value = "2";
            Assert.True(await repository.SaveData(wrapper));
            // One key activation adds bit 1 to the first byte (0x10 to 0x12), and the second byte
            // keeps its 0x80.
            Assert.Equal(new byte[] { 0x12, 0x80 }, run.Panel.Memory.Skip(0x02A3).Take(2));
            Assert.Equal(2, run.Panel.Memory[(int)RegionToRead.PANEL_LANGUAGE]);
        }

        /// <summary>On the ANM 24 NET: a save keeps bits 5 and 6 of the options byte, which it reads but doesn't show.</summary>
        [Fact]
        public async Task Anm24NetOptionsKeepTheBlockadeWeekBits()
        {
            using var run = await AppRun.Start("ANM 24 NET");
            run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_OPCOES_GERAIS << 8] = new byte[] { 0x60 };
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();
            var repository = new GeneralConfigRepository();
            // Saving what was read, unchanged, must keep the bits the screen does not show.
            Assert.True(await repository.SaveData(await repository.ReadData()));
            // Masking with 0x60 checks only bits 5 and 6.
            Assert.Equal(0x60, run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_OPCOES_GERAIS << 8][0] & 0x60);
        }

        [Fact]
        public async Task FenceGeneralSettingsAreSavedToItsMemory()
        {
            using var run = await AppRun.Start("SELRENO 6012 NET");
            "Fence".Select((c, i) => run.Panel.Memory[0x02B0 + i] = (byte)c).ToList();
            run.Panel.Memory[0x03E3] = 10;
            run.Panel.Memory[0x03ED] = (byte)'3';
            run.Panel.Memory[0x03F7] = 10;
            run.Panel.Memory[0x03E7] = 1;
            await General<GeneralConfigsSelrenoTab>(run);
            var fence = await Loaded<GeneralConfigsSelrenoViewModel>(run);
            Assert.Equal("Fence", Cell(fence, ItemKeys.FENCE_NAME).ItemValue);
            // The seeded memory makes the UTC-03:00 cell show as selected.
            Assert.Equal("true", fence.CellsVMs.Single(c => c.CellDisplayText == "UTC-03:00").ItemValue);
            Cell(fence, ItemKeys.FAILD_PULSES).ItemValue = "20";
            fence.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            Assert.Equal(20, run.Panel.Memory[0x03E3]);
            // Changing the pulse count must leave the byte read for the timezone as it was.
            Assert.Equal((byte)'3', run.Panel.Memory[0x03ED]);

            // Clearing the text makes the next WaitFor require a new success line from the second
            // save.
            run.ClearText();
            fence.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            // After two saves the seeded 1 at this offset is still there.
            Assert.Equal(1, run.Panel.Memory[0x03E7]);
        }
        [Fact]
        public async Task KeypadPartitionsAreSavedOnePerKeypadByte()
        {
            using var run = await AppRun.Start("AMT 2018 E/Smart");
            run.Panel.Memory[(int)RegionToRead.KEYPAD_PARTITION + 1] = 0x01;
            await General<GeneralKeypadPartitonsTab>(run);
            var keypads = await Loaded<GeneralKeypadPartitionsViewModel>(run);
            var flags = keypads.CellsVMs.Where(c => c.CurrentItemModel != null).ToList();
            Assert.Equal("True", flags[4].ItemValue);
            flags[1].ItemCommand.Execute(flags[1]);
            // flags[1] sets bit 1 of the first keypad byte (0x02), and flags[4] clears the seeded
            // bit 0 of the second (0x01 to 0).
            flags[4].ItemCommand.Execute(flags[4]);
            keypads.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            Assert.Equal(new byte[] { 0x02, 0, 0, 0 }, run.Panel.Memory.Skip((int)RegionToRead.KEYPAD_PARTITION).Take(4));
        }
        [Fact]
        public async Task AutoActivationOnThe4010KeepsTheOtherSettingsOfItsBytes()
        {
            using var run = await AppRun.Start("AMT 4010 Smart");
            run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_1] = 0x18;
            run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_4] = 0x11;
            await General<GeneralAutoActivateTab>(run);
            var auto = await Loaded<GeneralAutoActivateViewModel>(run);
            // The seeded bytes show activation with opened zones as set.
            Assert.Equal("True", Cell(auto, ItemKeys.GENERALCONFIG_ACTIVATIONWITHOPENEDZONES).ItemValue);
            var partitionA = Cell(auto, ItemKeys.AUTOACTIVATION_AUTOACTIVATIONPARTITIONA);
            partitionA.ItemCommand.Execute(partitionA);
            Cell(auto, ItemKeys.AUTOACTIVATION_INATIVITYTIME).ItemValue = "20";
            auto.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            Assert.Equal(0x18, run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_1]);
            // Toggling partition A sets bit 5 of the fourth config byte (0x11 to 0x31), while the
            // first byte's 0x18 is left untouched.
            Assert.Equal(0x31, run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_4]);
            Assert.Equal(20, run.Panel.Memory[(int)RegionToRead.INATIVITY_TIME]);
        }

        [Fact]
        public async Task PanicKeysAreSavedOnAn8000()
        {
            using var run = await AppRun.Start();
            var key = (int)CommandTypesAmt8000.CMD_READ_FUNCOES_TECLADO << 8;
            run.Panel.Settings[key] = new byte[] { 0x01 };
            await General<PanicTab>(run);
            var panic = await Loaded<GeneralPanicViewModel>(run);
            // The seeded 0x01 shows the silent panic on key zero as set. Toggling the audible
            // panic on key two adds bit 1, which gives 0x03.
            Assert.Equal("True", Cell(panic, ItemKeys.KEYBOARDFUNCTIONS_SILENTPANNICBYKEYZERO).ItemValue);
            var audible = Cell(panic, ItemKeys.KEYBOARDFUNCTIONS_AUDIBLEPANNICBYKEYTWO);
            audible.ItemCommand.Execute(audible);
            panic.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            Assert.Equal(new byte[] { 0x03 }, run.Panel.Settings[key]);
        }

        /// <summary>Logs in through the app; the repository jobs have no screen.</summary>
        private static async Task<AppRun> LoggedIn(string model)
        {
            var run = await AppRun.Start(model);
            await run.LoginLocal(run.Panel.Password);
            await run.Screen<InitializingViewModel>();
            return run;
        }

        [Fact]
        public async Task KeyFunctionsKeepTheOtherBitsOfTheirByte()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_8] = 0x80;
            var repository = new GeneralKeyFuncRepositoryImpl();
            var wrapper = await repository.ReadData();
            wrapper.KeyboardFunctions.Items.Single(i => i.Key == ItemKeys.KEYBOARDFUNCTIONS_MAINTENANCESOLICITATION).Value = "true";
            Assert.True(await repository.SaveData(wrapper));
            // The maintenance request sets bit 0 and keeps the seeded top bit: 0x80 becomes 0x81.
            Assert.Equal(0x81, run.Panel.Memory[(int)RegionToRead.BITS_CONFIG_BYTE_8]);
        }

        [Fact]
        public async Task TimingsAreSavedOnAnEepromPanel()
        {
            using var run = await LoggedIn("AMT 2018 E/Smart");
            // Four timing bytes are seeded from SIREN_TIME onward; the exit time is the fourth.
            new byte[] { 5, 30, 40, 60 }.CopyTo(run.Panel.Memory, (int)RegionToRead.SIREN_TIME);
            var repository = new GeneralTimingRepositoryImpl();
            var wrapper = await repository.ReadData();
            wrapper.Timing.Items.Single(i => i.Key == ItemKeys.TIMING_EXITTIME).Value = "90";
            Assert.True(await repository.SaveData(wrapper));
            // Only the exit time byte changes, from 60 to 90.
            Assert.Equal(new byte[] { 5, 30, 40, 90 }, run.Panel.Memory.Skip((int)RegionToRead.SIREN_TIME).Take(4));
        }

        [Fact]
        public async Task TimezoneIsSavedAsSignedHoursOnAn8000()
        {
            using var run = await LoggedIn("AMT 8000");
            var key = (int)CommandTypesAmt8000.CMD_READ_FUSO_HORARIO << 8;
            // The timezone is a signed byte in two's complement: 0xFD reads as -3, and -2 is
            // written as 0xFE.
            run.Panel.Settings[key] = new byte[] { 0xFD };
            var repository = new GeneralTimezoneRepositoryImpl();
            var wrapper = await repository.ReadData();
            Assert.Equal("-3", wrapper.TimezoneConfiguration.Single().Value);
            wrapper.TimezoneConfiguration.Single().Value = "-2";
            Assert.True(await repository.SaveData(wrapper));
            Assert.Equal(new byte[] { 0xFE }, run.Panel.Settings[key]);
        }

        [Fact]
        public async Task DateAndTimeAreSetOnAnEepromPanel()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new GeneralDateSetRepositoryImpl();
            var wrapper = await repository.ReadData();
            // The date is given as day/month/year and the time as hours:minutes:seconds, and
            // together they set run.Panel.Clock.
            wrapper.GeneralConfig.Items.Single(i => i.Key == ItemKeys.TIME_DATE).Value = "25/12/2026";
            wrapper.GeneralConfig.Items.Single(i => i.Key == ItemKeys.TIME_CLOCK).Value = "10:30:05";
            Assert.True(await repository.SaveData(wrapper));
            Assert.Equal(new DateTime(2026, 12, 25, 10, 30, 5), run.Panel.Clock);
        }

        [Fact]
        public async Task Anm24NetBlocksChangeOnlyTheRemoteControlBitAndShowItsOwnAutoActivation()
        {
            using var run = await AppRun.Start("ANM 24 NET");
            run.Panel.Settings[Blocks] = new byte[] { 0x21 };
            var general = await General<GeneralBlocksTab>(run);
            var blocks = await Loaded<GeneralBlocksViewModel>(run);
            // On this model the blocks screen has a single cell, the remote control blockade.
            var remote = blocks.CellsVMs.Single();
            remote.ItemCommand.Execute(remote);
            blocks.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success]");
            // The toggle adds bit 1 (0x21 to 0x23), and bits 0 and 5 are kept.
            Assert.Equal(new byte[] { 0x23 }, run.Panel.Settings[Blocks]);

            // The setting is seeded before the auto-activation screen is opened from the General
            // screen returned earlier, so the screen shows the new value.
            run.Panel.Settings[(int)CommandTypesAmt8000.CMD_READ_AUTO_ARME_TEMPO << 8] = new byte[] { 15 };
            general.CellsVMs.OfType<GeneralAutoActivate24NetTab>().Single().ItemCommand.Execute(null);
            Assert.Equal("15", (await Loaded<GeneralAutoActivate24NetViewModel>(run)).CellsVMs.Single().ItemValue);
        }
    }
}
