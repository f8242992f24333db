/*
 * Turns GeneralWrapper items (blockade, fails, general config, keyboard functions,
 * auto-activation, timezone, date and time) into configuration bytes. Most writers go through
 * GeneralByte, which lays flag items over a starting byte. Writers that pass data[0] keep the
 * panel's current bits for keys that have no item, while writers that pass 0 write those bits as
 * cleared. The other writers convert numeric items to single bytes or parse the date and time
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// General settings bytes, in the layouts the General readers parse.
    /// </summary>
    public static partial class WriteInformationBuilder
    {
        public static byte WriteBlocks(GeneralWrapper wrapper, byte[] data, Client client)
        {
            // Key order is bit order: BLOCKADE_RESETBLOCKADE goes to bit 0 and
            // BLOCKADE_BLOCKSBATTERYPROTECTION to bit 7.
            return GeneralByte(wrapper.Blockade.Items, data[0], ItemKeys.BLOCKADE_RESETBLOCKADE, ItemKeys.BLOCKADE_REMOTECONTROLBLOCKADE,
                ItemKeys.BLOCKADE_KEYBOARDBLOCKADEIFPASSWORDINCORRECT, ItemKeys.BLOCKADE_BLOCKSPHONEACCESS, ItemKeys.BLOCKADE_BLOCKSACTIVATIONPROBLEMRESEND,
                ItemKeys.BLOCKADE_BLOCKSLOWBATTERYDETECTION, ItemKeys.BLOCKADE_BLOCKSCLOCKEXHIBITION, ItemKeys.BLOCKADE_BLOCKSBATTERYPROTECTION);
        }

        public static byte[] WriteBlocksData(GeneralWrapper wrapper, byte[] data, Client client)
        {
            // Only bit 0 can change; the other seven bits of data[0] pass through as they are.
            return new[] { GeneralByte(wrapper.Blockade.Items, data[0], ItemKeys.BLOCKADE_BLOCKSMESSAGEEXHIBITION) };
        }

        public static byte[] WriteGeneralBitConfig6(GeneralWrapper wrapper, Client client)
        {
            // Starts from 0, so any fail flag without an item is written as cleared.
            return new[] { GeneralByte(wrapper.Fails.Items, 0, ItemKeys.FAILS_AUXILIAREXITOVERLOAD, ItemKeys.FAILS_BUSDEVICEPROBLEM,
                ItemKeys.FAILS_SIRENPROBLEM, ItemKeys.FAILS_PHONELINECUT, ItemKeys.FAILS_SENSORSWIRINGSABOTAGE, ItemKeys.FAILS_DONOTGENERATEFAILSHOT,
                ItemKeys.FAILS_SMARTSUPERVISION, ItemKeys.FAILS_SIRENINSMARTSUPERVISION) };
        }

        public static byte WriteBlocks2(GeneralWrapper wrapper, byte[] data, Client client)
        {
            // Touches only bits 0 to 2; bits 3 to 7 keep their value from data[0].
            return GeneralByte(wrapper.Blockade.Items, data[0], ItemKeys.BLOCKADE_BLOCK_SEND_PARTITION_ZERO,
                ItemKeys.BLOCKADE_BLOCK_EASY_ADD_WIRELLES_DEVICE, ItemKeys.BLOCKADE_BLOCK_SENSOR_CONTROL_REGISTERING_BUTTON);
        }

        /// <summary>
        /// The inactivity time item (either key) as its one byte.
        /// </summary>
        public static byte[] WriteInativityTime(AutoActivation autoActivation)
        {
            // Either key is accepted; if neither exists, Find returns null and the next line
            // throws.
            var item = autoActivation.Items.Find(i => i.Key == ItemKeys.AUTOACTIVATION_INATIVITYTIME || i.Key == ItemKeys.AUTOACTIVATION_INATIVITYTIME_);
            return new[] { Convert.ToByte(item.Value) };
        }

        /// <summary>
        /// Configuration byte 1 alone (one byte, so byte 2 is left as it is).
        /// </summary>
        public static byte[] WriteGeneralBitConfig14010(GeneralWrapper wrapper, byte[] data, Client client)
        {
            // Bit positions follow the order of InterpreterInformation.GeneralByte1, and data[0]
            // supplies any bit that has no item.
            return new[] { GeneralByte(wrapper.GeneralConfig.Items, data[0], InterpreterInformation.GeneralByte1.Select(k => k.Value).ToArray()) };
        }

        public static byte[] WriteGeneral02A9(GeneralWrapper wrapper, Client client)
        {
            // Starts from 0, unlike the configuration byte 1 writer, so bits without an item are
            // written as cleared.
            return new[] { GeneralByte(wrapper.GeneralConfig.Items, 0, InterpreterInformation.GeneralByte7.Select(k => k.Value).ToArray()) };
        }

        public static byte[] WritePanelLanguage(GeneralWrapper wrapper)
        {
            return new[] { Convert.ToByte(wrapper.GeneralConfig.Items.Find(i => i.Key == ItemKeys.PANEL_LANGUAGE).Value) };
        }

        /// <summary>
        /// {index 0, siren flags, siren volume}, as ReadConfig24Net reads them.
        /// </summary>
        public static byte[] WriteGeneralConfig24Net(GeneralWrapper wrapper)
        {
            var items = wrapper.GeneralConfig.Items;
            // The leading 0 is the index byte; siren enable is bit 0 of the second byte and the
            // wireless-siren arm beep is bit 1.
            return new byte[] { 0, GeneralByte(items, 0, ItemKeys.GENERALCONFIG_INTEGRATE_SIREN_ENABLE_DISABLE, ItemKeys.GENERALCONFIG_ARM_BEEP_ON_WIRELESS_SIREN),
                Convert.ToByte(items.Find(i => i.Key == ItemKeys.GENERALCONFIG_INTEGRATE_SIRENE_VOLUME).Value) };
        }

        /// <summary>
        /// The flag items of keys into value (the byte as the panel has it).
        /// </summary>
        public static byte WriteKeyboardFunctions(GeneralWrapper wrapper, byte value, ItemKeys?[] keys)
        {
            // keys must not hold a null entry, because Nullable.Value throws
            // InvalidOperationException on one.
            return GeneralByte(wrapper.KeyboardFunctions.Items, value, keys.Select(k => k.Value).ToArray());
        }

        /// <summary>
        /// The Number items of keys, one byte each, in that order.
        /// </summary>
        public static byte[] WriteNumbers(List<Item> items, params ItemKeys[] keys)
        {
            // The order of keys sets the byte order; a missing key throws, and Convert.ToByte
            // throws on values outside 0 to 255.
            return keys.Select(key => Convert.ToByte(items.Find(i => i.Key == key).Value)).ToArray();
        }

        public static byte WriteTimezone(GeneralWrapper wrapper)
        {
            // Parsed as signed and then cast, so negative offsets survive: "-3" becomes 0xFD.
            return (byte)Convert.ToSByte(wrapper.TimezoneConfiguration.Find(i => i.Key == ItemKeys.TIMEZONE).Value);
        }

        /// <summary>
        /// TIME_CLOCK and TIME_DATE as {hour, minute, second, day, month, year - 2000}.
        /// </summary>
        public static byte[] WriteDateTime(GeneralWrapper wrapper)
        {
            var items = wrapper.GeneralConfig.Items;
            // The date must be "dd/MM/yyyy" and the time "HH:mm:ss", joined by one space, or
            // ParseExact throws. The year is stored as year minus 2000, which the byte cast wraps
            // for years before 2000 or after 2255.
            var time = DateTime.ParseExact(items.Find(i => i.Key == ItemKeys.TIME_DATE).Value + " " + items.Find(i => i.Key == ItemKeys.TIME_CLOCK).Value,
                "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            return new[] { (byte)time.Hour, (byte)time.Minute, (byte)time.Second, (byte)time.Day, (byte)time.Month, (byte)(time.Year - 2000) };
        }

        /// <summary>
        /// Configuration byte 1 from the general items read with the auto-activation.
        /// </summary>
        public static byte[] WriteGeneralAutoActivation(GeneralWrapper wrapper, byte[] data, Client client)
        {
            // Writes the same byte as WriteGeneralBitConfig14010, with data[0] supplying every bit
            // that no item covers.
            return WriteGeneralBitConfig14010(wrapper, data, client);
        }

        /// <summary>
        /// 4010 configuration byte 4, as ReadAutoActivationData4010 reads it.
        /// </summary>
        public static byte[] WriteGeneralAutoActivation4010(GeneralWrapper wrapper, byte[] data, Client client)
        {
            var value = GeneralByte(wrapper.Blockade.Items, data[0], ItemKeys.BLOCKADE_BLOCKSMESSAGEEXHIBITION);
            // Bits 4 to 6 are set from their items. The ?. yields null for a missing item, and
            // Convert.ToBoolean of a null string returns false, so an absent item clears its bit.
            value = InsertBitIntoByte(value, 4, Convert.ToBoolean(wrapper.GeneralConfig.Items.Find(i => i.Key == ItemKeys.FXO_8000_SENSITIVITY)?.Value));
            value = InsertBitIntoByte(value, 5, Convert.ToBoolean(wrapper.AutoActivation.Items.Find(i => i.Key == ItemKeys.AUTOACTIVATION_AUTOACTIVATIONPARTITIONA)?.Value));
            return new[] { InsertBitIntoByte(value, 6, Convert.ToBoolean(wrapper.AutoActivation.Items.Find(i => i.Key == ItemKeys.AUTOACTIVATION_AUTOACTIVATIONPARTITIONB)?.Value)) };
        }

        public static byte[] WriteActivationTime(AutoActivation autoActivation)
        {
            // Two bytes, hour first, then minutes.
            return WriteNumbers(autoActivation.Items, ItemKeys.AUTOACTIVATION_HOUR, ItemKeys.AUTOACTIVATION_MINUTES);
        }

        /// <summary>
        /// Sets bit i of value from the flag item keyed keys[i]; bits whose item is absent keep their value.
        /// </summary>
        internal static byte GeneralByte(List<Item> items, byte value, params ItemKeys[] keys)
        {
            for (int bit = 0; bit < keys.Length; bit++)
            {
                // Find returns the first match, so when a key appears twice only its first item
                // counts.
                var item = items.Find(i => i.Key == keys[bit]);
                if (item != null)
                    value = InsertBitIntoByte(value, bit, Convert.ToBoolean(item.Value));
            }
            return value;
        }
    }
}
