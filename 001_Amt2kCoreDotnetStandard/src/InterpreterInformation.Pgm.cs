/*
 * Turns CMD_LOCAL_READ_EEPROM answers into PGM settings, expander events, PGM partitions, per-day
 * PGM schedules and the weekly auto arm/disarm plan. Each reader first passes its answer through
 * PgmEeprom, which yields a zero-padded payload of fixed length, so later indexing stays inside
 * that buffer even when the answer is short. ReadPgmWrapper builds the PgmWrapper, and the
 * partition and schedule readers then fill the PGMs of a wrapper or list they are handed. A
 * non-EEPROM answer makes most readers return null, while ReadScheduledPgm hands back the list it
 * was given.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// PGM and programmed-activation EEPROM regions. Layouts chosen here: PGM_OUTPUT_CONFIG1 one byte
    /// per PGM 1-3 (low nibble mode, high nibble on-time), PGM_OUTPUT_CONFIG2 and PGM_EXPANDER_EVENTS
    /// one byte per PGM 4-19, PMG_PARTITION one byte per PGM (4010) or two nibbles (2018/1000),
    /// SCHEDULED_PGM_* 7 x (hour, minute) per PGM, PROGRAMMED_ATV_DTV {arm days, disarm days, 8 x
    /// (arm hour, minute, disarm hour, minute)}.
    /// </summary>
    public static partial class InterpreterInformation
    {
        public static PgmWrapper ReadPgmWrapper(byte[] config1, byte[] config2, string model)
        {
            byte[] v1 = PgmEeprom(config1, 3), v2 = PgmEeprom(config2, 16);
            if (v1 == null || v2 == null)
                return null;
            var pgmWrapper = new PgmWrapper();
            // AMT 4010 Smart gets 19 PGMs, three from config1 and sixteen from config2; any other
            // model reads only the first three.
            for (int i = 0; i < (model == "AMT 4010 Smart" ? 19 : 3); i++)
            {
                // For the first three PGMs the mode is the low nibble and the on-time the high
                // nibble of one byte, so 0x53 gives mode 3 and time 5; later PGMs take the whole
                // config2 byte at i - 3 as their mode.
                int mode = i < 3 ? v1[i] & 0x0F : v2[i - 3];
                Pgm pgm = InterpreterInformationAmt8000.PgmAt(pgmWrapper, i);
                pgm.OperationMode = new Item(ItemKeys.PGM_OPERATIONMODE, mode.ToString(), ItemType.Spinner);
                if (i < 3)
                    pgm.Time = new Item(ItemKeys.PGM_TIME, (v1[i] >> 4).ToString(), ItemType.Number);
            }
            return pgmWrapper;
        }

        public static List<Item> ReadExpanderEvents(byte[] data)
        {
            byte[] v = PgmEeprom(data, 16);
            if (v == null)
                return null;
            var events = new List<Item>();
            foreach (byte b in v)
                events.Add(new Item(ItemKeys.PGM_ACTIVATIONEVENT, b.ToString(), ItemType.Spinner));
            return events;
        }

        public static PgmWrapper ReadPgmPartitionsAmt4010(byte[] data, PgmWrapper pgmWrapper)
        {
            byte[] v = PgmEeprom(data, 3);
            return v == null ? null : SetPartitions(pgmWrapper, v[0], v[1], v[2]);
        }

        public static PgmWrapper ReadPgmPartitions2018And1000(byte[] data, PgmWrapper pgmWrapper)
        {
            byte[] v = PgmEeprom(data, 1);
            // The low nibble goes to the first PGM and the high nibble to the second, so 0x21
            // gives partitions 1 and 2.
            return v == null ? null : SetPartitions(pgmWrapper, v[0] & 0x0F, v[0] >> 4);
        }

        public static List<Pgm> ReadScheduledPgmActive(byte[] data, List<Pgm> pgms)
        {
            return ReadScheduledPgm(data, pgms, ItemKeys.PGM_TIME_AUTO_ON);
        }

        public static List<Pgm> ReadScheduledPgmDeactivate(byte[] data, List<Pgm> pgms)
        {
            return ReadScheduledPgm(data, pgms, ItemKeys.PGM_TIME_AUTO_OFF);
        }

        public static ProgrammedActvDctvWrapper ReadPrgmdActvDctvWrapper(byte[] data)
        {
            byte[] v = PgmEeprom(data, 34);
            if (v == null)
                return null;
            var wrapper = new ProgrammedActvDctvWrapper();
            for (int d = 0; d < 8; d++)
            {
                Day day = new Day((ItemKeys.SUNDAY + d).GiveMeTheName());
                wrapper.Days.Add(day);
                // Bit d of v[0] marks day d for auto-arm and the same bit of v[1] marks it for
                // auto-disarm, written as "True" or "False"; each day's 4-byte entry starts at 2 +
                // 4 * d, with the arm pair first and the disarm pair two bytes later.
                InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTOACTIVATION, 0).Value = ((v[0] & (1 << d)) != 0).ToString();
                InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTODEACTIVATION, 0).Value = ((v[1] & (1 << d)) != 0).ToString();
                InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTOACTVTIME, 0).Value = InterpreterInformationAmt8000.TwoNumbers(v, 2 + 4 * d, ":");
                InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTODCTVTIME, 0).Value = InterpreterInformationAmt8000.TwoNumbers(v, 4 + 4 * d, ":");
            }
            return wrapper;
        }

        /// <summary>A CMD_LOCAL_READ_EEPROM answer's data from [4], padded with zeros to count; null for another answer.</summary>
        internal static byte[] PgmEeprom(byte[] data, int count)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER))
                return null;
            byte[] v = new byte[count];
            // Copies at most count bytes and leaves off the answer's last byte. A 10-byte answer
            // with count 16 yields bytes [4..8] followed by eleven zeros. Max keeps a 4-byte
            // answer at zero bytes copied instead of a negative length.
            System.Array.Copy(data, 4, v, 0, System.Math.Max(0, System.Math.Min(count, data.Length - 5)));
            return v;
        }

        private static PgmWrapper SetPartitions(PgmWrapper pgmWrapper, params int[] partitions)
        {
            for (int i = 0; i < partitions.Length; i++)
                InterpreterInformationAmt8000.PgmAt(pgmWrapper, i).Partition = new Item(ItemKeys.PGM_PARTITION, partitions[i].ToString(), ItemType.Spinner);
            return pgmWrapper;
        }

        private static List<Pgm> ReadScheduledPgm(byte[] data, List<Pgm> pgms, ItemKeys key)
        {
            // Each PGM takes 14 bytes, seven two-byte time pairs, so PGM index 1 on day 3 reads
            // from offset 14 + 6 = 20.
            byte[] v = PgmEeprom(data, pgms.Count * 14);
            if (v == null)
                return pgms;
            // The list is wrapped only so each PGM's days can be reached through PgmDays; the
            // items found there get their Value set, and the same list is returned.
            var wrapper = new PgmWrapper { PGMs = pgms };
            for (int i = 0; i < pgms.Count; i++)
                for (int d = 0; d < 7; d++)
                    InterpreterInformationAmt8000.DayItem(InterpreterInformationAmt8000.PgmDays(wrapper, i)[d], key, 0).Value =
                        InterpreterInformationAmt8000.TwoNumbers(v, i * 14 + 2 * d, ":");
            return pgms;
        }
    }
}
