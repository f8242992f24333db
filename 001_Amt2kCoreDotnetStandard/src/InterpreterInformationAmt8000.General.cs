using System;
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// General settings answers: echo of the read, [8] the index byte, the value from [9].
    /// </summary>
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// Function blocks at [9]: bit 0 reset, 1 remote control, 2 keypad after wrong passwords,
        /// 3 sync button, 5 cloud connection; the ANM 24 NET models only have the remote-control bit.
        /// </summary>
        public static GeneralWrapper ReadBlockade(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_BLOQUEIO_FUNCOES) || data.Length < 10)
            {
                return null;
            }
            wrapper.Blockade = new Blockade();
            if (client.Model.StartsWith("ANM 24 NET"))
            {
                wrapper.Blockade.Items.AddRange(GeneralFlags(data[9], null, ItemKeys.BLOCKADE_REMOTECONTROLBLOCKADE));
                return wrapper;
            }
            wrapper.Blockade.Items.AddRange(GeneralFlags(data[9], ItemKeys.BLOCKADE_RESETBLOCKADE, ItemKeys.BLOCKADE_REMOTECONTROLBLOCKADE,
                ItemKeys.BLOCKADE_KEYBOARDBLOCKADEIFPASSWORDINCORRECT, ItemKeys.BLOCKADE_SYNC_BUTTON, null, ItemKeys.BLOQUEIO_CLOUD_CONEXAO));
            return wrapper;
        }

        /// <summary>
        /// Problems that trigger the alarm at [9]: bit 1 RF supervision, 3 phone line cut (not on the
        /// LITE), 4 wiring sabotage, 5 no failure shot; bit 7 (partition 00 not sent) joins the blocks.
        /// The failure items are shown with the blocks too, so the screen edits them.
        /// </summary>
        public static GeneralWrapper ReadBlocks(byte[] data, Client client, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_PROBLEMAS_GERAM_DISPARO) || data.Length < 10)
            {
                return null;
            }
            wrapper.Fails = new Fails();
            wrapper.Fails.Items.AddRange(GeneralFlags(data[9], null, ItemKeys.FAILS_RF_SUPERVISION, null,
                client.Model.Equals("AMT 8000 LITE") ? (ItemKeys?)null : ItemKeys.FAILS_PHONELINECUT,
                ItemKeys.FAILS_SENSORSWIRINGSABOTAGE_AMT8000, ItemKeys.FAILS_DONOTGENERATEFAILSHOT));
            wrapper.Blockade.Items.AddRange(wrapper.Fails.Items);
            wrapper.Blockade.Items.AddRange(GeneralFlags(data[9], null, null, null, null, null, null, null, ItemKeys.NAO_ENVIA_PARTICAO_00));
            return wrapper;
        }

        /// <summary>
        /// Auto-activation inactivity time in minutes at [9].
        /// </summary>
        public static Item ReadInativityTime(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_AUTO_ARME_TEMPO) || data.Length < 10)
            {
                return null;
            }
            return new Item(ItemKeys.AUTOACTIVATION_INATIVITYTIME, data[9].ToString(), ItemType.Number) { Name = ItemKeys.AUTOACTIVATION_INATIVITYTIME.GiveMeTheName() };
        }

        /// <summary>
        /// General options at [9]: bit 1 one-key activation, 2 arm/disarm beep, 4 six-digit passwords.
        /// </summary>
        public static GeneralWrapper ReadGeneral(byte[] data, Client client)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_OPCOES_GERAIS) || data.Length < 10)
            {
                return null;
            }
            var wrapper = new GeneralWrapper { GeneralConfig = new GeneralConfig() };
            wrapper.GeneralConfig.Items.AddRange(GeneralFlags(data[9], null, ItemKeys.GENERALCONFIG_ONEKEYACTIVATION,
                ItemKeys.GENERALCONFIG_ARMDISARMBEEP, null, ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD));
            return wrapper;
        }

        /// <summary>
        /// ANM 24 NET options: [9] bit 0 integrated siren, bit 1 arm beep on the wireless siren; [10]
        /// the siren volume.
        /// </summary>
        public static GeneralWrapper ReadConfig24Net(byte[] data, GeneralWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_GENERAL_24_NET_CONFIG) || data.Length < 11)
            {
                return wrapper;
            }
            wrapper.GeneralConfig.Items.AddRange(GeneralFlags(data[9], ItemKeys.GENERALCONFIG_INTEGRATE_SIREN_ENABLE_DISABLE,
                ItemKeys.GENERALCONFIG_ARM_BEEP_ON_WIRELESS_SIREN));
            wrapper.GeneralConfig.Items.Add(new Item(ItemKeys.GENERALCONFIG_INTEGRATE_SIRENE_VOLUME, data[10].ToString(), ItemType.Number)
                { Name = ItemKeys.GENERALCONFIG_INTEGRATE_SIRENE_VOLUME.GiveMeTheName() });
            return wrapper;
        }

        /// <summary>
        /// Keypad panic keys at [9], bits 0..3: silent (0), audible (2), medical (5), fire (8).
        /// </summary>
        public static GeneralWrapper ReadKeyboardFunctions(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_FUNCOES_TECLADO) || data.Length < 10)
            {
                return null;
            }
            var wrapper = new GeneralWrapper { KeyboardFunctions = new KeyboardFunctions(), Panic = new Panic() };
            wrapper.KeyboardFunctions.Items.AddRange(GeneralFlags(data[9], InterpreterInformation.PanicKeys));
            return wrapper;
        }

        /// <summary>
        /// Entry time at [9], exit time at [10] (seconds), siren time at [11] (minutes).
        /// </summary>
        public static GeneralWrapper ReadTiming(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_TEMPORIZACOES) || data.Length < 12)
            {
                return null;
            }
            var wrapper = new GeneralWrapper { Timing = new Timing() };
            wrapper.Timing.Items.AddRange(new[] { ItemKeys.TIMING_ENTRYTIME, ItemKeys.TIMING_EXITTIME, ItemKeys.TIMING_SIRENTIME }
                .Select((key, i) => new Item(key, data[9 + i].ToString(), ItemType.Number) { Name = key.GiveMeTheName() }));
            return wrapper;
        }

        /// <summary>
        /// Time zone at [9]: hours from UTC as a signed byte.
        /// </summary>
        public static GeneralWrapper ReadTimezone(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_FUSO_HORARIO) || data.Length < 10)
            {
                return null;
            }
            return InterpreterInformation.TimezoneWrapper((sbyte)data[9]);
        }

        /// <summary>
        /// Clock: hour answer [9..11] h m s, date answer [9..11] day month year - 2000; as TIME_CLOCK
        /// "HH:mm:ss" and TIME_DATE "dd/MM/yyyy".
        /// </summary>
        public static GeneralWrapper ReadDateTime(byte[] hour, byte[] date)
        {
            if (!VerifyExpectedPacket(hour, CommandTypesAmt8000.CMD_READ_HORA_CENTRAL_ALARME) || hour.Length < 12
                || !VerifyExpectedPacket(date, CommandTypesAmt8000.CMD_READ_DATA_CENTRAL_ALARME) || date.Length < 12)
            {
                return null;
            }
            return InterpreterInformation.DateTimeWrapper(new DateTime(2000 + date[11], Math.Max((int)date[10], 1), Math.Max((int)date[9], 1), hour[9], hour[10], hour[11]));
        }

        /// <summary>
        /// Text of an error code a panel returns in a NACK at [8].
        /// </summary>
        public static string Get8000Error(byte code)
        {
            return "Error " + code;
        }

        /// <summary>
        /// One flag item per named bit of value; a null key skips its bit.
        /// </summary>
        internal static List<Item> GeneralFlags(byte value, params ItemKeys?[] keys)
        {
            return keys.Select((key, bit) => new { key, bit }).Where(k => k.key.HasValue)
                .Select(k => new Item(k.key.Value, ((value & (1 << k.bit)) != 0).ToString(), ItemType.Flag) { Name = k.key.Value.GiveMeTheName() })
                .ToList();
        }
    }
}
