using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// Clock answer: [8] selector echo, [9..11] hours, minutes, seconds; null when the answer is not one.
        /// </summary>
        public static OnlineWrapper ReadOnlineAlarmHour(byte[] data, OnlineWrapper wrapper)
        {
            return AddTime(data, CommandTypesAmt8000.CMD_READ_HORA_CENTRAL_ALARME, wrapper, ItemKeys.TIME_CLOCK, ":");
        }

        /// <summary>
        /// Date answer: [8] selector echo, [9..11] day, month, year (two digits); null when the answer is not one.
        /// </summary>
        public static OnlineWrapper ReadOnlineAlarmDate(byte[] data, OnlineWrapper wrapper)
        {
            return AddTime(data, CommandTypesAmt8000.CMD_READ_DATA_CENTRAL_ALARME, wrapper, ItemKeys.TIME_DATE, "/");
        }

        private static OnlineWrapper AddTime(byte[] data, CommandTypesAmt8000 cmd, OnlineWrapper wrapper, ItemKeys key, string separator)
        {
            if (!VerifyExpectedPacket(data, cmd) || data.Length < 12)
            {
                return null;
            }
            wrapper.Time = wrapper.Time ?? new Time();
            wrapper.Time.Items.Add(new Item(key, data[9].ToString("00") + separator + data[10].ToString("00") + separator + data[11].ToString("00"), ItemType.DisplayText));
            return wrapper;
        }
    }
}
