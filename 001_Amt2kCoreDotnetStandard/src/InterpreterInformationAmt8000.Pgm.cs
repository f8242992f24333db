/*
 * Decodes PGM and scheduled arm/disarm answers into wrappers that callers pass back in across
 * several reads, so each page fills or overwrites its own part. Every reader goes through
 * PgmPayload, which checks the command and zero-pads the payload, then walks a per-PGM byte, a day
 * bitmask, or (hour, minute) and (day, month) pairs. PgmAt and PgmDays grow the PGM list and its
 * eight-day schedule on demand, and DayItem finds or creates the item in a day, so the reads may
 * come in any order. The partition day readers expect wrapper.Days to already hold eight days.
 */
using System;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// PGM and programmed-activation answers. Layouts chosen here: a {0xFF} read answers one byte per
    /// PGM or partition (day reads: bit d = day d, Sunday..Saturday, holidays); a time page answers
    /// (hour, minute) for index = item * 8 + day; a holiday page answers (day, month) for index =
    /// PGM * 10 + holiday.
    /// </summary>
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// Unlike the other PGM readers, this one builds a new wrapper rather than filling one
        /// passed in.
        /// </summary>
        public static PgmWrapper ReadPgmOperationMode(byte[] data, int numberOfPgms)
        {
            return ReadPgmBytes(data, CommandTypesAmt8000.CMD_READ_PGM_MODO_OPERACAO, new PgmWrapper(), numberOfPgms,
                (pgm, v) => pgm.OperationMode = new Item(ItemKeys.PGM_OPERATIONMODE, v.ToString(), ItemType.Spinner));
        }

        public static PgmWrapper ReadPgmTime(byte[] data, PgmWrapper pgmWrapper, int numberOfPgms)
        {
            return ReadPgmBytes(data, CommandTypesAmt8000.CMD_READ_PGM_TEMPO_LIGADA, pgmWrapper, numberOfPgms,
                (pgm, v) => pgm.Time = new Item(ItemKeys.PGM_TIME, v.ToString(), ItemType.Number));
        }

        public static PgmWrapper ReadPgmPartition(byte[] data, PgmWrapper pgmWrapper)
        {
            // Always reads 16 partition bytes, growing the list to 16 PGMs when fewer exist.
            return ReadPgmBytes(data, CommandTypesAmt8000.CMD_READ_PGM_PARTICAO, pgmWrapper, 16,
                (pgm, v) => pgm.Partition = new Item(ItemKeys.PGM_PARTITION, v.ToString(), ItemType.Spinner));
        }

        public static PgmWrapper ReadPgmHolydays(byte[] data, PgmWrapper pgmWrapper, int packet)
        {
            // The 160 bytes hold 80 (day, month) pairs: eight PGMs of ten holidays per packet.
            byte[] v = PgmPayload(data, CommandTypesAmt8000.CMD_READ_PGM_LIGA_DESLIGA_FERIADOS, 160);
            if (v == null)
                return null;
            for (int k = 0; k < 80; k++)
            {
                // With packet 1 and k = 5, index is 85, so PGM index 8 (Pgm number 9) gets holiday
                // id "5" from bytes 10 and 11.
                int index = packet * 80 + k;
                Pgm pgm = PgmAt(pgmWrapper, index / 10);
                // Holidays are appended, so reading the same packet twice adds the entries again.
                pgm.Operations = pgm.Operations ?? new List<Item>();
                pgm.Operations.Add(new Item(ItemKeys.HOLIDAY_DATE, TwoNumbers(v, 2 * k, "/"), ItemType.Text) { Id = (index % 10).ToString() });
            }
            return pgmWrapper;
        }

        public static PgmWrapper ReadPgmAutoOnDays(byte[] data, PgmWrapper pgmWrapper)
        {
            return ReadPgmDays(data, CommandTypesAmt8000.CMD_READ_PGM_DIA_SEMANA_LIGAR, pgmWrapper, ItemKeys.PGM_DAY_AUTO_ON);
        }

        public static PgmWrapper ReadPgmAutoOffDays(byte[] data, PgmWrapper pgmWrapper)
        {
            return ReadPgmDays(data, CommandTypesAmt8000.CMD_READ_PGM_DIA_SEMANA_DESLIGAR, pgmWrapper, ItemKeys.PGM_DAY_AUTO_OFF);
        }

        public static PgmWrapper ReadPgmAutoOnTime(byte[] data, PgmWrapper pgmWrapper, int from, int to)
        {
            // The lambda writes only the id "0" AUTO_ON time item of day d of PGM p; false from
            // ReadDayTimes (another command) turns into null.
            return ReadDayTimes(data, CommandTypesAmt8000.CMD_READ_PGM_HORA_LIGAR, from, to,
                (p, d, t) => DayItem(PgmDays(pgmWrapper, p)[d], ItemKeys.PGM_TIME_AUTO_ON, 0).Value = t) ? pgmWrapper : null;
        }

        public static PgmWrapper ReadPgmAutoOffTime(byte[] data, PgmWrapper pgmWrapper, int from, int to)
        {
            return ReadDayTimes(data, CommandTypesAmt8000.CMD_READ_PGM_HORA_DESLIGAR, from, to,
                (p, d, t) => DayItem(PgmDays(pgmWrapper, p)[d], ItemKeys.PGM_TIME_AUTO_OFF, 0).Value = t) ? pgmWrapper : null;
        }

        public static ProgrammedActvDctvWrapper ReadAutoArmDaysAmt8000(byte[] data, ProgrammedActvDctvWrapper wrapper)
        {
            return ReadPartitionDays(data, CommandTypesAmt8000.CMD_READ_AUTO_ARME_AGENDADO_DIAS, wrapper, ItemKeys.DAY_AUTOACTIVATION);
        }

        public static ProgrammedActvDctvWrapper ReadAutoDisarmDaysAmt8000(byte[] data, ProgrammedActvDctvWrapper wrapper)
        {
            return ReadPartitionDays(data, CommandTypesAmt8000.CMD_READ_AUTO_DESARME_AGENDADO_DIAS, wrapper, ItemKeys.DAY_AUTODEACTIVATION);
        }

        public static ProgrammedActvDctvWrapper ReadAutoArmTimeAmt8000(byte[] data, ProgrammedActvDctvWrapper wrapper, int from, int to)
        {
            // Here p is the partition, kept as the item id, and d indexes wrapper.Days, which must
            // already hold eight entries.
            return ReadDayTimes(data, CommandTypesAmt8000.CMD_READ_AUTO_ARME_AGENDADO_HORA, from, to,
                (p, d, t) => DayItem(wrapper.Days[d], ItemKeys.DAY_AUTOACTVTIME, p).Value = t) ? wrapper : null;
        }

        public static ProgrammedActvDctvWrapper ReadAutoDisarmTimeAmt8000(byte[] data, ProgrammedActvDctvWrapper wrapper, int from, int to)
        {
            return ReadDayTimes(data, CommandTypesAmt8000.CMD_READ_AUTO_DESARME_AGENDADO_HORA, from, to,
                (p, d, t) => DayItem(wrapper.Days[d], ItemKeys.DAY_AUTODCTVTIME, p).Value = t) ? wrapper : null;
        }

        /// <summary>The item of this key and id (PGM days: 0, activation days: the partition), added empty when missing.</summary>
        internal static Item DayItem(Day day, ItemKeys key, int id)
        {
            // Ids are compared as strings, so id 3 matches only an item whose Id is "3".
            Item item = day.Items.Find(e => e.Key == key && e.Id == id.ToString());
            if (item == null)
            {
                // Day-flag keys default to "False" and time keys to "00:00" until a read sets
                // Value.
                item = new Item(key, key == ItemKeys.PGM_DAY_AUTO_ON || key == ItemKeys.PGM_DAY_AUTO_OFF || key == ItemKeys.DAY_AUTOACTIVATION || key == ItemKeys.DAY_AUTODEACTIVATION ? "False" : "00:00", ItemType.Text) { Id = id.ToString() };
                day.Items.Add(item);
            }
            return item;
        }

        /// <summary>Two bytes as "hh:mm" or "dd/MM".</summary>
        internal static string TwoNumbers(byte[] v, int at, string separator)
        {
            // Each byte is zero-padded to two digits, so 7 and 5 with ":" give "07:05".
            return v[at].ToString("D2") + separator + v[at + 1].ToString("D2");
        }

        internal static Pgm PgmAt(PgmWrapper pgmWrapper, int index)
        {
            // Pads with Pgm objects numbered Count + 1. On an empty list, index 2 adds Pgm 1, 2
            // and 3 and returns the third, so numbers stay one above their index.
            while (pgmWrapper.PGMs.Count <= index)
                pgmWrapper.PGMs.Add(new Pgm(pgmWrapper.PGMs.Count + 1));
            return pgmWrapper.PGMs[index];
        }

        internal static List<Day> PgmDays(PgmWrapper pgmWrapper, int index)
        {
            Pgm pgm = PgmAt(pgmWrapper, index);
            // Only missing days are added, counting from ItemKeys.SUNDAY, so an existing schedule
            // keeps its Day objects and ends with at least eight.
            for (int d = pgm.ScheduledOnOff.Count; d < 8; d++)
                pgm.ScheduledOnOff.Add(new Day((ItemKeys.SUNDAY + d).GiveMeTheName()));
            return pgm.ScheduledOnOff;
        }

        /// <summary>The payload from [9], padded with zeros to count; null for another answer.</summary>
        private static byte[] PgmPayload(byte[] data, CommandTypesAmt8000 cmd, int count)
        {
            if (!VerifyExpectedPacket(data, cmd))
                return null;
            byte[] v = new byte[count];
            // Copies from [9] but leaves the last byte of data out. A 20-byte answer with count 16
            // copies [9..18] into v[0..9], and v[10..15] stay zero; with only 8 bytes the copy
            // length is clamped to zero.
            Array.Copy(data, Math.Min(9, data.Length), v, 0, Math.Max(0, Math.Min(count, data.Length - 10)));
            return v;
        }

        private static PgmWrapper ReadPgmBytes(byte[] data, CommandTypesAmt8000 cmd, PgmWrapper pgmWrapper, int count, Action<Pgm, byte> set)
        {
            byte[] v = PgmPayload(data, cmd, count);
            if (v == null)
                return null;
            for (int i = 0; i < count; i++)
                set(PgmAt(pgmWrapper, i), v[i]);
            return pgmWrapper;
        }

        private static PgmWrapper ReadPgmDays(byte[] data, CommandTypesAmt8000 cmd, PgmWrapper pgmWrapper, ItemKeys key)
        {
            // Uses the known PGM count, or 16 when none has been read yet.
            int count = pgmWrapper.PGMs.Count > 0 ? pgmWrapper.PGMs.Count : 16;
            return ReadDayMasks(data, cmd, count, (p, d, on) => DayItem(PgmDays(pgmWrapper, p)[d], key, 0).Value = on.ToString()) ? pgmWrapper : null;
        }

        private static ProgrammedActvDctvWrapper ReadPartitionDays(byte[] data, CommandTypesAmt8000 cmd, ProgrammedActvDctvWrapper wrapper, ItemKeys key)
        {
            return ReadDayMasks(data, cmd, 16, (p, d, on) => DayItem(wrapper.Days[d], key, p).Value = on.ToString()) ? wrapper : null;
        }

        private static bool ReadDayMasks(byte[] data, CommandTypesAmt8000 cmd, int count, Action<int, int, bool> set)
        {
            byte[] v = PgmPayload(data, cmd, count);
            if (v == null)
                return false;
            for (int p = 0; p < count; p++)
                for (int d = 0; d < 8; d++)
                    set(p, d, (v[p] & (1 << d)) != 0);
            return true;
        }

        private static bool ReadDayTimes(byte[] data, CommandTypesAmt8000 cmd, int from, int to, Action<int, int, string> set)
        {
            // The 128 bytes hold 64 (hour, minute) pairs, eight days for each of at most eight
            // items, so to - from must not exceed 8.
            byte[] v = PgmPayload(data, cmd, 128);
            if (v == null)
                return false;
            for (int p = from; p < to; p++)
                for (int d = 0; d < 8; d++)
                {
                    // Offsets restart at each page: with from = 8, p = 9 and d = 3, ((1 * 8) + 3)
                    // * 2 = 22, which selects bytes 22 and 23.
                    int k = ((p - from) * 8 + d) * 2;
                    set(p, d, TwoNumbers(v, k, ":"));
                }
            return true;
        }
    }
}
