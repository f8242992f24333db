/*
 * Encodes PGM outputs and programmed arm and disarm schedules. The AMT 8000 writers lead with 0xFF
 * for whole tables, or with a first-index byte for paged writes. DayMasks gives one byte per PGM
 * or partition, with bit d for day d, and DayTimesPage sends 64 (hour, minute) pairs: eight
 * entries of eight days each. Day items come from InterpreterInformationAmt8000.DayItem and
 * PgmDays, and PutTwoNumbers splits "hh:mm" or "dd/MM" text. The remaining writers pack a few PGMs
 * into nibbles or fixed arrays for other panel models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// PGM and programmed-activation writes, in the layouts InterpreterInformationAmt8000.Pgm and
    /// InterpreterInformation.Pgm read. A time write sends the whole 64-index page that holds the
    /// PGM or partition: {first index, 64 x (hour, minute)}.
    /// </summary>
    public static partial class WriteInformationBuilder
    {
        public static byte[] WritePgmOperationModeAmt8000(PgmWrapper pgmWrapper)
        {
            // Gives {0xFF, one mode byte per PGM}; a PGM with no item writes 0.
            return AllPgmBytes(pgmWrapper, p => p.OperationMode);
        }

        public static byte[] WritePgmTimeAmt8000(PgmWrapper pgmWrapper)
        {
            return AllPgmBytes(pgmWrapper, p => p.Time);
        }

        public static byte[] WritePgmPartitionAmt8000(PgmWrapper pgmWrapper)
        {
            return AllPgmBytes(pgmWrapper, p => p.Partition);
        }

        public static byte[] WritePgmHolydaysAmt8000(PgmWrapper pgmWrapper, int packet)
        {
            byte[] data = new byte[161];
            // Each packet covers 80 holiday slots, so packet 1 starts at index 0x50 = 80; from
            // packet 4 on, the byte cast wraps.
            data[0] = (byte)(packet * 0x50);
            for (int k = 0; k < 80; k++)
            {
                // Ten holidays per PGM: slot 23 is the holiday with Id "3" of PGM list index 2.
                int index = packet * 80 + k;
                Item date = index / 10 < pgmWrapper.PGMs.Count ? pgmWrapper.PGMs[index / 10].Operations?.Find(e => e.Key == ItemKeys.HOLIDAY_DATE && e.Id == (index % 10).ToString()) : null;
                // Missing PGMs or holidays write 00/00.
                PutTwoNumbers(data, 1 + 2 * k, date?.Value ?? "00/00");
            }
            return data;
        }

        public static byte[] WritePgmScheduledOnDaysAmt8000(PgmWrapper pgmWrapper)
        {
            // p is the PGM list index and d the day index; bit d of byte p + 1 comes from that
            // day's PGM_DAY_AUTO_ON text.
            return DayMasks(pgmWrapper.PGMs.Count, (p, d) => InterpreterInformationAmt8000.DayItem(InterpreterInformationAmt8000.PgmDays(pgmWrapper, p)[d], ItemKeys.PGM_DAY_AUTO_ON, 0).Value);
        }

        public static byte[] WritePgmScheduledOffDaysAmt8000(PgmWrapper pgmWrapper)
        {
            return DayMasks(pgmWrapper.PGMs.Count, (p, d) => InterpreterInformationAmt8000.DayItem(InterpreterInformationAmt8000.PgmDays(pgmWrapper, p)[d], ItemKeys.PGM_DAY_AUTO_OFF, 0).Value);
        }

        /// <summary>pgmId is the PGM's Id (from 1), dayId the day index (0 Sunday .. 7 holidays); null when out of range.</summary>
        public static byte[] WritePgmScheduledOnTimeAmt8000(PgmWrapper pgmWrapper, int pgmId, int dayId)
        {
            return PgmTimesPage(pgmWrapper, pgmId, dayId, ItemKeys.PGM_TIME_AUTO_ON);
        }

        public static byte[] WritePgmScheduledOffTimeAmt8000(PgmWrapper pgmWrapper, int pgmId, int dayId)
        {
            return PgmTimesPage(pgmWrapper, pgmId, dayId, ItemKeys.PGM_TIME_AUTO_OFF);
        }

        public static byte[] WriteProgrammedActvDaysAmt8000(ProgrammedActvDctvWrapper wrapper, int indexPartition, int index)
        {
            // Covers partitions 0 to 15 in one write, with one mask byte each.
            return DayMasks(16, (p, d) => InterpreterInformationAmt8000.DayItem(wrapper.Days[d], ItemKeys.DAY_AUTOACTIVATION, p).Value);
        }

        public static byte[] WriteProgrammedDctvDaysAmt8000(ProgrammedActvDctvWrapper wrapper, int indexPartition, int index)
        {
            return DayMasks(16, (p, d) => InterpreterInformationAmt8000.DayItem(wrapper.Days[d], ItemKeys.DAY_AUTODEACTIVATION, p).Value);
        }

        public static byte[] WriteProgrammedActvTimeAmt8000(ProgrammedActvDctvWrapper wrapper, int indexPartition, int index)
        {
            // indexPartition / 8 picks the page: partition 10 falls on page 1, whose index byte is
            // 64.
            return DayTimesPage(indexPartition / 8, (p, d) => InterpreterInformationAmt8000.DayItem(wrapper.Days[d], ItemKeys.DAY_AUTOACTVTIME, p).Value);
        }

        public static byte[] WriteProgrammedDctvTimeAmt8000(ProgrammedActvDctvWrapper wrapper, int indexPartition, int index)
        {
            return DayTimesPage(indexPartition / 8, (p, d) => InterpreterInformationAmt8000.DayItem(wrapper.Days[d], ItemKeys.DAY_AUTODCTVTIME, p).Value);
        }

        private static byte[] AllPgmBytes(PgmWrapper pgmWrapper, Func<Pgm, Item> value)
        {
            return new byte[] { 0xFF }.Concat(pgmWrapper.PGMs.Select(p => Convert.ToByte(value(p)?.Value ?? "0"))).ToArray();
        }

        private static byte[] DayMasks(int count, Func<int, int, string> on)
        {
            byte[] data = new byte[count + 1];
            data[0] = 0xFF;
            for (int p = 0; p < count; p++)
                for (int d = 0; d < 8; d++)
                    data[p + 1] = InsertBitIntoByte(data[p + 1], d, bool.Parse(on(p, d)));
            return data;
        }

        private static byte[] PgmTimesPage(PgmWrapper pgmWrapper, int pgmId, int dayId, ItemKeys key)
        {
            // Rejects a PGM Id outside the list and a day index outside 0 to 7 with null.
            if (pgmId < 1 || pgmId > pgmWrapper.PGMs.Count || dayId < 0 || dayId > 7)
                return null;
            // pgmId 9 gives page (9 - 1) / 8 = 1, which covers PGM list indexes 8 to 15.
            return DayTimesPage((pgmId - 1) / 8, (p, d) => p < pgmWrapper.PGMs.Count
                ? InterpreterInformationAmt8000.DayItem(InterpreterInformationAmt8000.PgmDays(pgmWrapper, p)[d], key, 0).Value : "00:00");
        }

        private static byte[] DayTimesPage(int page, Func<int, int, string> time)
        {
            byte[] data = new byte[129];
            // page * 64 is the first index: page 1 gives 64, and from page 4 on the byte cast
            // wraps.
            data[0] = (byte)(page * 64);
            for (int k = 0; k < 64; k++)
            {
                // k / 8 picks the entry in the page and k % 8 the day, so the pairs are grouped by
                // entry: k = 10 is entry page * 8 + 1, day 2.
                PutTwoNumbers(data, 1 + 2 * k, time(page * 8 + k / 8, k % 8));
            }
            return data;
        }
        public static byte[] WritePgmWrapper1(PgmWrapper pgmWrapper, string model)
        {
            byte[] data = new byte[3];
            // Time goes to the high nibble and the low four bits of the mode to the low nibble; a
            // Time above 15 loses bits to the byte cast.
            for (int i = 0; i < 3 && i < pgmWrapper.PGMs.Count; i++)
                data[i] = (byte)((PgmNumber(pgmWrapper.PGMs[i].Time) << 4) | (PgmNumber(pgmWrapper.PGMs[i].OperationMode) & 0x0F));
            return data;
        }

        public static byte[] WritePgmWrapper2(PgmWrapper pgmWrapper)
        {
            return PgmExpanders(pgmWrapper, p => p.OperationMode);
        }

        /// <summary>Events of the expander PGMs, PGMs[3] to PGMs[18], as ReadExpanderEvents gives them.</summary>
        public static byte[] WritePgmEventsFrom9to19(PgmWrapper pgmWrapper)
        {
            return PgmExpanders(pgmWrapper, p => p.ActivationEvent);
        }

        public static byte[] WritePgmPartitionAmt4010(PgmWrapper pgmWrapper)
        {
            // One byte for each of the first three PGMs; with fewer PGMs the array is shorter.
            return pgmWrapper.PGMs.Take(3).Select(p => (byte)PgmNumber(p.Partition)).ToArray();
        }

        public static byte[] WritePgmPartitionAmt2018ESmartAnd1000(PgmWrapper pgmWrapper)
        {
            // PGM 0 goes to the low nibble and PGM 1 to the high nibble; at least two PGMs must
            // exist.
            return new[] { (byte)(PgmNumber(pgmWrapper.PGMs[0].Partition) | (PgmNumber(pgmWrapper.PGMs[1].Partition) << 4)) };
        }

        /// <summary>block 0: activation times, 1: deactivation times; 7 x (hour, minute) per PGM.</summary>
        public static byte[] WritePgmScheduled(PgmWrapper pgmWrapper, int block)
        {
            // Any block other than 0 writes deactivation times.
            ItemKeys key = block == 0 ? ItemKeys.PGM_TIME_AUTO_ON : ItemKeys.PGM_TIME_AUTO_OFF;
            byte[] data = new byte[pgmWrapper.PGMs.Count * 14];
            for (int i = 0; i < pgmWrapper.PGMs.Count; i++)
                for (int d = 0; d < 7; d++)
                    PutTwoNumbers(data, i * 14 + 2 * d, InterpreterInformationAmt8000.DayItem(InterpreterInformationAmt8000.PgmDays(pgmWrapper, i)[d], key, 0).Value);
            return data;
        }

        /// <summary>The PROGRAMMED_ATV_DTV block as InterpreterInformation.ReadPrgmdActvDctvWrapper reads it.</summary>
        public static byte[] ReadPrgmdActvDctvWrapper(ProgrammedActvDctvWrapper wrapper)
        {
            // Two mask bytes plus eight days of four bytes each make 34; day d's activation time
            // sits at 2 + 4d and its deactivation time at 4 + 4d.
            byte[] data = new byte[34];
            for (int d = 0; d < 8; d++)
            {
                Day day = wrapper.Days[d];
                // Only the items of partition index 0 are read.
                data[0] = InsertBitIntoByte(data[0], d, bool.Parse(InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTOACTIVATION, 0).Value));
                data[1] = InsertBitIntoByte(data[1], d, bool.Parse(InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTODEACTIVATION, 0).Value));
                PutTwoNumbers(data, 2 + 4 * d, InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTOACTVTIME, 0).Value);
                PutTwoNumbers(data, 4 + 4 * d, InterpreterInformationAmt8000.DayItem(day, ItemKeys.DAY_AUTODCTVTIME, 0).Value);
            }
            return data;
        }

        /// <summary>"hh:mm" or "dd/MM" as two bytes.</summary>
        private static void PutTwoNumbers(byte[] data, int at, string text)
        {
            // Splits on either separator, so "07:30" gives 7 and 30; text without a separator
            // throws on parts[1].
            string[] parts = text.Split(':', '/');
            data[at] = Convert.ToByte(parts[0]);
            data[at + 1] = Convert.ToByte(parts[1]);
        }

        private static int PgmNumber(Item item)
        {
            // A missing item counts as 0.
            return Convert.ToInt32(item?.Value ?? "0");
        }

        private static byte[] PgmExpanders(PgmWrapper pgmWrapper, Func<Pgm, Item> value)
        {
            byte[] data = new byte[16];
            // Fills up to 16 bytes starting from PGMs[3]; a shorter list leaves trailing zeros.
            for (int i = 0; i < 16 && i + 3 < pgmWrapper.PGMs.Count; i++)
                data[i] = (byte)PgmNumber(value(pgmWrapper.PGMs[i + 3]));
            return data;
        }
    }
}
