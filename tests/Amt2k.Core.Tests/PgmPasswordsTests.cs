/*
 * Each test starts an app run for one panel model, logs in with the panel's own password and then
 * edits PGM, password or programmed-activation data. The edits go either straight through a
 * repository or by tapping cells on a screen. After saving, each test checks the bytes that
 * run.Panel now holds. Those bytes live in one of two places: Settings, a dictionary of byte
 * arrays keyed by Key(command, selector), or Memory, a flat byte array indexed by RegionToRead
 * offsets. Many tests also read the data back through the same repository. LoggedIn has to finish
 * first: every test waits for the main menu before it creates a repository or opens a screen.
 */
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.DefaultPasswords;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmEvent;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmHolydays;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmList;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmMode;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmPartition;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmScheduledOnOff;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmTime;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.SelrenoPgms;
using Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgramActivDayWeek;
using Amt2k.Core.DotnetStandard.Infra.Repositories.ProgrammedActivation.ProgrammedActivationSync;
using Amt2k.Core.DotnetStandard.Passwords;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.Passwords.UserPasswords;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Xunit;

namespace Amt2k.Core.Tests
{
    public class PgmPasswordsTests
    {
        /// <summary>
        /// Puts the command in the bits above the low 8 and the selector in the low 8 bits, because
        /// in C# &lt;&lt; binds tighter than |. This matches how the tests index
        /// run.Panel.Settings. For example, selector 0xFF gives command*256 + 255. A selector above
        /// 255 would run into the command bits; the tests only use 0 and 0xFF.
        /// </summary>
        private static int Key(CommandTypesAmt8000 read, int selector) => (int)read << 8 | selector;

        /// <summary>
        /// Defaults to the AMT 8000. The returned run is owned by the caller, and every test
        /// disposes it with a using declaration.
        /// </summary>
        private static async Task<AppRun> LoggedIn(string model = "AMT 8000")
        {
            var run = await AppRun.Start(model);
            await run.LoginLocal(run.Panel.Password);
            // Returns only once the main-menu view model is on screen, so later repository calls
            // and menu taps happen after login has completed.
            await run.Screen<InitializingViewModel>();
            return run;
        }

        /// <summary>Opens a main-menu entry and waits for its screen's cells.</summary>
        private static async Task<T> Open<TTab, T>(AppRun run) where TTab : CellViewModel where T : BaseViewModel
        {
            (await run.Screen<InitializingViewModel>()).CellsVMs.OfType<TTab>().Single().ItemCommand.Execute(null);
            // The tap is not awaited by itself. Waiting for the screen of type T is what orders
            // the steps.
            var screen = await run.Screen<T>();
            // Polls up to 50 times, 100 ms apart (about 5 s), for the cells to load. If they are
            // still null, the screen is returned anyway and the test's own assertions fail.
            for (int i = 0; i < 50 && screen.CellsVMs == null; i++)
                await Task.Delay(100);
            return screen;
        }

        /// <summary>Taps a screen's save and waits for its success message.</summary>
        private static async Task Save(AppRun run, MvvmCross.Commands.IMvxCommand save)
        {
            save.Execute(null);
            // The message is matched by its exact text, including the "[success] " prefix, so
            // another message does not end the wait.
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
        }

        /// <summary>
        /// The id is compared as text, so 9 matches "9". Single throws if no item or more than one
        /// matches the key and id.
        /// </summary>
        private static Item At(Day day, ItemKeys key, int id) => day.Items.Single(e => e.Key == key && e.Id == id.ToString());

        [Fact]
        public async Task PgmListOfAn8000HasSixteenOutputs()
        {
            using var run = await LoggedIn();
            var pgms = await new PgmsListRepositoryImpl().ReadData();
            // On the 8000 the list has 16 PGMs and the last one is named "PGM 16".
            Assert.Equal("PGM 16", pgms.PGMs.Last().Name);
            Assert.Equal(16, pgms.PGMs.Count);
        }

