/*
 * Turns single EEPROM answers into groups of items in a GeneralWrapper. Most readers return null
 * unless the answer is an EEPROM read answer long enough for the bytes they use. Flag bytes go
 * through GeneralFlags, where a key's position in the list is its bit number and null entries push
 * later keys to higher bits. Several readers add to a wrapper the caller passes in, so call order
 * matters. ReadBlocks replaces Blockade and ReadGeneral4010 builds a new GeneralConfig, and the
 * readers that append to those sections must run after them on the same wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Domain.Entities;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// General settings in EEPROM answers: the byte read is at [4].
    /// </summary>
    public static partial class InterpreterInformation
    {
        /// <summary>
        /// Configuration byte 3, bits 0..7: reset, remote control, keypad after wrong passwords, phone
        /// access, activation problem resend, low battery detection, clock display, battery protection.
        /// </summary>
        public static GeneralWrapper ReadBlocks(byte[] data, Client client, GeneralWrapper wrapper)
        {
            // On a bad answer the caller's wrapper is left untouched, and null is returned
            // instead.
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // Replaces any earlier Blockade, so this must come before ReadBlocksData,
            // ReadFailures, ReadBlocks2 and ReadAutoActivationData4010, which add to it.
            wrapper.Blockade = new Blockade();
            wrapper.Blockade.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], ItemKeys.BLOCKADE_RESETBLOCKADE,
                ItemKeys.BLOCKADE_REMOTECONTROLBLOCKADE, ItemKeys.BLOCKADE_KEYBOARDBLOCKADEIFPASSWORDINCORRECT, ItemKeys.BLOCKADE_BLOCKSPHONEACCESS,
                ItemKeys.BLOCKADE_BLOCKSACTIVATIONPROBLEMRESEND, ItemKeys.BLOCKADE_BLOCKSLOWBATTERYDETECTION,
                ItemKeys.BLOCKADE_BLOCKSCLOCKEXHIBITION, ItemKeys.BLOCKADE_BLOCKSBATTERYPROTECTION));
            return wrapper;
        }

        /// <summary>
        /// Configuration byte 4, bit 0: message display block.
        /// </summary>
        public static GeneralWrapper ReadBlocksData(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // Only bit 0 is read here, and the result is added to the existing Blockade.
            wrapper.Blockade.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], ItemKeys.BLOCKADE_BLOCKSMESSAGEEXHIBITION));
            return wrapper;
        }

        /// <summary>
        /// Configuration byte 6, bits 0..7: the problems that trigger the alarm; shown with the blocks.
        /// </summary>
        public static GeneralWrapper ReadFailures(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            wrapper.Fails = new Fails();
            wrapper.Fails.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], ItemKeys.FAILS_AUXILIAREXITOVERLOAD,
                ItemKeys.FAILS_BUSDEVICEPROBLEM, ItemKeys.FAILS_SIRENPROBLEM, ItemKeys.FAILS_PHONELINECUT, ItemKeys.FAILS_SENSORSWIRINGSABOTAGE,
                ItemKeys.FAILS_DONOTGENERATEFAILSHOT, ItemKeys.FAILS_SMARTSUPERVISION, ItemKeys.FAILS_SIRENINSMARTSUPERVISION));
            // Adds to the Blockade that ReadBlocks set, so ReadBlocks must have run on this
            // wrapper first.
            wrapper.Blockade.Items.AddRange(wrapper.Fails.Items);
            return wrapper;
        }

        /// <summary>
        /// Configuration byte 9 (4010 before version 33), bits 0..2.
        /// </summary>
        public static GeneralWrapper ReadBlocks2(byte[] data, Client client, GeneralWrapper wrapper)
        {
            // Reads data[4] without the packet and length checks the others use. The caller must
            // pass an already checked answer of at least 5 bytes, or indexing throws.
            wrapper.Blockade.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], ItemKeys.BLOCKADE_BLOCK_SEND_PARTITION_ZERO,
                ItemKeys.BLOCKADE_BLOCK_EASY_ADD_WIRELLES_DEVICE, ItemKeys.BLOCKADE_BLOCK_SENSOR_CONTROL_REGISTERING_BUTTON));
            return wrapper;
        }

        /// <summary>
        /// Configuration byte 1, bits 0..7: partitioning, one-key activation, arm/disarm beep,
        /// activation with open zones, six-digit passwords, remote control clears memory, problem
        /// shown by the siren, low battery beep of wireless devices.
        /// </summary>
        public static GeneralWrapper ReadGeneral4010(byte[] data, string model, int version)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // The wrapper and its GeneralConfig that ReadGeneral02A9, ReadPanelLanguage and
            // ReadAutoActivationData later add to.
            var wrapper = new GeneralWrapper { GeneralConfig = new GeneralConfig() };
            wrapper.GeneralConfig.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], GeneralByte1));
            return wrapper;
        }

        /// <summary>
        /// Configuration byte 7, bits 0..1: beep on arming/disarming by the XAC and XAT keypads.
        /// </summary>
        public static GeneralWrapper ReadGeneral02A9(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // Needs the GeneralConfig that ReadGeneral4010 created.
            wrapper.GeneralConfig.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], GeneralByte7));
            return wrapper;
        }

        /// <summary>
        /// The panel language, the number kept at PANEL_LANGUAGE.
        /// </summary>
        public static GeneralWrapper ReadPanelLanguage(byte[] data, GeneralWrapper wrapper)
        {
            // Unlike its siblings, a bad answer returns the wrapper unchanged instead of null.
            if (VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) && data.Length > 4)
                wrapper.GeneralConfig.Items.Add(new Item(ItemKeys.PANEL_LANGUAGE, data[4].ToString(), ItemType.Number) { Name = ItemKeys.PANEL_LANGUAGE.GiveMeTheName() });
            return wrapper;
        }

        /// <summary>
        /// Position is the bit number. Position 3, activation with open zones, is the item that
        /// ReadAutoActivationData also places in AutoActivation.
        /// </summary>
        internal static readonly ItemKeys?[] GeneralByte1 =
        {
            ItemKeys.GENERALCONFIG_PARTITIONING, ItemKeys.GENERALCONFIG_ONEKEYACTIVATION, ItemKeys.GENERALCONFIG_ARMDISARMBEEP,
            ItemKeys.GENERALCONFIG_ACTIVATIONWITHOPENEDZONES, ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD, ItemKeys.GENERALCONFIG_REMOTECONTROLCLEARMEMORY,
            ItemKeys.GENERALCONFIG_PROBLEMINDICATIONBYSIREN, ItemKeys.GENERALCONFIG_LOWBATTERYBIPINWIRELESSDEVICES
        };

        /// <summary>
        /// Bits 0 and 1 only. Higher bits of the byte produce no items.
        /// </summary>
        internal static readonly ItemKeys?[] GeneralByte7 = { ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAC, ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAT };

        /// <summary>
        /// One byte per keypad (4); bits 0..3 are partitions A..D.
        /// </summary>
        public static List<KeypadPartitionsEntity> ReadKeypadPartitions(byte[] data)
        {
            // Four keypad bytes at [4..7], so at least 8 bytes are needed.
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 8)
            {
                return null;
            }
            var keypads = new List<KeypadPartitionsEntity>();
            for (int i = 0; i < 4; i++)
            {
                var keypad = KeypadPartitionsEntity.Create(i);
                for (int j = 0; j < 4; j++)
                    keypad.AddPartition(((char)('A' + j)).ToString(), (data[4 + i] & (1 << j)) != 0);
                keypads.Add(keypad);
            }
            return keypads;
        }

        /// <summary>
        /// Configuration byte 5 (panic keys, bits 0..3) or byte 8 (key functions, bits 0..2) as items.
        /// </summary>
        public static GeneralWrapper ReadKeyboardFunctions(byte[] data, ItemKeys?[] keys)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // Panic is created empty. Whichever key set is passed in, PanicKeys or
            // KeyFunctionKeys, its items go into KeyboardFunctions.
            var wrapper = new GeneralWrapper { KeyboardFunctions = new KeyboardFunctions(), Panic = new Panic() };
            wrapper.KeyboardFunctions.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], keys));
            return wrapper;
        }

        /// <summary>
        /// From SIREN_TIME, 4 bytes: siren time (minutes), entry times A and B, exit time (seconds).
        /// </summary>
        public static GeneralWrapper ReadTiming(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 8)
            {
                return null;
            }
            var wrapper = new GeneralWrapper { Timing = new Timing() };
            // TimingKeys order follows the bytes: [4] siren, [5] entry A, [6] entry B, [7] exit.
            wrapper.Timing.Items.AddRange(TimingKeys.Select((key, i) => new Item(key, data[4 + i].ToString(), ItemType.Number) { Name = key.GiveMeTheName() }));
            return wrapper;
        }

        /// <summary>
        /// Time zone byte: hours from UTC as a signed byte.
        /// </summary>
        public static GeneralWrapper ReadTimezone(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // The sbyte cast makes 0xFD read as -3 instead of 253.
            return TimezoneWrapper((sbyte)data[4]);
        }

        internal static GeneralWrapper TimezoneWrapper(int hours)
        {
            var wrapper = new GeneralWrapper();
            wrapper.TimezoneConfiguration.Add(new Item(ItemKeys.TIMEZONE, hours.ToString(), ItemType.Number) { Name = ItemKeys.TIMEZONE.GiveMeTheName() });
            return wrapper;
        }

        internal static GeneralWrapper DateTimeWrapper(DateTime time)
        {
            var wrapper = new GeneralWrapper { GeneralConfig = new GeneralConfig() };
            // In .NET custom formats, "/" and ":" become the current culture's date and time
            // separators. "HH" is the 24-hour clock.
            wrapper.GeneralConfig.Items.Add(new Item(ItemKeys.TIME_CLOCK, time.ToString("HH:mm:ss"), ItemType.Text) { Name = ItemKeys.TIME_CLOCK.GiveMeTheName() });
            wrapper.GeneralConfig.Items.Add(new Item(ItemKeys.TIME_DATE, time.ToString("dd/MM/yyyy"), ItemType.Text) { Name = ItemKeys.TIME_DATE.GiveMeTheName() });
            return wrapper;
        }

        /// <summary>
        /// Bits 0..3 of configuration byte 5 in this order, for use with ReadKeyboardFunctions.
        /// </summary>
        internal static readonly ItemKeys?[] PanicKeys =
        {
            ItemKeys.KEYBOARDFUNCTIONS_SILENTPANNICBYKEYZERO, ItemKeys.KEYBOARDFUNCTIONS_AUDIBLEPANNICBYKEYTWO,
            ItemKeys.KEYBOARDFUNCTIONS_MEDICALPANNICBYKEYFIVE, ItemKeys.KEYBOARDFUNCTIONS_FIREPANNICBYKEYEIGTH
        };

        /// <summary>
        /// Bits 0..2 of configuration byte 8 in this order, for use with ReadKeyboardFunctions.
        /// </summary>
        internal static readonly ItemKeys?[] KeyFunctionKeys =
        {
            ItemKeys.KEYBOARDFUNCTIONS_MAINTENANCESOLICITATION, ItemKeys.KEYBOARDFUNCTIONS_DISPLAYLIGHTINGALWAYSON,
            ItemKeys.KEYBOARDFUNCTIONS_DISABLEENTRYOREXITTIMEBIP
        };

        /// <summary>
        /// One key per byte from [4], in the order ReadTiming reads them.
        /// </summary>
        internal static readonly ItemKeys[] TimingKeys = { ItemKeys.TIMING_SIRENTIME, ItemKeys.TIMING_ENTRYTIMEA, ItemKeys.TIMING_ENTRYTIMEB, ItemKeys.TIMING_EXITTIME };

        public static string ReadBitAsString(byte[] data, int index, int bit)
        {
            return ReadBit(data, index, bit).ToString();
        }

        /// <summary>
        /// Configuration byte 1 for auto-activation: every bit goes to GeneralConfig so a save keeps
        /// them; activation with open zones (bit 3) is shown with the auto-activation items too.
        /// </summary>
        public static GeneralWrapper ReadAutoActivationData(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            wrapper.GeneralConfig.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], GeneralByte1));
            // Looks up the activation-with-open-zones flag just built from bit 3 and lists it
            // under AutoActivation as well.
            wrapper.AutoActivation.Items.Add(wrapper.GeneralConfig.Items.Find(i => i.Key == ItemKeys.GENERALCONFIG_ACTIVATIONWITHOPENEDZONES));
            return wrapper;
        }

        /// <summary>
        /// 4010 configuration byte 4: bit 0 message display block, bit 4 FXO flag, bits 5..6
        /// auto-activation of partitions A and B.
        /// </summary>
        public static GeneralWrapper ReadAutoActivationData4010(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // The same byte is read three times, with null placeholders that move keys to their
            // bits. Example: 0x31 gives message block true (bit 0), FXO true (bit 4), partition A
            // auto-activation true (bit 5) and partition B false (bit 6).
            wrapper.Blockade.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], ItemKeys.BLOCKADE_BLOCKSMESSAGEEXHIBITION));
            wrapper.GeneralConfig.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], null, null, null, null, ItemKeys.FXO_8000_SENSITIVITY));
            wrapper.AutoActivation.Items.AddRange(InterpreterInformationAmt8000.GeneralFlags(data[4], null, null, null, null, null,
                ItemKeys.AUTOACTIVATION_AUTOACTIVATIONPARTITIONA, ItemKeys.AUTOACTIVATION_AUTOACTIVATIONPARTITIONB));
            return wrapper;
        }

        /// <summary>
        /// Inactivity time in minutes (INATIVITY_TIME).
        /// </summary>
        public static Item ReadInativityTime(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5)
            {
                return null;
            }
            // One byte, so the value runs from 0 to 255 minutes.
            return new Item(ItemKeys.AUTOACTIVATION_INATIVITYTIME, data[4].ToString(), ItemType.Number) { Name = ItemKeys.AUTOACTIVATION_INATIVITYTIME.GiveMeTheName() };
        }

        /// <summary>
        /// AUTO_ACTIVATION_TIME: hour, then minutes.
        /// </summary>
        public static AutoActivation ReadActivationTime(byte[] data)
        {
            // Needs [4] for the hour and [5] for the minutes.
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 6)
            {
                return null;
            }
            var activation = new AutoActivation();
            activation.Items.Add(new Item(ItemKeys.AUTOACTIVATION_HOUR, data[4].ToString(), ItemType.Number) { Name = ItemKeys.AUTOACTIVATION_HOUR.GiveMeTheName() });
            activation.Items.Add(new Item(ItemKeys.AUTOACTIVATION_MINUTES, data[5].ToString(), ItemType.Number) { Name = ItemKeys.AUTOACTIVATION_MINUTES.GiveMeTheName() });
            return activation;
        }

        /// <summary>
        /// Configuration byte 4, bit 4: the FXO module sensitivity flag.
        /// </summary>
        public static Fxo8000Entity ReadFxo8000Info(byte[] data)
        {
            // Bit 4 (0x10) is the same bit ReadAutoActivationData4010 maps to the FXO key. The
            // packet type is not checked, and an answer of 4 bytes or fewer gives false.
            return new Fxo8000Entity { IsSensible = data.Length > 4 && (data[4] & 0x10) != 0 };
        }
    }
}
