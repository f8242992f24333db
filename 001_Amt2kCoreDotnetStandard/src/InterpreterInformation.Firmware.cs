using System;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformation
    {
        /// <summary>
        /// Status answer: [4] model byte (InterpreterInformationAmt8000.MODELS), [5..7] version; null for another answer.
        /// </summary>
        public static OnlineWrapper ReadFirmware(byte[] data)
        {
            if (data == null || data.Length < 9 || !InterpreterInformationAmt8000.MODELS.ContainsKey(data[4]))
            {
                return null;
            }
            var wrapper = new OnlineWrapper { Firmware = new Firmware() };
            wrapper.Firmware.FirmwareList.Add(new Item(ItemKeys.FIRMWARE_MODEL, InterpreterInformationAmt8000.MODELS[data[4]].Item1, ItemType.DisplayText));
            wrapper.Firmware.FirmwareList.Add(new Item(ItemKeys.FIRMWARE_VERSION, data[5] + "." + data[6] + "." + data[7], ItemType.DisplayText));
            return wrapper;
        }

        /// <summary>
        /// EEPROM read of the MAC: 6 bytes from [4]; "" when the answer is too short.
        /// </summary>
        public static string ReadMac(byte[] data)
        {
            return data == null || data.Length < 11 ? "" : BitConverter.ToString(data, 4, 6).Replace("-", "");
        }

        /// <summary>
        /// Network-card answer of the Smart models: the MAC is its first 6 bytes, from [4].
        /// </summary>
        public static string ReadMacAmt2018ESmart(byte[] data)
        {
            return ReadMac(data);
        }
    }
}