        [Fact]
        public async Task PgmModeIsSavedAndReadBack()
        {
            using var run = await LoggedIn();
            var repository = new PgmModeRepositoryImpl();
            var pgms = await repository.ReadData();
            // PGMs[2] is the third PGM. Its mode is stored at index 2 of the mode array (selector
            // 0xFF), one byte per PGM, so "3" is expected there as the number 3.
            pgms.PGMs[2].OperationMode.Value = "3";
            Assert.True(await repository.SaveData(pgms));
            Assert.Equal(3, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_PGM_MODO_OPERACAO, 0xFF)][2]);
            Assert.Equal("3", (await repository.ReadData()).PGMs[2].OperationMode.Value);
        }

        [Fact]
        public async Task ExpanderPgmEventsOfA4010SmartGoToTheirRegion()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new PgmEventsRepositoryImpl();
            var pgms = await repository.ReadData();
            // On the 4010 Smart, PGMs[5] lands at offset 2 of the expander-events region, which
            // gives offset = index - 3. The same single save also writes PGMs[0]'s mode into the
            // first output-config region.
            pgms.PGMs[5].ActivationEvent.Value = "7";
            pgms.PGMs[0].OperationMode.Value = "2";
            Assert.True(await repository.SaveData(new SavePgmEventDto { PgmWraper = pgms }));
            Assert.Equal(7, run.Panel.Memory[(int)RegionToRead.PGM_EXPANDER_EVENTS + 2]);
            Assert.Equal(2, run.Panel.Memory[(int)RegionToRead.PGM_OUTPUT_CONFIG1]);
            // Reading back through the same repository shows the expander event goes back to the
            // sixth PGM.
            Assert.Equal("7", (await repository.ReadData()).PGMs[5].ActivationEvent.Value);
        }

        [Fact]
        public async Task PgmOnTimeIsSaved()
        {
            using var run = await LoggedIn();
            var repository = new PgmTimeRepositoryImpl();
            var pgms = await repository.ReadData();
            // PGMs[15] is the PGM whose 1-based PgmId is 16. Its on-time of 90 is expected at
            // zero-based byte 15.
            pgms.PGMs[15].Time.Value = "90";
            Assert.True(await repository.SaveData(new SavePgmEventDto { PgmWraper = pgms, PgmId = 16 }));
            Assert.Equal(90, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_PGM_TEMPO_LIGADA, 0xFF)][15]);
        }

        [Fact]
        public async Task PgmPartitionOfA4010SmartIsSaved()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new PgmPartitionRepositoryImpl();
            var pgms = await repository.ReadData();
            pgms.PGMs[1].Partition.Value = "2";
            Assert.True(await repository.SaveData(pgms));
            // PGMs[1] has its partition byte at offset 1 of the partition region, one byte per
            // PGM.
            Assert.Equal(2, run.Panel.Memory[(int)RegionToRead.PMG_PARTITION + 1]);
        }

        [Fact]
        public async Task PgmWeeklyScheduleWritesDaysAndThePageOfItsPgm()
        {
            using var run = await LoggedIn();
            var repository = new PgmScheduledOnOffRepositoryImpl();
            var pgms = await repository.ReadData();
            // ScheduledOnOff[2] is the day saved with DayId 2. PGMs[9] is PgmId 10, one-based.
            var tuesday = pgms.PGMs[9].ScheduledOnOff[2];
            At(tuesday, ItemKeys.PGM_DAY_AUTO_ON, 0).Value = "True";
            At(tuesday, ItemKeys.PGM_TIME_AUTO_ON, 0).Value = "07:30";
            Assert.True(await repository.SaveData(new SaveScheduledPgmDto { PgmWraper = pgms, PgmId = 10, DayId = 2 }));
            // Day 2 sets bit 2 (1 << 2 = 0x04) in the days byte of the tenth PGM, which is index
            // 9.
            Assert.Equal(0x04, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_PGM_DIA_SEMANA_LIGAR, 0xFF)][9]);
            // The time is checked by reading it again, which confirms the hour and minute went to
            // the panel as well as the day bits.
            Assert.Equal("07:30", At((await repository.ReadData()).PGMs[9].ScheduledOnOff[2], ItemKeys.PGM_TIME_AUTO_ON, 0).Value);
        }

        [Fact]
        public async Task PgmHolidayInTheSecondPacketIsReadBack()
        {
            using var run = await LoggedIn();
            var repository = new PgmHolydaysGenericRepositoryImpl();
            var pgms = await repository.ReadData();
            // Operation "3" of the thirteenth PGM is given a day/month text. The check is that the
            // same text comes back on a fresh read.
            pgms.PGMs[12].Operations.Single(e => e.Id == "3").Value = "25/12";
            Assert.True(await repository.SaveData(pgms));
            Assert.Equal("25/12", (await repository.ReadData()).PGMs[12].Operations.Single(e => e.Id == "3").Value);
        }

        /// <summary>On a 4010 Smart: an expander PGM's mode, read from the second region, is written back there.</summary>
        [Fact]
        public async Task PgmHolidayOfA4010SmartKeepsItsExpanderPgms()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new PgmHolydaysGenericRepositoryImpl();
            var pgms = await repository.ReadData();
            pgms.PGMs[4].OperationMode.Value = "5";
            Assert.True(await repository.SaveData(pgms));
            // PGMs[4] maps to offset 1 of the second output-config region. That is the same index
            // - 3 shift seen for the expander events.
            Assert.Equal(5, run.Panel.Memory[(int)RegionToRead.PGM_OUTPUT_CONFIG2 + 1]);
        }

        /// <summary>On a 4010 Smart: the schedule is written, and a write the panel refuses fails the save.</summary>
        [Fact]
        public async Task PgmScheduleOfA4010IsWrittenAndARefusedWriteFailsTheSave()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new PgmScheduledOnOffRepositoryImpl();
            var pgms = await repository.ReadData();
            At(pgms.PGMs[1].ScheduledOnOff[2], ItemKeys.PGM_TIME_AUTO_ON, 0).Value = "07:30";
            var save = new SaveScheduledPgmDto { PgmWraper = pgms, PgmId = 2, DayId = 2 };
            // The time 07:30 is written as two raw bytes, hour 7 and minute 30, not as packed
            // digits.
            Assert.True(await repository.SaveData(save));
            Assert.Equal(new byte[] { 7, 30 }, run.Panel.Memory.Skip(8949 + 14 + 4).Take(2));
            // Marking this address as refused makes run.Panel reject the write. A second save of
            // the same DTO must then return false.
            run.Panel.RefusedWrites.Add(9461);
            Assert.False(await repository.SaveData(save));
        }

        [Fact]
        public async Task FencePgmTriggerModeIsWrittenToTheGeneralBlock()
        {
            using var run = await LoggedIn("SELRENO 6012 NET");
            var pgms = await new PgmsListRepositoryImpl().ReadData();
            // The SELRENO 6012 NET lists only two PGMs.
            Assert.Equal(2, pgms.PGMs.Count);
            var trigger = pgms.PGMs[0].Operations;
            trigger.Single(e => e.Key == ItemKeys.TRIGGERING_STATUS).Value = "False";
            trigger.Single(e => e.Key == ItemKeys.APP_ACCESS).Value = "True";
            // The last operation of the first PGM holds the number written next to the status
            // byte.
            trigger.Last().Value = "42";
            Assert.True(await new SelrenoPgmsRepositoryImpl().SaveTrigMode(pgms));
            // With triggering status False and app access True, SaveTrigMode writes 1 followed by
            // the number 42 at 0x3E7.
            Assert.Equal(new byte[] { 1, 42 }, run.Panel.Memory.Skip(0x3E7).Take(2));

            trigger.Last().Value = "43";
            // The list repository's own SaveData also writes the same two-byte block, as the
            // change from 42 to 43 shows.
            Assert.True(await new PgmsListRepositoryImpl().SaveData(pgms));
            Assert.Equal(new byte[] { 1, 43 }, run.Panel.Memory.Skip(0x3E7).Take(2));
        }

        /// <summary>On the 4G communicator: the PGM list's save writes the edited names.</summary>
        [Fact]
        public async Task PgmNamesOfThe4gCommunicatorAreSavedFromTheList()
        {
            using var run = await LoggedIn("Comunicador WiFi 4G");
            var repository = new PgmsListRepositoryImpl();
            var pgms = await repository.ReadData();
            // Find returns the first item with the PGM_NAME key. The edited name comes back as the
            // PGM's Name on the next read.
            pgms.PGMs[0].Operations.Find(e => e.Key == ItemKeys.PGM_NAME).Value = "Gate";
            Assert.True(await repository.SaveData(pgms));
            Assert.Equal("Gate", (await repository.ReadData()).PGMs[0].Name);
        }

        [Fact]
        public async Task UserPasswordsOfAn24NetAreEditedFromTheMainMenu()
        {
            using var run = await LoggedIn("ANM 24 NET");
            var users = await Open<PasswordsUsersTab, PasswordUsersViewModel>(run);
            // The ANM 24 NET users screen builds 30 cells.
            Assert.Equal(30, users.CellsVMs.Count);
            users.CellsVMs[1].ItemValue = "4320";
            users.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // Digits are packed two per byte, with 0 written as nibble A. So "4320" becomes 0x43
            // 0x2A, and a zero byte pads the slot to 3 bytes. Cell 1 lands at offset 3, the second
            // 3-byte slot of the user-password array.
            Assert.Equal(new byte[] { 0x43, 0x2A, 0x00 }, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, 0)].Skip(3).Take(3));
        }

        /// <summary>On the 4G communicator: an edited password reaches the memory map the screen reads again.</summary>
        [Fact]
        public async Task UserPasswordsOfThe4gCommunicatorAreWrittenToItsMemory()
        {
            using var run = await LoggedIn("Comunicador WiFi 4G");
            var users = await Open<PasswordsUsersTab, PasswordUsersViewModel>(run);
            users.CellsVMs[3].ItemValue = "4321";
            users.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // On this model the password is stored as four ASCII characters at 0x200 + 6, not as
            // packed nibbles.
            Assert.Equal("4321", System.Text.Encoding.ASCII.GetString(run.Panel.Memory, 0x200 + 6, 4));
        }

        /// <summary>On the 4G communicator: a user's name and permission flags have cells, user 0's flags disabled.</summary>
        [Fact]
        public async Task NamesAndPermissionsOfThe4gCommunicatorUsersAreEditedFromTheUsersMenu()
        {
            using var run = await LoggedIn("Comunicador WiFi 4G");
            var users = await Open<PasswordsUsersTab, PasswordUsersViewModel>(run);
            Assert.Equal("User 0", users.CellsVMs[1].CellDisplayText);
            // The first flag box of user 0's cell is disabled. User 0's permissions therefore
            // can't be changed from this screen.
            Assert.False(users.CellsVMs[1].OneTypeList[0].IsEnabled);
            users.CellsVMs[2].ItemValue = "Kitchen";
            // The PGM 1 permission is picked by its item key rather than by position among the
            // cell's boxes.
            var pgm1 = users.CellsVMs[3].OneTypeList.Single(box => box.CurrentItemModel.Key == ItemKeys.USER_PGM_1);
            pgm1.ItemValue = "True";
            await Save(run, users.SaveChangesCommand);
            // The name starts one byte after the flags byte at 0x240 + 16 and is read back as
            // seven ASCII characters.
            Assert.Equal("Kitchen", System.Text.Encoding.ASCII.GetString(run.Panel.Memory, 0x240 + 16 + 1, 7));
            // Only bit 4 (0b10000) is masked, because the other flag bits of that byte are not set
            // by this test.
            Assert.Equal(0b10000, run.Panel.Memory[0x240 + 16] & 0b10000);
        }

        [Fact]
        public async Task WeeklyProgrammedArmingOfPartitionTenIsSaved()
        {
            using var run = await LoggedIn();
            var repository = new ProgramActivDayRepositoryImpl();
            var wrapper = await repository.ReadData();
            // Item id 9 is the tenth partition, and Days[1] is the day saved as Index 1.
            At(wrapper.Days[1], ItemKeys.DAY_AUTOACTIVATION, 9).Value = "True";
            At(wrapper.Days[1], ItemKeys.DAY_AUTOACTVTIME, 9).Value = "22:15";
            Assert.True(await repository.SaveData(new SaveProgramActivPartitionDto { ProgrammedActvDctvWrapper = wrapper, IndexPartition = 9, Index = 1 }));
            // Day 1 sets bit 1, so the days byte of partition index 9 becomes 0x02.
            Assert.Equal(0x02, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_AUTO_ARME_AGENDADO_DIAS, 0xFF)][9]);
            Assert.Equal("22:15", At((await repository.ReadData()).Days[1], ItemKeys.DAY_AUTOACTVTIME, 9).Value);
        }

        [Fact]
        public async Task ProgrammedActivationBlockOfA4010IsWritten()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new ProgramActivSyncRepositoryImpl();
            var wrapper = await repository.ReadData();
            At(wrapper.Days[0], ItemKeys.DAY_AUTOACTIVATION, 0).Value = "True";
            At(wrapper.Days[0], ItemKeys.DAY_AUTOACTVTIME, 0).Value = "06:45";
            Assert.True(await repository.SaveData(new SaveProgramActivPartitionDto { ProgrammedActvDctvWrapper = wrapper }));
            // On the 4010 Smart the first day and first partition land at the start of the
            // programmed-activation region. The enable flag is written as 1, then a 0, then raw
            // hour 6 and minute 45.
            Assert.Equal(new byte[] { 1, 0, 6, 45 }, run.Panel.Memory.Skip((int)RegionToRead.PROGRAMMED_ATV_DTV).Take(4));
        }

        /// <summary>On an 8000: the screen offers the master password alone, user 0.</summary>
        [Fact]
        public async Task MasterPasswordOfAn8000IsChangedFromThePasswordsMenu()
        {
            using var run = await LoggedIn();
            // Seeds two packed bytes so the screen shows "1234" as the master password before any
            // edit.
            run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, 0)] = new byte[] { 0x12, 0x34 };
            var screen = await Open<PasswordTab, PasswordViewModel>(run);
            var master = screen.CellsVMs[0];
            Assert.Equal("1234", master.ItemValue);
            master.ItemValue = "5678";
            screen.SaveChangesCommand.Execute(null);
            await run.WaitFor("[success] " + WordsAndPhrases.SalvoComSucesso);
            // "5678" is written as 0x56 0x78 with a trailing zero byte, the same 3-byte packed
            // layout that was read.
            Assert.Equal(new byte[] { 0x56, 0x78, 0 }, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, 0)].Take(3));
        }

        /// <summary>On an 8000: users 1-99 have cells after the master password, saved through the same source.</summary>
        [Fact]
        public async Task UserPasswordsOfAn8000AreChangedFromThePasswordsMenu()
        {
            using var run = await LoggedIn();
            var screen = await Open<PasswordTab, PasswordViewModel>(run);
            // One master cell plus users 1 to 99 gives 100 cells.
            Assert.Equal(100, screen.CellsVMs.Count);
            screen.CellsVMs.Single(c => c.CellDisplayText == "User 5").ItemValue = "5555";
            await Save(run, screen.SaveChangesCommand);
            // User 5 starts at offset 15, which is 5 × 3 bytes. The master password takes slot 0.
            Assert.Equal(new byte[] { 0x55, 0x55, 0 }, run.Panel.Settings[Key(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, 0)].Skip(15).Take(3));
        }

        /// <summary>On a 4010 Smart: users' and temporary passwords have cells, saved through the same source.</summary>
        [Fact]
        public async Task UserAndTemporaryPasswordsOfA4010AreChangedFromThePasswordsMenu()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var screen = await Open<PasswordTab, PasswordViewModel>(run);
            screen.CellsVMs.Single(c => c.CellDisplayText == "User 5").ItemValue = "5555";
            screen.CellsVMs.Single(c => c.CellDisplayText == ItemKeys.USER_TEMPORARYPASSWORD.GiveMeTheName() + " 60").ItemValue = "6060";
            await Save(run, screen.SaveChangesCommand);
            // The 4010 Smart keeps users after the master password in Memory, at the same 3-byte
            // spacing as the 8000's settings array.
            Assert.Equal(new byte[] { 0x55, 0x55, 0 }, run.Panel.Memory.Skip((int)RegionToRead.MASTER_PASSWORD + 15).Take(3));
            // Temporary password 60 sits at offset 177, which is 59 × 3. Its "6060" packs to 0x6A
            // 0x6A because 0 is written as nibble A.
            Assert.Equal(new byte[] { 0x6A, 0x6A, 0 }, run.Panel.Memory.Skip((int)RegionToRead.TEMPORARY_PASSWORDS + 177).Take(3));
        }

        /// <summary>On the ANM 24 NET: its source reads users only, so the master password is the one field.</summary>
        [Fact]
        public async Task The24NetPasswordsScreenOffersTheMasterPasswordAlone()
        {
            using var run = await LoggedIn("ANM 24 NET");
            var screen = await Open<PasswordTab, PasswordViewModel>(run);
            // The screen holds exactly one cell, keyed as the master password.
            Assert.Equal(new[] { ItemKeys.PASSWORD_MASTERPASSWORD }, screen.CellsVMs.Select(c => c.CurrentItemModel.Key));
        }

        [Fact]
        public async Task SystemPasswordsOfA4010AreWrittenDigitByDigitWithZeroAsA()
        {
            using var run = await LoggedIn("AMT 4010 Smart");
            var repository = new PasswordsDefaultsRepositoryImpl();
            var passwords = await repository.ReadData();
            passwords.Installer = "9010";
            passwords.RemoteConfiguration = "102030";
            Assert.True(await repository.SaveData(passwords));
            // "9010" packs to 0x9A 0x1A, with 0 becoming A, and a zero byte fills the remaining
            // byte of the three.
            Assert.Equal(new byte[] { 0x9A, 0x1A, 0 }, run.Panel.Memory.Skip((int)RegionToRead.INSTALLER_PASSWORD).Take(3));
            // A six-digit password fills all three bytes, so no zero pad follows: "102030" becomes
            // 0x1A 0x2A 0x3A.
            Assert.Equal(new byte[] { 0x1A, 0x2A, 0x3A }, run.Panel.Memory.Skip((int)RegionToRead.REMOTE_PASSWORD).Take(3));
            // On reading, the A nibbles turn back into zeros, so the installer password comes back
            // as "9010".
            Assert.Equal("9010", (await repository.ReadData()).Installer);
        }

        [Fact]
        public async Task ScheduleWithoutAValidPgmWritesTheDaysOnlyAndAWrongAnswerFailsTheSave()
        {
            using var run = await LoggedIn();
            var repository = new PgmScheduledOnOffRepositoryImpl();
            var pgms = await repository.ReadData();
            // PgmId 0 is below the 1-based PGM range. The save still returns true, but no on-time
            // entry is stored under selector 0, so only the day bits are written.
            Assert.True(await repository.SaveData(new SaveScheduledPgmDto { PgmWraper = pgms, PgmId = 0, DayId = 2 }));
            Assert.False(run.Panel.Settings.ContainsKey(Key(CommandTypesAmt8000.CMD_READ_PGM_HORA_LIGAR, 0)));

            // Once the panel is stopped, a later save returns false instead of throwing.
            run.Panel.Stop();
            Assert.False(await new PgmModeRepositoryImpl().SaveData(pgms));
        }
    }
}
