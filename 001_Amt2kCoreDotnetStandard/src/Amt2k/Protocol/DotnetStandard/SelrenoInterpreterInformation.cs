/*
 * Turns raw response frames from an alarm panel and from a communicator unit (the methods named
 * 4G/FourG) into the project's model objects. The outputs are zone lists, a live status snapshot,
 * general settings, user passwords, server and GPRS settings, Wi-Fi credentials and event logs.
 * Most readers first call VerifyExpectedPacket, which matches the command code echoed in bytes 6
 * and 7, and then read fields at fixed byte offsets, usually from 12, turning single bits into
 * "True"/"False" strings inside Item objects. Several communicator readers take a wrapper filled
 * by an earlier reader and append to or edit its lists, so they must be called after it. Most
 * readers catch exceptions and return whatever they had built up to that point.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using static Amt2k.Core.DotnetStandard.SelrenoConstants;
using Amt2k.Core.DotnetStandard.Properties;
using System.Linq;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// Parsers with no fields of their own. Every member is static except the two event readers,
    /// which need an instance even though they touch no instance state.
    /// </summary>
    public class SelrenoInterpreterInformation
    {
        #region ZONES

        /// <summary>
        /// Reads Selreno6012Net.NUMBER_ZONES zone records from a table of 16 bytes per zone that
        /// starts at offset 12; each record is one flag byte followed by a 15-byte name. Zone
        /// numbers are 1-based (i + 1), and every Item carries that number as its Id string. No
        /// packet check is made here, so the caller must pass the matching frame.
        /// </summary>
        public static List<Zone> ReadZonesInfo(byte[] zonesData)
        {
            List<Zone> zones = new List<Zone>();
            try
            {

                // Offset of the current record's flag byte; zone i (0-based) starts at 12 + 16 *
                // i, so the third zone (i = 2) reads its flags at byte 44 and its name from bytes
                // 45 to 59.
                int decimalOffset = 12;

                // The loop count comes only from the constant, not from the array length, so a
                // frame holding fewer records ends in the catch below.
                for (int i = 0; i < Selreno6012Net.NUMBER_ZONES; i++)
                {
                    Zone zone = new Zone(i + 1);
                    // Each flag is one bit of the record's first byte: bit 0 enabled, bit 1 smart,
                    // bit 2 temporized, bit 4 silent, bit 5 stay, bit 6 24-hour; bits 3 and 7 are
                    // not read here. For a flag byte of 0x23 (bits 0, 1 and 5), enabled, smart and
                    // stay come out "True" and the rest "False". Values are bool.ToString(), so
                    // the text is "True" or "False" with a capital letter.
                    zone.ZoneEnabled = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_ENABLED_, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b1) != 0).ToString() };
                    zone.SmartZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_SMART, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b10) != 0).ToString() };
                    zone.TimeredZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_TEMP, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b100) != 0).ToString() };
                    zone.SilentZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_SILENT, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b10000) != 0).ToString() };
                    zone.StayZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_PARTIAL_STAY, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b100000) != 0).ToString() };
                    zone.Zone24h = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_24HS, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b1000000) != 0).ToString() };

                    // Encoding.ASCII turns any byte above 127 into "?", which the Replace then
                    // removes along with NUL padding. A name "SALA" padded with NULs becomes
                    // "SALA", and non-ASCII bytes simply vanish from the name.
                    byte[] zoneName = new byte[15];
                    Array.Copy(zonesData, decimalOffset + 1, zoneName, 0, 15);
                    zone.Name = Encoding.ASCII.GetString(zoneName).Replace("?", "").Replace("\0", "");

                    zones.Add(zone);

                    // Steps over the flag byte and the 15-byte name to the next 16-byte record.
                    decimalOffset += 16;
                }
                return zones;
            }
            catch (Exception)
            {
                // If an exception occurs, for example when the frame is too short for every zone,
                // the zones parsed before the failure are returned instead of an error.
                return zones;
            }
        }

        /// <summary>
        /// Uses the same 16-byte record layout as ReadZonesInfo, but for exactly two zones (flag
        /// bytes 12 and 28, names from 13 and 29) and with a different bit assignment.
        /// </summary>
        public static List<Zone> ReadFourGCommunicatorZonesInfo(byte[] zonesData)
        {
            List<Zone> zones = new List<Zone>();
            try
            {

                int decimalOffset = 12;

                // A fixed count of two, independent of Selreno6012Net.NUMBER_ZONES.
                for (int i = 0; i < 2; i++)
                {
                    Zone zone = new Zone(i + 1);
                    zone.ZoneEnabled = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_ENABLED_, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b1) != 0).ToString() };
                    zone.SmartZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_SMART, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b10) != 0).ToString() };
                    zone.TimeredZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_TYPE_TEMP, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b100) != 0).ToString() };
                    // Bit 3 marks the opened-door zone here, bit 4 fills ZoneType under the PANICO
                    // key and bit 5 the chime flag; bits 6 and 7 are ignored.
                    zone.OpenedDoorZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.OPENED_DOOR_ZONE, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b1000) != 0).ToString() };
                    zone.ZoneType = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.PANICO, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b10000) != 0).ToString() };
                    zone.ChimeZone = new Item() { Id = (i + 1).ToString(), Key = ItemKeys.ZONE_CHIME, IsEnabled = true, TargetType = ItemType.Flag, Value = ((zonesData[decimalOffset] & 0b100000) != 0).ToString() };

                    byte[] zoneName = new byte[15];
                    Array.Copy(zonesData, decimalOffset + 1, zoneName, 0, 15);
                    // Same name decoding as ReadZonesInfo: "?" from non-ASCII bytes and NUL
                    // padding are stripped.
                    zone.Name = Encoding.ASCII.GetString(zoneName).Replace("?", "").Replace("\0", "");

                    zones.Add(zone);

                    decimalOffset += 16;
                }
                return zones;
            }
            catch (Exception)
            {
                return zones;
            }
        }

        #endregion

        #region ONLINE

        /// <summary>
        /// Builds a live status snapshot from a full-status frame for the communicator variant. The
        /// members are filled only when bytes 6 and 7 echo
        /// CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000; otherwise the returned wrapper has none
        /// of them assigned. It differs from ReadOnlineInfo in accepting a second model code, in
        /// building two zones instead of eight, and in how the PGMs are named. An exception
        /// anywhere leaves later sections unset, and the partial wrapper is returned with no error
        /// signal.
        /// </summary>
        public static OnlineWrapper ReadOnlineInfo4GCommunicator(byte[] data)
        {

            OnlineWrapper onlineWrapper = new OnlineWrapper();
            try
            {
                if (VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000))
                {
                    onlineWrapper.Firmware = new Firmware();
                    onlineWrapper.Time = new Amt2k.Core.Models.DotnetStandard.Time();
                    onlineWrapper.Partitions = new Partitions();
                    onlineWrapper.Voltage = new Voltage();

                    // The model byte at offset 8 picks one of two fixed labels; any other value
                    // shows the unsupported-model name.
                    Item fwModel = new Item(ItemKeys.FIRMWARE_MODEL, string.Empty, ItemType.DisplayText);
                    if (data[8] == 53)
                    {
                        fwModel.Value = "SELRENO 6012 NET";
                    }
                    else if(data[8] == 56)
                    {
                        fwModel.Value = "Comunicador WiFi 4G";
                    }
                    else
                    {
                        fwModel.Value = ItemKeys.NAO_SUPORTADO.GiveMeTheName();
                    }
                    onlineWrapper.Firmware.FirmwareList.Add(fwModel);

                    Item fwVersion = new Item(ItemKeys.FIRMWARE_BASE, string.Empty, ItemType.DisplayText);
                    // The base firmware version is the decimal bytes 9, 10 and 11 joined with
                    // dots, without padding, so 1, 2 and 15 give "1.2.15".
                    fwVersion.Value = Convert.ToString(data[9]) + "." + Convert.ToString(data[10]) + "." + Convert.ToString(data[11]);
                    onlineWrapper.Firmware.FirmwareList.Add(fwVersion);

                    // Byte 12 carries feature bits that are read into Resources: bit 5 sensor test
                    // mode, bit 4 zone partition, bit 3 Wi-Fi disabled.
                    onlineWrapper.Resources = new List<Item>();

                    //Recursos do FW
                    onlineWrapper.Resources.Add(new Item() { Key = ItemKeys.ENABLE_MODE_TEST_SENSOR_AMT8000, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[12] & 0b00100000) != 0).ToString() });
                    onlineWrapper.Resources.Add(new Item() { Key = ItemKeys.ZONE_PARTITION, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[12] & 0b00010000) != 0).ToString() });
                    onlineWrapper.Resources.Add(new Item() { Key = ItemKeys.WIFI_DESABILITADO, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[12] & 0b1000) != 0).ToString() });

                    //Permissões dos usuários
                    onlineWrapper.Permissions = new List<Item>();
                    // Byte 15 holds permission bits 0 to 5. Only set bits add an entry, so each
                    // item here has Value "True". Later code tests these permissions by key
                    // presence (Where(...).Count() > 0), not by reading the value.
                    if ((data[15] & 0b1) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_ACCESSTOBYPASS, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b1) != 0).ToString() });
                    }
                    if ((data[15] & 0b10) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.ACTIVATE_ALARM_ONLY, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b10) != 0).ToString() });
                    }
                    if ((data[15] & 0b100) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_PERMISSION_PARTIAL_ARM, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b100) != 0).ToString() });
                    }
                    if ((data[15] & 0b1000) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.ACTIVATE_SHOCK_ONLY, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b1000) != 0).ToString() });
                    }
                    if ((data[15] & 0b10000) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_PGM_1, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b10000) != 0).ToString() });
                    }
                    if ((data[15] & 0b100000) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_PGM_2, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b100000) != 0).ToString() });
                    }

                    // Adds one USER_STAY_ARM entry per zone index from the bits of byte 18, all
                    // with Id "1" and True or False. Unlike the byte-15 entries, these are added
                    // whether or not the bit is set, which is why the stay check further down
                    // filters on Convert.ToBoolean(e.Value). Once i reaches 8 the mask lies above
                    // the byte, so those entries read False.
                    for (int i = 0; i < Selreno6012Net.NUMBER_ZONES; i++)
                    {
                        onlineWrapper.Permissions.Add(new Item()
                        {
                            Id = Convert.ToString(1),
                            Key = ItemKeys.USER_STAY_ARM,
                            IsEnabled = true,
                            TargetType = ItemType.Flag,
                            Value = ((data[18] & (0b00000001 << i)) != 0).ToString()
                        });
                    }

                    // Zone enable flags come from byte 20. powerValue doubles 1, 2, … so zone n
                    // reads bit n-1. This variant builds two zones: zone 1 before the loop and
                    // zone 2 in the loop's single pass. The wireless and sensor-mode items are
                    // fixed to lower-case "false", unlike the "False" that bool.ToString()
                    // produces elsewhere.
                    onlineWrapper.ZonesGroup = new List<Zone>();
                    int powerValue = 1;
                    onlineWrapper.ZonesGroup.Add(new Zone(Convert.ToInt32(powerValue)) { Id = powerValue, ZoneEnabled = new Item() { Key = ItemKeys.ZONE_ENABLED, Value = ((data[20] & powerValue) != 0).ToString() }, WirelessSensorZone = new Item() { Key = ItemKeys.ZONE_WITH_WIRELESS_SENSOR, Value = "false" }, WirelessSensorZoneFsk = new Item() { Key = ItemKeys.IS_FSK, Value = "false", TargetType = ItemType.Flag }, ZoneIvpOok = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag }, ZoneIvpFsk = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag } });
                    powerValue *= 2;
                    for (int i = 2; i <= 2; i++)
                    {
                        onlineWrapper.ZonesGroup.Add(new Zone(Convert.ToInt32(i)) { Id = i, ZoneEnabled = new Item() { Key = ItemKeys.ZONE_ENABLED, Value = ((data[20] & powerValue) != 0).ToString() }, WirelessSensorZone = new Item() { Key = ItemKeys.ZONE_WITH_WIRELESS_SENSOR, Value = "false" }, WirelessSensorZoneFsk = new Item() { Key = ItemKeys.IS_FSK, Value = "false", TargetType = ItemType.Flag }, ZoneIvpOok = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag }, ZoneIvpFsk = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag } });
                        powerValue *= 2;
                    }

                    // Byte 28 summarises panel state in bits 0 to 4 and the stay flag in bit 7.
                    // Bits 5 and 6 yield three mutually exclusive arming items: both clear means
                    // all disarmed, bit 5 alone means at least one armed, and bit 6 means all
                    // armed whatever bit 5 holds. For 0x20 the result is False, True, False; for
                    // 0x60 it is False, False, True.
                    onlineWrapper.Problems = new Problems();
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ONLINE_PROBLEM, Value = ((data[28] & 0b1) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.PROBLEMA_SIRENE, Value = ((data[28] & 0b10) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ALL_ZONES_CLOSED, Value = ((data[28] & 0b100) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ZONES_IN_ALARM, Value = ((data[28] & 0b00001000) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.BYPASSED_ZONES, Value = ((data[28] & 0b00010000) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ALL_PARTITIONS_DISARMED, Value = ((data[28] & 0b100000) == 0 && (data[28] & 0b01000000) == 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.AT_LEAST_ONE_PARTITION_ARMED, Value = ((data[28] & 0b100000) != 0 && (data[28] & 0b01000000) == 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ALL_PARTITIONS_ARMED, Value = ((data[28] & 0b01000000) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ARME_STAY, Value = ((data[28] & 0b10000000) != 0).ToString() });

                    // Replaces the Partitions object created at the top, to which nothing has been
                    // added yet. Each toggle appears only if its permission entry exists:
                    // alarm-only reads byte 31 bit 0, and shock-only reads byte 30 bit 0.
                    onlineWrapper.Partitions = new Partitions();
                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.ACTIVATE_ALARM_ONLY)).Count() > 0)
                    {
                        onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.ACTIVATE_ALARM_ONLY, TargetType = ItemType.Toggle, Value = ((data[31] & 0b00000001) == 0) ? false.ToString() : true.ToString() });
                    }

                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.ACTIVATE_SHOCK_ONLY)).Count() > 0)
                    {
                        onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.ACTIVATE_SHOCK_ONLY, TargetType = ItemType.Toggle, Value = ((data[30] & 0b00000001) == 0) ? false.ToString() : true.ToString() });
                    }

                    // The stay toggle needs at least one True per-zone stay entry. It is then
                    // added only when bits 0 and 1 of byte 31 agree: both set gives Value True,
                    // both clear gives False. When exactly one of the two bits is set, no stay
                    // toggle is added.
                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.USER_STAY_ARM) && Convert.ToBoolean(e.Value)).Count() > 0)
                    {
                        if ((data[31] & 0b00000001) != 0 && (data[31] & 0b00000010) != 0)
                        {
                            onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.USER_STAY_ARM, TargetType = ItemType.Toggle, Value = ((data[31] & 0b00000010) == 0) ? false.ToString() : true.ToString(), Id = "STAY" });
                        }
                        else if ((data[31] & 0b00000001) == 0 && (data[31] & 0b00000010) == 0)
                        {
                            onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.USER_STAY_ARM, TargetType = ItemType.Toggle, Value = ((data[31] & 0b00000010) == 0) ? false.ToString() : true.ToString(), Id = "STAY" });
                        }
                    }

                    // When at least two partition toggles are already listed, a combined
                    // alarm-and-shock toggle is added. It is True only when bit 0 of both byte 30
                    // and byte 31 is set, so 0x01 and 0x00 give False.
                    if (onlineWrapper.Partitions.PartitionsList.Count > 1)
                    {
                        onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.ACTIVATE_ALARM_SHOCK, TargetType = ItemType.Toggle, Value = ((data[30] & 0b00000001) == 0 || (data[31] & 0b00000001) == 0) ? false.ToString() : true.ToString() });
                    }

                    // Opened (byte 46), triggered (byte 54) and bypassed (byte 62) states use the
                    // same one-bit-per-zone layout as byte 20. They index ZonesGroup, so these
                    // blocks must run after the group is built; zone 2 reads mask 2.
                    powerValue = 1; //0b00000001
                    onlineWrapper.ZonesGroup[0].OpenedZone = new Item() { Key = ItemKeys.ZONE_OPENED, Value = ((data[46] & powerValue) != 0).ToString() };
                    powerValue *= 2;
                    for (int i = 1; i < onlineWrapper.ZonesGroup.Count; i++)
                    {
                        onlineWrapper.ZonesGroup[i].OpenedZone = new Item() { Key = ItemKeys.ZONE_OPENED, Value = ((data[46] & powerValue) != 0).ToString() };
                        powerValue *= 2;
                    }

                    powerValue = 1; //0b00000001
                    onlineWrapper.ZonesGroup[0].TriggeredZone = new Item() { Key = ItemKeys.ZONES_IN_ALARM, Value = ((data[54] & powerValue) != 0).ToString() };
                    powerValue *= 2;
                    for (int i = 1; i < onlineWrapper.ZonesGroup.Count; i++)
                    {
                        onlineWrapper.ZonesGroup[i].TriggeredZone = new Item() { Key = ItemKeys.ZONES_IN_ALARM, Value = ((data[54] & powerValue) != 0).ToString() };
                        powerValue *= 2;
                    }

                    powerValue = 1; //0b00000001
                    onlineWrapper.ZonesGroup[0].CancelledZone = new Item() { Key = ItemKeys.BYPASSED_ZONES, Value = ((data[62] & powerValue) != 0).ToString() };
                    powerValue *= 2;
                    for (int i = 1; i < onlineWrapper.ZonesGroup.Count; i++)
                    {
                        onlineWrapper.ZonesGroup[i].CancelledZone = new Item() { Key = ItemKeys.BYPASSED_ZONES, Value = ((data[62] & powerValue) != 0).ToString() };
                        powerValue *= 2;
                    }

                    // SirensStatus is left as an empty list. The siren mode goes into AlarmStatus
                    // from bit 0 of byte 70, and because the two branches cover both bit values,
                    // AlarmStatus is always set here.
                    onlineWrapper.SirensStatus = new List<Item>();
                    if ((data[70] & 0b00000001) == 0)
                    {
                        onlineWrapper.AlarmStatus = new Item() { Key = ItemKeys.SIRENCURRENTMODE, Value = false.ToString() };
                    }
                    else if ((data[70] & 0b00000001) != 0)
                    {
                        onlineWrapper.AlarmStatus = new Item() { Key = ItemKeys.SIRENCURRENTMODE, Value = true.ToString() };
                    }

                    // Date and clock are three bytes each (72–74 and 75–77), printed as
                    // zero-padded decimals. So 5, 3, 24 becomes "05/03/24" and 9, 7, 0 becomes
                    // "09:07:00"; no range check is made.
                    onlineWrapper.Time.Items = new List<Item>();
                    onlineWrapper.Time.Items.Add(new Item() { Key = ItemKeys.TIME_DATE, IsEnabled = false, TargetType = ItemType.DisplayText, Value = $"{data[72].ToString().PadLeft(2, '0')}/{data[73].ToString().PadLeft(2, '0')}/{data[74].ToString().PadLeft(2, '0')}" });
                    onlineWrapper.Time.Items.Add(new Item() { Key = ItemKeys.TIME_CLOCK, IsEnabled = false, TargetType = ItemType.DisplayText, Value = $"{data[75].ToString().PadLeft(2, '0')}:{data[76].ToString().PadLeft(2, '0')}:{data[77].ToString().PadLeft(2, '0')}" });

                    // Bits 0 to 3 of byte 78 give the four panic states, in list order.
                    onlineWrapper.PanicStatus = new List<Item>();
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.PANICO, Value = ((data[78] & 1) != 0).ToString() });
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.PANICO_SILENCIOSO, Value = ((data[78] & 2) != 0).ToString() });
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.PANICO_DE_INCENDIO, Value = ((data[78] & 4) != 0).ToString() });
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.EMERGENCIA_MEDICA, Value = ((data[78] & 8) != 0).ToString() });

                    // Bit 0 of byte 79 selects the power source: set means on battery, clear means
                    // mains OK. The same bit is recorded again just below as the AC-failure
                    // problem item.
                    if ((data[79] & 0b00000001) == 1)
                    {
                        onlineWrapper.BatteryStatus = new Item() { Key = ItemKeys.ON_BATTERY, TargetType = ItemType.Text, Value = ItemKeysExtensions.GiveMeTheName(ItemKeys.ON_BATTERY) };
                    }
                    else
                    {
                        onlineWrapper.BatteryStatus = new Item() { Key = ItemKeys.AC_POWER_OK, Value = ItemKeysExtensions.GiveMeTheName(ItemKeys.AC_POWER_OK) };
                    }

                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.FALHA_REDE_AC, Value = ((data[79] & 0b00000001) != 0).ToString() });

                    // Byte 113 gives low-battery flags for eight sensors, one bit each, with Ids
                    // "1" to "8"; Id 3 reads mask 4.
                    powerValue = 1; //0b00000001
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Id = powerValue.ToString(), Key = ItemKeys.BATERIA_BAIXA_SENSOR, Value = ((data[113] & powerValue) != 0).ToString() });
                    powerValue *= 2;
                    for (int i = 2; i <= 8; i++)
                    {
                        onlineWrapper.Problems.CurrentProblems.Add(new Item() { Id = i.ToString(), Key = ItemKeys.BATERIA_BAIXA_SENSOR, Value = ((data[113] & powerValue) != 0).ToString() });
                        powerValue *= 2;
                    }

                    // A PGM entry exists only when its permission from byte 15 (bit 4 or bit 5) is
                    // present, and its Active value reads bit 0 or bit 1 of byte 145. pgmOffset
                    // keeps the operation-mode bit aligned with the PGM number when PGM 1 is
                    // absent.
                    int pgmOffset = 0;
                    onlineWrapper.PGMs = new List<Pgm>();
                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.USER_PGM_1)).Count() > 0)
                    {
                        // This variant names the PGMs from the permission keys USER_PGM_1 and
                        // USER_PGM_2.
                        onlineWrapper.PGMs.Add(new Pgm(1) { Name = ItemKeys.USER_PGM_1.GiveMeTheName(), Active = new Item() { Key = ItemKeys.PGM_ACTIVE, TargetType = ItemType.Toggle, Value = ((data[145] & 1) != 0).ToString() } });
                    }

                    if (onlineWrapper.PGMs.Count == 0)
                    {
                        pgmOffset = 1;
                    }

                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.USER_PGM_2)).Count() > 0)
                    {
                        onlineWrapper.PGMs.Add(new Pgm(2) { Name = ItemKeys.USER_PGM_2.GiveMeTheName(), Active = new Item() { Key = ItemKeys.PGM_ACTIVE, TargetType = ItemType.Toggle, Value = ((data[145] & 0b00000010) != 0).ToString() } });
                    }

                    // The module firmware version comes from bytes 153–155. It is added before the
                    // MAC item so that the MAC stays last in FirmwareList.
                    onlineWrapper.Firmware.FirmwareList.Add(new Item() { Key = ItemKeys.FIRMWARE_MODULE, TargetType = ItemType.DisplayText, Value = $"{data[153]}.{data[154]}.{data[155]}" });

                    // pgmOffset++ advances once per listed PGM. With both PGMs, PGM 1 reads bit 0
                    // of byte 156 and PGM 2 reads bit 1. With only PGM 2 the offset starts at 1,
                    // so it still reads bit 1; with only PGM 1 it reads bit 0.
                    onlineWrapper.PGMs.ForEach(pgm =>
                    {
                        pgm.OperationMode = new Item() { Key = ItemKeys.PGM_OPERATIONMODE, Value = ((data[156] & (1 << pgmOffset++)) != 0).ToString() };
                    });


                    // The MAC is built by appending to the last FirmwareList entry, which is the
                    // item added here, so nothing may be inserted between this Add and the loop.
                    // Bytes 157–162 each become two uppercase hex digits with no separators: 0x0A
                    // then 0xFF starts "0AFF", and six bytes give twelve characters.
                    onlineWrapper.Firmware.FirmwareList.Add(new Item() { Key = ItemKeys.FIRMWARE_MAC, IsEnabled = false, TargetType = ItemType.DisplayText, Value = "" });
                    for (int baseForMacInArrayBytes = 157; baseForMacInArrayBytes < 163; baseForMacInArrayBytes++)
                    {
                        onlineWrapper.Firmware.FirmwareList[onlineWrapper.Firmware.FirmwareList.Count - 1].Value += Convert.ToString(data[baseForMacInArrayBytes], 16).ToString().Length == 1 ? "0" + Convert.ToString(data[baseForMacInArrayBytes], 16).ToString().ToUpper() : Convert.ToString(data[baseForMacInArrayBytes], 16).ToString().ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // This return is reached in every case: rejected frame, exception or full success.
            // Callers can tell them apart only by which members were assigned.
            return onlineWrapper;
        }

        /// <summary>
        /// Same decoding as ReadOnlineInfo4GCommunicator, applied to the panel itself. Only model
        /// code 53 gets a label, eight zones are built from bytes 20, 46, 54 and 62, and the PGMs
        /// are named from PGM_DISP and PGM_ARM. Byte offsets, partition rules and PGM bit alignment
        /// are otherwise identical, so a change in the frame layout usually has to be made in both
        /// methods.
        /// </summary>
        public static OnlineWrapper ReadOnlineInfo(byte[] data)
        {

            OnlineWrapper onlineWrapper = new OnlineWrapper();
            try
            {
                if (VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000))
                {
                    onlineWrapper.Firmware = new Firmware();
                    onlineWrapper.Time = new Amt2k.Core.Models.DotnetStandard.Time();
                    onlineWrapper.Partitions = new Partitions();
                    onlineWrapper.Voltage = new Voltage();

                    Item fwModel = new Item(ItemKeys.FIRMWARE_MODEL, string.Empty, ItemType.DisplayText);
                    // Only model code 53 is recognised in this variant; 56 falls through to the
                    // unsupported name.
                    if (data[8] == 53)
                    {
                        fwModel.Value = "SELRENO 6012 NET";
                    }
                    else
                    {
                        fwModel.Value = ItemKeys.NAO_SUPORTADO.GiveMeTheName();
                    }
                    onlineWrapper.Firmware.FirmwareList.Add(fwModel);

                    Item fwVersion = new Item(ItemKeys.FIRMWARE_BASE, string.Empty, ItemType.DisplayText);
                    fwVersion.Value = Convert.ToString(data[9]) + "." + Convert.ToString(data[10]) + "." + Convert.ToString(data[11]);
                    onlineWrapper.Firmware.FirmwareList.Add(fwVersion);

                    onlineWrapper.Resources = new List<Item>();

                    //Recursos do FW
                    onlineWrapper.Resources.Add(new Item() { Key = ItemKeys.ENABLE_MODE_TEST_SENSOR_AMT8000, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[12] & 0b00100000) != 0).ToString() });
                    onlineWrapper.Resources.Add(new Item() { Key = ItemKeys.ZONE_PARTITION, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[12] & 0b00010000) != 0).ToString() });
                    onlineWrapper.Resources.Add(new Item() { Key = ItemKeys.WIFI_DESABILITADO, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[12] & 0b1000) != 0).ToString() });

                    //Permissões dos usuários
                    onlineWrapper.Permissions = new List<Item>();
                    if ((data[15] & 0b1) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_ACCESSTOBYPASS, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b1) != 0).ToString() });
                    }
                    if ((data[15] & 0b10) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.ACTIVATE_ALARM_ONLY, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b10) != 0).ToString() });
                    }
                    if ((data[15] & 0b100) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_PERMISSION_PARTIAL_ARM, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b100) != 0).ToString() });
                    }
                    if ((data[15] & 0b1000) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.ACTIVATE_SHOCK_ONLY, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b1000) != 0).ToString() });
                    }
                    if ((data[15] & 0b10000) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_PGM_1, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b10000) != 0).ToString() });
                    }
                    if ((data[15] & 0b100000) != 0)
                    {
                        onlineWrapper.Permissions.Add(new Item() { Key = ItemKeys.USER_PGM_2, IsEnabled = true, TargetType = ItemType.Flag, Value = ((data[15] & 0b100000) != 0).ToString() });
                    }

                    // Same per-zone stay entries from byte 18 as the communicator variant, all
                    // with Id "1".
                    for (int i = 0; i < Selreno6012Net.NUMBER_ZONES; ++i)
                    {
                        onlineWrapper.Permissions.Add(new Item()
                        {
                            Id = Convert.ToString(1),
                            Key = ItemKeys.USER_STAY_ARM,
                            IsEnabled = true,
                            TargetType = ItemType.Flag,
                            Value = ((data[18] & (0b00000001 << i)) != 0).ToString()
                        });
                    }

                    onlineWrapper.ZonesGroup = new List<Zone>();
                    int powerValue = 1;
                    onlineWrapper.ZonesGroup.Add(new Zone(Convert.ToInt32(powerValue)) { Id = powerValue, ZoneEnabled = new Item() { Key = ItemKeys.ZONE_ENABLED, Value = ((data[20] & powerValue) != 0).ToString() }, WirelessSensorZone = new Item() { Key = ItemKeys.ZONE_WITH_WIRELESS_SENSOR, Value = "false" }, WirelessSensorZoneFsk = new Item() { Key = ItemKeys.IS_FSK, Value = "false", TargetType = ItemType.Flag }, ZoneIvpOok = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag }, ZoneIvpFsk = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag } });
                    powerValue *= 2;
                    // Eight zones: zone 1 from mask 1, then zones 2 to 8 from masks 2 to 128 of
                    // byte 20. The later opened, triggered and bypassed loops therefore cover
                    // ZonesGroup[0] to ZonesGroup[7], reading all eight bits of bytes 46, 54 and
                    // 62.
                    for (int i = 2; i <= 8; i++)
                    {
                        onlineWrapper.ZonesGroup.Add(new Zone(Convert.ToInt32(i)) { Id = i, ZoneEnabled = new Item() { Key = ItemKeys.ZONE_ENABLED, Value = ((data[20] & powerValue) != 0).ToString() }, WirelessSensorZone = new Item() { Key = ItemKeys.ZONE_WITH_WIRELESS_SENSOR, Value = "false" }, WirelessSensorZoneFsk = new Item() { Key = ItemKeys.IS_FSK, Value = "false", TargetType = ItemType.Flag }, ZoneIvpOok = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag }, ZoneIvpFsk = new Item() { Key = ItemKeys.SENSORS_MODE, Value = "false", TargetType = ItemType.Flag } });
                        powerValue *= 2;
                    }

                    onlineWrapper.Problems = new Problems();
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ONLINE_PROBLEM, Value = ((data[28] & 0b1) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.PROBLEMA_SIRENE, Value = ((data[28] & 0b10) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ALL_ZONES_CLOSED, Value = ((data[28] & 0b100) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ZONES_IN_ALARM, Value = ((data[28] & 0b00001000) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.BYPASSED_ZONES, Value = ((data[28] & 0b00010000) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ALL_PARTITIONS_DISARMED, Value = ((data[28] & 0b100000) == 0 && (data[28] & 0b01000000) == 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.AT_LEAST_ONE_PARTITION_ARMED, Value = ((data[28] & 0b100000) != 0 && (data[28] & 0b01000000) == 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ALL_PARTITIONS_ARMED, Value = ((data[28] & 0b01000000) != 0).ToString() });
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.ARME_STAY, Value = ((data[28] & 0b10000000) != 0).ToString() });

                    onlineWrapper.Partitions = new Partitions();
                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.ACTIVATE_ALARM_ONLY)).Count() > 0)
                    {
                        onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.ACTIVATE_ALARM_ONLY, TargetType = ItemType.Toggle, Value = ((data[31] & 0b00000001) == 0) ? false.ToString() : true.ToString() });
                    }

                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.ACTIVATE_SHOCK_ONLY)).Count() > 0)
                    {
                        onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.ACTIVATE_SHOCK_ONLY, TargetType = ItemType.Toggle, Value = ((data[30] & 0b00000001) == 0) ? false.ToString() : true.ToString() });
                    }

                    // Stay toggle rule as above: needs a True per-zone stay entry, and bits 0 and
                    // 1 of byte 31 must match.
                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.USER_STAY_ARM) && Convert.ToBoolean(e.Value)).Count() > 0)
                    {
                        if ((data[31] & 0b00000001) != 0 && (data[31] & 0b00000010) != 0)
                        {
                            onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.USER_STAY_ARM, TargetType = ItemType.Toggle, Value = ((data[31] & 0b00000010) == 0) ? false.ToString() : true.ToString(), Id = "STAY" });
                        }
                        else if ((data[31] & 0b00000001) == 0 && (data[31] & 0b00000010) == 0)
                        {
                            onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.USER_STAY_ARM, TargetType = ItemType.Toggle, Value = ((data[31] & 0b00000010) == 0) ? false.ToString() : true.ToString(), Id = "STAY" });
                        }
                    }

                    if (onlineWrapper.Partitions.PartitionsList.Count > 1)
                    {
                        onlineWrapper.Partitions.PartitionsList.Add(new Item() { Key = ItemKeys.ACTIVATE_ALARM_SHOCK, TargetType = ItemType.Toggle, Value = ((data[30] & 0b00000001) == 0 || (data[31] & 0b00000001) == 0) ? false.ToString() : true.ToString() });
                    }

                    powerValue = 1; //0b00000001
                    onlineWrapper.ZonesGroup[0].OpenedZone = new Item() { Key = ItemKeys.ZONE_OPENED, Value = ((data[46] & powerValue) != 0).ToString() };
                    powerValue *= 2;
                    for (int i = 1; i < onlineWrapper.ZonesGroup.Count; i++)
                    {
                        onlineWrapper.ZonesGroup[i].OpenedZone = new Item() { Key = ItemKeys.ZONE_OPENED, Value = ((data[46] & powerValue) != 0).ToString() };
                        powerValue *= 2;
                    }

                    powerValue = 1; //0b00000001
                    onlineWrapper.ZonesGroup[0].TriggeredZone = new Item() { Key = ItemKeys.ZONES_IN_ALARM, Value = ((data[54] & powerValue) != 0).ToString() };
                    powerValue *= 2;
                    for (int i = 1; i < onlineWrapper.ZonesGroup.Count; i++)
                    {
                        onlineWrapper.ZonesGroup[i].TriggeredZone = new Item() { Key = ItemKeys.ZONES_IN_ALARM, Value = ((data[54] & powerValue) != 0).ToString() };
                        powerValue *= 2;
                    }

                    powerValue = 1; //0b00000001
                    onlineWrapper.ZonesGroup[0].CancelledZone = new Item() { Key = ItemKeys.BYPASSED_ZONES, Value = ((data[62] & powerValue) != 0).ToString() };
                    powerValue *= 2;
                    for (int i = 1; i < onlineWrapper.ZonesGroup.Count; i++)
                    {
                        onlineWrapper.ZonesGroup[i].CancelledZone = new Item() { Key = ItemKeys.BYPASSED_ZONES, Value = ((data[62] & powerValue) != 0).ToString() };
                        powerValue *= 2;
                    }

                    onlineWrapper.SirensStatus = new List<Item>();
                    if ((data[70] & 0b00000001) == 0)
                    {
                        onlineWrapper.AlarmStatus = new Item() { Key = ItemKeys.SIRENCURRENTMODE, Value = false.ToString() };
                    }
                    else if ((data[70] & 0b00000001) != 0)
                    {
                        onlineWrapper.AlarmStatus = new Item() { Key = ItemKeys.SIRENCURRENTMODE, Value = true.ToString() };
                    }

                    onlineWrapper.Time.Items = new List<Item>();
                    onlineWrapper.Time.Items.Add(new Item() { Key = ItemKeys.TIME_DATE, IsEnabled = false, TargetType = ItemType.DisplayText, Value = $"{data[72].ToString().PadLeft(2, '0')}/{data[73].ToString().PadLeft(2, '0')}/{data[74].ToString().PadLeft(2, '0')}" });
                    onlineWrapper.Time.Items.Add(new Item() { Key = ItemKeys.TIME_CLOCK, IsEnabled = false, TargetType = ItemType.DisplayText, Value = $"{data[75].ToString().PadLeft(2, '0')}:{data[76].ToString().PadLeft(2, '0')}:{data[77].ToString().PadLeft(2, '0')}" });

                    onlineWrapper.PanicStatus = new List<Item>();
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.PANICO, Value = ((data[78] & 1) != 0).ToString() });
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.PANICO_SILENCIOSO, Value = ((data[78] & 2) != 0).ToString() });
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.PANICO_DE_INCENDIO, Value = ((data[78] & 4) != 0).ToString() });
                    onlineWrapper.PanicStatus.Add(new Item() { Key = ItemKeys.EMERGENCIA_MEDICA, Value = ((data[78] & 8) != 0).ToString() });

                    // Battery state and the AC-failure item come from the same bit, so they always
                    // agree.
                    if ((data[79] & 0b00000001) == 1)
                    {
                        onlineWrapper.BatteryStatus = new Item() { Key = ItemKeys.ON_BATTERY, TargetType = ItemType.Text, Value = ItemKeysExtensions.GiveMeTheName(ItemKeys.ON_BATTERY) };
                    }
                    else
                    {
                        onlineWrapper.BatteryStatus = new Item() { Key = ItemKeys.AC_POWER_OK, Value = ItemKeysExtensions.GiveMeTheName(ItemKeys.AC_POWER_OK) };

                    }

                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Key = ItemKeys.FALHA_REDE_AC, Value = ((data[79] & 0b00000001) != 0).ToString() });

                    powerValue = 1; //0b00000001
                    onlineWrapper.Problems.CurrentProblems.Add(new Item() { Id = powerValue.ToString(), Key = ItemKeys.BATERIA_BAIXA_SENSOR, Value = ((data[113] & powerValue) != 0).ToString() });
                    powerValue *= 2;
                    for (int i = 2; i <= 8; i++)
                    {
                        onlineWrapper.Problems.CurrentProblems.Add(new Item() { Id = i.ToString(), Key = ItemKeys.BATERIA_BAIXA_SENSOR, Value = ((data[113] & powerValue) != 0).ToString() });
                        powerValue *= 2;
                    }

                    int pgmOffset = 0;
                    onlineWrapper.PGMs = new List<Pgm>();
                    // PGM 1 and PGM 2 are labelled here with the PGM_DISP and PGM_ARM keys, the
                    // same keys that head the two PGM sections built in ReadGeneral.
                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.USER_PGM_1)).Count() > 0)
                    {
                        onlineWrapper.PGMs.Add(new Pgm(1) { Name = ItemKeys.PGM_DISP.GiveMeTheName(), Active = new Item() { Key = ItemKeys.PGM_ACTIVE, TargetType = ItemType.Toggle, Value = ((data[145] & 1) != 0).ToString() } });
                    }

                    if (onlineWrapper.PGMs.Count == 0)
                    {
                        pgmOffset = 1;
                    }

                    if (onlineWrapper.Permissions.Where(e => e.Key.Equals(ItemKeys.USER_PGM_2)).Count() > 0)
                    {
                        onlineWrapper.PGMs.Add(new Pgm(2) { Name = ItemKeys.PGM_ARM.GiveMeTheName(), Active = new Item() { Key = ItemKeys.PGM_ACTIVE, TargetType = ItemType.Toggle, Value = ((data[145] & 0b00000010) != 0).ToString() } });
                    }

                    onlineWrapper.Firmware.FirmwareList.Add(new Item() { Key = ItemKeys.FIRMWARE_MODULE, TargetType = ItemType.DisplayText, Value = $"{data[153]}.{data[154]}.{data[155]}" });

                    onlineWrapper.PGMs.ForEach(pgm =>
                    {
                        pgm.OperationMode = new Item() { Key = ItemKeys.PGM_OPERATIONMODE, Value = ((data[156] & (1 << pgmOffset++)) != 0).ToString() };
                    });


                    // The MAC item must be the last entry in FirmwareList for the appending loop
                    // to write into it.
                    onlineWrapper.Firmware.FirmwareList.Add(new Item() { Key = ItemKeys.FIRMWARE_MAC, IsEnabled = false, TargetType = ItemType.DisplayText, Value = "" });
                    for (int baseForMacInArrayBytes = 157; baseForMacInArrayBytes < 163; baseForMacInArrayBytes++)
                    {
                        onlineWrapper.Firmware.FirmwareList[onlineWrapper.Firmware.FirmwareList.Count - 1].Value += Convert.ToString(data[baseForMacInArrayBytes], 16).ToString().Length == 1 ? "0" + Convert.ToString(data[baseForMacInArrayBytes], 16).ToString().ToUpper() : Convert.ToString(data[baseForMacInArrayBytes], 16).ToString().ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return onlineWrapper;
        }


        #endregion

        #region  GENERAL


        /// <summary>
        /// Decodes a general-settings memory frame into a GeneralWrapper whose sub-objects are
        /// created before the try. Callers therefore get non-null sections even when the frame is
        /// rejected or parsing stops midway. Fields are single bytes from offset 12 on; most become
        /// Number items holding the raw decimal value. panel.Version controls whether the real-time
        /// report flag is read.
        /// </summary>
        public static GeneralWrapper ReadGeneral(byte[] generalData, Client panel)
        {
            GeneralWrapper generalWrapper = new GeneralWrapper
            {
                GeneralConfig = new GeneralConfig(),
                Blockade = new Blockade(),
                DeviceBusAB = new DeviceBusAB(),
                AutoActivation = new AutoActivation(),
                KeyboardFunctions = new KeyboardFunctions(),
                Sensors = new Amt2k.Core.DotnetStandard.Core.Sensor(),
                Fails = new Fails(),
                Timing = new Timing(),
                Panic = new Panic()

            };
            try
            {
                // Every field below is added only when bytes 6 and 7 echo CMD_READ_MEMORY_;
                // otherwise the sections stay as constructed.
                if (VerifyExpectedPacket(generalData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {

                    // Bytes 12 to 18 hold the entry zone type, inactivity auto-activation, disarm
                    // auto-activation, failure pulses, entry time, exit time and smart-zone time,
                    // each as the raw byte in decimal. The entry zone type is read-only and also
                    // carries its value as its Id.
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Id = generalData[12].ToString(), Key = ItemKeys.ZONE_TYPE_LEAGUE_ENTRY, TargetType = ItemType.Text, IsEnabled = false, Value = generalData[12].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME, TargetType = ItemType.Number, Value = generalData[13].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.AUTO_ACTIVATION_DISARM, TargetType = ItemType.Number, Value = generalData[14].ToString() });
                    generalWrapper.Fails.Items.Add(new Item() { Key = ItemKeys.FAILD_PULSES, TargetType = ItemType.Number, Value = generalData[15].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.TIMING_ENTRYTIME, TargetType = ItemType.Number, Value = generalData[16].ToString() });
                    generalWrapper.DeviceBusAB.Items.Add(new Item() { Key = ItemKeys.TIMING_EXITTIME, TargetType = ItemType.Number, Value = generalData[17].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.SMART_ZONE_TIME, TargetType = ItemType.Number, Value = generalData[18].ToString() });

                    // The PGM trigger section comes from byte 19 and starts with a heading item
                    // whose Value is empty. TRIGGERING_STATUS is True only when the whole byte is
                    // zero, since OR with zero leaves the byte unchanged. Mirror-siren follows bit
                    // 1 and app access follows bit 0, so 0, 2 and 1 select status, mirror and app
                    // respectively in this radio group.
                    generalWrapper.PgmGeneralConfigTrig = new List<Item>();
                    generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Id = "", Key = ItemKeys.PGM_DISP, TargetType = ItemType.DisplayText, Value = "" });
                    generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Key = ItemKeys.TRIGGERING_STATUS, TargetType = ItemType.RadioButton, Value = ((generalData[19] | 0b00000000) == 0).ToString() });
                    generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Key = ItemKeys.ESPELHO_SIRENE, TargetType = ItemType.RadioButton, Value = ((generalData[19] & 0b00000010) == 0b10).ToString() });
                    generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Key = ItemKeys.APP_ACCESS, TargetType = ItemType.RadioButton, Value = ((generalData[19] & 0b00000001) == 0b1).ToString() });

                    generalWrapper.PgmGeneralTrigMode = new List<Item>();
                    // Byte 20 is the trigger timer. Byte 21 is stored as the state for PGM 1 under
                    // the shared DEFAULT key, told apart by its Id.
                    generalWrapper.PgmGeneralTrigMode.Add(new Item() { Key = ItemKeys.TIMERED_ZONE, TargetType = ItemType.Number, Value = generalData[20].ToString() });

                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.DEFAULT, Id = "ESTADO_PGM_1", TargetType = ItemType.Number, Value = generalData[21].ToString() });

                    // The arm-mode PGM section repeats the byte-19 layout on byte 22, with byte 23
                    // as its timer and byte 24 as its DEFAULT-keyed state.
                    generalWrapper.PgmGeneralConfigArmMode = new List<Item>();
                    generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Id = "", Key = ItemKeys.PGM_ARM, TargetType = ItemType.DisplayText, Value = "" });
                    generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Key = ItemKeys.PANEL_STATUS, TargetType = ItemType.RadioButton, Value = ((generalData[22] | 0b00000000) == 0).ToString() });
                    generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Key = ItemKeys.ESPELHO_SIRENE, TargetType = ItemType.RadioButton, Value = ((generalData[22] & 0b00000010) == 0b10).ToString() });
                    generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Key = ItemKeys.APP_ACCESS, TargetType = ItemType.RadioButton, Value = ((generalData[22] & 0b00000001) == 0b1).ToString() });

                    generalWrapper.PgmGeneralArmMode = new List<Item>();
                    generalWrapper.PgmGeneralArmMode.Add(new Item() { Key = ItemKeys.TIMERED_ZONE, TargetType = ItemType.Number, Value = generalData[23].ToString() });

                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.DEFAULT, Id = "ESTADO_PGM_2", TargetType = ItemType.Number, Value = generalData[24].ToString() });

                    // The timezone is byte 25 read as a single ASCII character. A byte above 127
                    // decodes to "?", which is removed, leaving an empty Value.
                    generalWrapper.TimezoneConfiguration.Add(new Item() { Key = ItemKeys.TIMEZONE, TargetType = ItemType.RadioButton, IsEnabled = true, Value = Encoding.ASCII.GetString(new byte[] { generalData[25] }).Replace("?", "") });

                    // The real-time report item exists only for versions 110 and above.
                    // Convert.ToBoolean on a byte gives True for any non-zero value, so 2 reads as
                    // True.
                    if (panel.Version >= 110)
                    {
                        generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.COMMUNICATION_REALTIMEREPORT, TargetType = ItemType.Toggle, Value = Convert.ToBoolean(generalData[26]).ToString() });
                    }

                    // Siren time is at byte 35. Bytes 38, 39 and 40 each become a separate
                    // FIRMWARE_VERSION item in KeyboardFunctions, in that order, rather than one
                    // joined string. Byte 41 is the firmware repository choice and byte 42 the
                    // reset mode.
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.SIREN_TIME, TargetType = ItemType.Number, Value = generalData[35].ToString() });
                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.FIRMWARE_VERSION, TargetType = ItemType.Number, Value = generalData[38].ToString() });
                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.FIRMWARE_VERSION, TargetType = ItemType.Number, Value = generalData[39].ToString() });
                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.FIRMWARE_VERSION, TargetType = ItemType.Number, Value = generalData[40].ToString() });
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Id = generalData[41].ToString(), Key = ItemKeys.FIRMWARE_REPO, TargetType = ItemType.RadioButton, Value = generalData[41].ToString() });
                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.DEFAULT, Id = "MODO_RESET", TargetType = ItemType.Number, Value = generalData[42].ToString() });
                }
            }
            catch (Exception ex)
            {

            }

            return generalWrapper;
        }

        /// <summary>
        /// Appends the two PGM names from a separate frame to the trigger and arm-mode PGM lists
        /// that ReadGeneral creates: 15 bytes at 13 for the trigger PGM and 15 bytes at 29 for the
        /// arm-mode PGM. ISO-8859-1 maps every byte to one character, so only NUL padding is
        /// stripped. If a list is null or the frame is too short, the exception is caught and the
        /// wrapper comes back with whatever was added. No packet check is made.
        /// </summary>
        public static GeneralWrapper Read4gCommunicatorPgmNames(byte[] pgmNameData, Client panel, GeneralWrapper generalWrapper)
        {
            try
            {
                var onPgmName = Encoding.GetEncoding("ISO-8859-1").GetString(pgmNameData, 13, 15).Replace("\0", "");
                generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Key = ItemKeys.PGM_NAME, TargetType = ItemType.Text, Value = onPgmName });

                var offPgmName = Encoding.GetEncoding("ISO-8859-1").GetString(pgmNameData, 29, 15).Replace("\0", "");
                generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Key = ItemKeys.PGM_NAME, TargetType = ItemType.Text, Value = offPgmName });

                return generalWrapper;
            }
            catch (Exception)
            {
                return generalWrapper;
            }
        }

        /// <summary>
        /// Communicator counterpart of ReadGeneral that adds to an existing wrapper instead of
        /// building one. GeneralConfig, Fails, Timing, KeyboardFunctions, TimezoneConfiguration and
        /// the two PGM config lists must already be non-null, or the NullReferenceException is
        /// caught and parsing stops there. PgmGeneralTrigMode and PgmGeneralArmMode are replaced
        /// with new lists, so earlier contents of those two are lost.
        /// </summary>
        public static GeneralWrapper Read4gCommunicatorGeneral(byte[] generalData, Client panel, GeneralWrapper generalWrapper)
        {
            try
            {
                if (VerifyExpectedPacket(generalData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {

                    // The device name is 16 bytes at offset 60. Offsets are read out of order,
                    // following the order items are listed in the wrapper rather than the frame.
                    var communicatorName = Encoding.GetEncoding("ISO-8859-1").GetString(generalData, 60, 16).Replace("\0", "");
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.COMMUNICATOR_NAME, TargetType = ItemType.Text, Value = communicatorName });

                    generalWrapper.Fails.Items.Add(new Item() { Key = ItemKeys.TESTE_PERIODICO, TargetType = ItemType.Number, Value = generalData[13].ToString() });
                    // Byte 14 must equal exactly 1 to enable six-digit passwords; any other
                    // non-zero value reads False, unlike the Convert.ToBoolean used in
                    // ReadGeneral. The SIM flags at bytes 16 and 17 use the same exact-1 test.
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD, TargetType = ItemType.Toggle, Value = (generalData[14] == 1).ToString() });

                    // The remote-configuration password is six bytes at offset 44, with NULs
                    // stripped.
                    var passwordFourGB = Encoding.GetEncoding("ISO-8859-1").GetString(generalData, 44, 6).Replace("\0", "");
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.PASSWORD_REMOTECONFIGURATION, TargetType = ItemType.Text, Value = passwordFourGB });
                    generalWrapper.Fails.Items.Add(new Item() { Key = ItemKeys.SIMCARD_ACTIVE1, TargetType = ItemType.Toggle, Value = (generalData[16] == 1).ToString() });
                    generalWrapper.Fails.Items.Add(new Item() { Key = ItemKeys.SIMCARD_ACTIVE2, TargetType = ItemType.Toggle, Value = (generalData[17] == 1).ToString() });

                    // Here bit 0 of byte 19 mirrors input 1, and APP_ACCESS is True only when the
                    // whole byte is zero. That is the reverse of ReadGeneral, where app access
                    // follows bit 0.
                    generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Key = ItemKeys.MIRROR_INPUT_1, TargetType = ItemType.RadioButton, Value = ((generalData[19] & 0b00000001) == 0b1).ToString() });
                    generalWrapper.PgmGeneralConfigTrig.Add(new Item() { Key = ItemKeys.APP_ACCESS, TargetType = ItemType.RadioButton, Value = ((generalData[19] | 0b00000000) == 0).ToString()});

                    generalWrapper.PgmGeneralTrigMode = new List<Item>();
                    generalWrapper.PgmGeneralTrigMode.Add(new Item() { Key = ItemKeys.TIMERED_ZONE, TargetType = ItemType.Number, Value = generalData[20].ToString() });

                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.DEFAULT, Id = "ESTADO_PGM_1", TargetType = ItemType.Number, Value = generalData[21].ToString() });

                    // Byte 22 repeats the same pattern for input 2.
                    generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Key = ItemKeys.MIRROR_INPUT_2, TargetType = ItemType.RadioButton, Value = ((generalData[22] & 0b00000001) == 0b1).ToString() });
                    generalWrapper.PgmGeneralConfigArmMode.Add(new Item() { Key = ItemKeys.APP_ACCESS, TargetType = ItemType.RadioButton, Value = ((generalData[22] | 0b00000000) == 0).ToString() });

                    generalWrapper.PgmGeneralArmMode = new List<Item>();
                    generalWrapper.PgmGeneralArmMode.Add(new Item() { Key = ItemKeys.TIMERED_ZONE, TargetType = ItemType.Number, Value = generalData[23].ToString() });

                    // The timezone is decoded as in ReadGeneral; bytes 26 and 27 are the Wi-Fi and
                    // GPRS keep-alive values as raw decimals.
                    generalWrapper.TimezoneConfiguration.Add(new Item() { Key = ItemKeys.TIMEZONE, TargetType = ItemType.RadioButton, Value = Encoding.ASCII.GetString(new byte[] { generalData[25] }).Replace("?", "") });
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.KEEP_ALIVE_WIFI, TargetType = ItemType.Number, Value = generalData[26].ToString() });
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.KEEP_ALIVE_GPRS, TargetType = ItemType.Number, Value = generalData[27].ToString() });

                    // The account comes from bytes 28–31. BitConverter.ToString gives two
                    // uppercase hex digits per byte separated by dashes; each pair loses its
                    // leading zeros, the pieces are joined, and every "A" becomes "0". Bytes 0x01,
                    // 0x23, 0x04, 0x5A give "01-23-04-5A", then "1", "23", "4", "5A", then
                    // "12345A", and finally "123450". A 0x00 byte trims to nothing and drops out.
                    var accountBytes = new byte[4];
                    Array.Copy(generalData, 28, accountBytes, 0, 4);
                    var hexaArray = BitConverter.ToString(accountBytes).Split('-');

                    var strAccount = new List<string>();
                    foreach (var hexa in hexaArray)
                    {
                        strAccount.Add(hexa.TrimStart('0'));
                    }
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.ACCOUNT, TargetType = ItemType.Text, Value = String.Join("", strAccount).Replace("A", "0") });

                    // Any non-zero byte 32 means the panel's own account is used.
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.USE_ALARM_PANEL_ACCOUNT, TargetType = ItemType.Flag, Value = (generalData[32] != 0).ToString() });

                    // The report mode comes from byte 33. Bit 0 set gives 4; otherwise bit 1 set
                    // gives 6; otherwise 0. When both bits are set the result is 4. The helper's
                    // text is parsed with Convert.ToBoolean, which throws unless the text is a
                    // boolean word; that exception is caught by the outer catch.
                    var reportMode = 0;
                    var hasGPRSIsTicked = InterpreterInformationAmt8000.ReadBitAsString(generalData, 33, 0);
                    var hasWifiIsTicked = InterpreterInformationAmt8000.ReadBitAsString(generalData, 33, 1);
                    if (Convert.ToBoolean(hasGPRSIsTicked))
                    {
                        reportMode = 4;
                    }
                    else if (Convert.ToBoolean(hasWifiIsTicked))
                    {
                        reportMode = 6;
                    }
                    else
                    {
                        reportMode = 0;
                    }

                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.COMMUNICATION_REPORTAGEMODE, TargetType = ItemType.RadioButton, Value = reportMode.ToString() });

                    // Bits 3 and 4 of the same byte fill the auto-test and enabled flags, using
                    // the helper's strings directly.
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.ENABLE_AUTO_TEST_KEY, TargetType = ItemType.Flag, Value = InterpreterInformationAmt8000.ReadBitAsString(generalData, 33, 3) });

                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.ENABLED, TargetType = ItemType.Flag, Value = InterpreterInformationAmt8000.ReadBitAsString(generalData, 33, 4) });

                    // Bytes 34–37 are exit time, opened-door time, entry time and smart-zone time;
                    // both the offsets and the order differ from ReadGeneral.
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.TIMING_EXITTIME, TargetType = ItemType.Number, Value = generalData[34].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.OPENED_DOOR_TIME, TargetType = ItemType.Number, Value = generalData[35].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.TIMING_ENTRYTIME, TargetType = ItemType.Number, Value = generalData[36].ToString() });
                    generalWrapper.Timing.Items.Add(new Item() { Key = ItemKeys.SMART_ZONE_TIME, TargetType = ItemType.Number, Value = generalData[37].ToString() });

                    // Here bytes 38–40 form one read-only version string such as "2.1.0". Byte 41
                    // is the read-only repository choice, and the reset mode comes from byte 43,
                    // not from byte 42 as in ReadGeneral.
                    string version = $"{generalData[38].ToString()}.{generalData[39].ToString()}.{generalData[40].ToString()}";
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.FIRMWARE_VERSION, TargetType = ItemType.DisplayText, Value = version, IsEnabled=false});

                    int firmwareRepo = generalData[41];
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Id = firmwareRepo.ToString(), Key = ItemKeys.FIRMWARE_REPO, TargetType = ItemType.RadioButton, Value = firmwareRepo.ToString(), IsEnabled = false });

                    generalWrapper.KeyboardFunctions.Items.Add(new Item() { Key = ItemKeys.DEFAULT, Id = "MODO_RESET", TargetType = ItemType.Number, Value = generalData[43].ToString() });
                }
            }
            catch (Exception ex)
            {

            }

            return generalWrapper;
        }

        #endregion

        #region PASSWORD


        /// <summary>
        /// Parses names, permission flags and passwords for panelUserNumber users. Each user has a
        /// 16-byte record from offset 12 (flag byte plus 15-byte name), and the four-byte passwords
        /// all follow after the last record. Item Ids are 0-based. User 0's flag items have
        /// IsEnabled false, but their values are still read.
        /// </summary>
        public static PasswordWrapper ReadPassword(byte[] pswData, int panelUserNumber)
        {
            PasswordWrapper pswWrapper = new PasswordWrapper();
            try
            {
                if (VerifyExpectedPacket(pswData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {

                    // decimalOffset walks the 16-byte records, and passwordOffset walks the
                    // four-byte password cells that begin at 12 + 16 * panelUserNumber. With 10
                    // users the records fill bytes 12–171, and user i = 3 reads its password from
                    // bytes 184–187.
                    int decimalOffset = 12;
                    int passwordOffset = 0;
                    for (int i = 0; i < panelUserNumber; i++)
                    {
                        byte[] userName = new byte[15];
                        Array.Copy(pswData, decimalOffset + 1, userName, 0, 15);

                        byte[] password = new byte[4];
                        Array.Copy(pswData, ((panelUserNumber * 16) + 12 + passwordOffset), password, 0, 4);

                        // Name and password are decoded as ASCII with "?" and NULs removed, so an
                        // unset password made of NUL bytes becomes an empty string.
                        string pswName = Encoding.ASCII.GetString(userName).Replace("?", "").Replace("\0", "");
                        string pswValue = Encoding.ASCII.GetString(password).Replace("?", "").Replace("\0", "");

                        List<Item> pswUserInfo = new List<Item>();
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_NAME, Value = pswName });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_PASSWORD, TargetType = ItemType.Number, Value = pswValue });
                        // Flag bits are: 0 bypass, 1 alarm-only, 2 stay, 3 shock-only, 4 PGM 1, 5
                        // PGM 2, 6 audible/silent panic; bit 7 is not read. Items are added in
                        // that order, except that the panic item comes before the two PGM items.
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_ACCESSTOBYPASS, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00000001) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.ACTIVATE_ALARM_ONLY, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00000010) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_STAY_ARM, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00000100) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.ACTIVATE_SHOCK_ONLY, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00001000) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.AUDIBLE_SILENT_PANIC, IsEnabled = (i == 0 ? false : true), TargetType = ItemType.Flag, Value = ((pswData[decimalOffset] & 0b01000000) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_PGM_1, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00010000) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_PGM_2, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00100000) != 0).ToString() });


                        // Each User gets the decoded name and password text. A rejected frame
                        // returns the wrapper with no users added; an exception returns the users
                        // parsed before it.
                        pswWrapper.UsersPasswords.Add(new User(pswName) { Password = pswValue, UserInfo = pswUserInfo });

                        decimalOffset += 16;
                        passwordOffset += 4;
                    }
                }

                return pswWrapper;
            }
            catch (Exception ex)
            {
                return pswWrapper;
            }
        }

        /// <summary>
        /// Adds names and input/PGM permissions to users that are already in passwordWrapper,
        /// reading 16-byte records from offset 76. UsersPasswords must hold at least
        /// panelUserNumber users with non-null UserInfo, in the same order. Otherwise the exception
        /// is caught, and users from the failing index on are left untouched.
        /// </summary>
        public static PasswordWrapper Read4gCommunicatorUserPermissionsAndName(byte[] pswData, int panelUserNumber, PasswordWrapper passwordWrapper)
        {
            try
            {
                if (VerifyExpectedPacket(pswData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {
                    int decimalOffset = 76;
                    for (int i = 0; i < panelUserNumber; i++)
                    {
                        byte[] userName = new byte[15];
                        Array.Copy(pswData, decimalOffset + 1, userName, 0, 15);
                        string pswName = Encoding.ASCII.GetString(userName).Replace("?", "").Replace("\0", "");

                        List<Item> pswUserInfo = new List<Item>();
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_NAME, Value = pswName });

                        // The decoded name overwrites the existing User's name and is also
                        // appended to UserInfo as a USER_NAME item.
                        passwordWrapper.UsersPasswords[i].Name = pswName;

                        // Flag bits 1, 3, 4 and 5 give input 1, input 2, PGM 1 and PGM 2; user 0's
                        // items are shown disabled.
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.INPUT1, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00000010) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.INPUT2, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00001000) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_PGM_1, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00010000) != 0).ToString() });
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_PGM_2, TargetType = ItemType.Flag, IsEnabled = (i == 0 ? false : true), Value = ((pswData[decimalOffset] & 0b00100000) != 0).ToString() });

                        passwordWrapper.UsersPasswords[i].UserInfo.AddRange(pswUserInfo);

                        decimalOffset += 16;
                    }
                }

                return passwordWrapper;
            }
            catch (Exception ex)
            {
                return passwordWrapper;
            }
        }

        /// <summary>
        /// Reads only passwords, from fixed six-byte cells starting at offset 12; the first four or
        /// six bytes of each cell are used, depending on is6DigitPassword. Each user is a new User
        /// with an empty name, in cell order, which Read4gCommunicatorUserPermissionsAndName can
        /// then name by index. A rejected frame or an exception returns the list as built so far.
        /// </summary>
        public static List<User> Read4gCommunicatorPassword(byte[] pswData, int panelUserNumber, bool is6DigitPassword)
        {
            List<User> usersPasswords = new List<User>();
            try
            {
                if (VerifyExpectedPacket(pswData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {

                    int decimalOffset = 12;
                    var cellSize = is6DigitPassword ? 6 : 4;
                    for (int i = 0; i < panelUserNumber; i++)
                    {
                        byte[] password = new byte[cellSize];
                        Array.Copy(pswData, decimalOffset, password, 0, cellSize);

                        string pswValue = Encoding.ASCII.GetString(password).Replace("?", "").Replace("\0", "");

                        List<Item> pswUserInfo = new List<Item>();
                        pswUserInfo.Add(new Item() { Id = i.ToString(), Key = ItemKeys.USER_PASSWORD, TargetType = ItemType.Number, Value = pswValue });


                        usersPasswords.Add(new User("") { Password = pswValue, UserInfo = pswUserInfo });

                        // The stride stays six bytes in both modes. With four-digit passwords,
                        // user i = 2 reads bytes 24–27 and skips bytes 28–29.
                        decimalOffset += 6;
                    }
                }

                return usersPasswords;
            }
            catch (Exception)
            {
                return usersPasswords;
            }
        }


        #endregion

        #region ETHERNET

        /// <summary>
        /// Decodes two server entries at a 48-byte stride: address text of 40 bytes at 12 and 60,
        /// four-byte port text at 52 and 100, and a flag byte at 56 and 104 (bit 0 active, bit 1
        /// mode). All ten items go into the Server1 list as two groups, each led by a read-only
        /// title item. There is no packet check and no catch here, so a short array raises an
        /// exception to the caller, and Server1 must already exist.
        /// </summary>
        public static IpMonitoringWrapper Read4gCommunicatorServersData(byte[] data, IpMonitoringWrapper ipMonitoringWrapper)
        {
            var server1Ip = Encoding.UTF8.GetString(data, 12, 40).Replace("\0", "");
            var server1PortString = Encoding.UTF8.GetString(data, 52, 4).Replace("\0", "");
            // Each comparison isolates one bit: a flag byte of 3 gives active True and mode True,
            // and a flag byte of 2 gives active False and mode True.
            var server1Active = (data[56] & 0b00000001) == 1;
            var server1Mode = (data[56] & 0b00000010) == 2;


            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.SERVER_IP,
                Value = WordsAndPhrases.ServerIp1ViewTitle,
                IsEnabled = false
            });

            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.SERVER_ACTIVE,
                Value = server1Active.ToString(),
                TargetType = ItemType.Toggle
            });
            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.IP_OR_DNS,
                Value = server1Ip,
                TargetType = ItemType.Text
            });
            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.IPMONITORING_PORT,
                Value = server1PortString,
                TargetType = ItemType.Number
            });

            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.SERVER_MODE,
                Value = server1Mode.ToString(),
                TargetType = ItemType.Flag
            });


            // The second server's fields sit 48 bytes after the first's; the port stays text, so
            // NUL-padded "80" becomes "80".
            var server2Ip = Encoding.UTF8.GetString(data, 60, 40).Replace("\0", "");
            var server2PortString = Encoding.UTF8.GetString(data, 100, 4).Replace("\0", "");
            var server2Active = (data[104] & 0b00000001) == 1;
            var server2Mode = (data[104] & 0b00000010) == 2;

            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.SERVER_IP,
                Value = WordsAndPhrases.ServerIp2ViewTitle,
                IsEnabled = false
            }); ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.SERVER_ACTIVE,
                Value = server2Active.ToString(),
                TargetType = ItemType.Toggle
            });
            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.IP_OR_DNS,
                Value = server2Ip,
                TargetType = ItemType.Text
            });
            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.IPMONITORING_PORT,
                Value = server2PortString,
                TargetType = ItemType.Number
            });

            ipMonitoringWrapper.Server1.Add(new Item()
            {
                Key = ItemKeys.SERVER_MODE,
                Value = server2Mode.ToString(),
                TargetType = ItemType.Flag
            });

            return ipMonitoringWrapper;
        }

        /// <summary>
        /// Reads two GPRS profiles of 96 bytes each, starting at 12 and 108: APN 48 bytes, user 16,
        /// password 16, PIN 16, all UTF-8 with NULs stripped. A null array gives an empty list; a
        /// short one gives the profiles completed before the exception. Both profiles are created
        /// with the last argument true. No packet check is made.
        /// </summary>
        public static List<GprsEntity> ReadGprsInfos(byte[] data)
        {
            var gprsInfos = new List<GprsEntity>();
            if (data == null)
            {
                return gprsInfos;
            }
            try
            {
                var apn1 = Encoding.UTF8.GetString(data, 12, 48).Replace("\0", "");
                var user1 = Encoding.UTF8.GetString(data, 60, 16).Replace("\0", "");
                var password1 = Encoding.UTF8.GetString(data, 76, 16).Replace("\0", "");
                var pin1 = Encoding.UTF8.GetString(data, 92, 16).Replace("\0", "");

                gprsInfos.Add(GprsEntity.Create(apn1, user1, password1, pin1, true));

                var apn2 = Encoding.UTF8.GetString(data, 108, 48).Replace("\0", "");
                var user2 = Encoding.UTF8.GetString(data, 156, 16).Replace("\0", "");
                var password2 = Encoding.UTF8.GetString(data, 172, 16).Replace("\0", "");
                var pin2 = Encoding.UTF8.GetString(data, 188, 16).Replace("\0", "");

                gprsInfos.Add(GprsEntity.Create(apn2, user2, password2, pin2, true));

                return gprsInfos;
            }
            catch (Exception)
            {
                return gprsInfos;
            }
        }

        #endregion

        #region FENCE

        /// <summary>
        /// Reads the fence name from 16 bytes at offset 12. GeneralConfig is replaced before the
        /// packet check, so earlier items in it are discarded even when the frame is rejected.
        /// </summary>
        public static GeneralWrapper ReadMessages(byte[] messagesData, GeneralWrapper generalWrapper)
        {
            generalWrapper.GeneralConfig = new GeneralConfig();
            try
            {
                if (VerifyExpectedPacket(messagesData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {
                    byte[] tagData = new byte[16];
                    Array.Copy(messagesData, 12, tagData, 0, 16);

                    // ASCII decoding with "?" and NULs removed, as for zone names.
                    var fenceName = Encoding.ASCII.GetString(tagData).Replace("?", "").Replace("\0", "");
                    generalWrapper.GeneralConfig.Items.Add(new Item() { Key = ItemKeys.FENCE_NAME, Value = fenceName });

                    return generalWrapper;
                }
            }
            catch (Exception)
            {

            }

            return generalWrapper;
        }

        #endregion

        #region WIFI DATA
        /// <summary>
        /// Returns null unless the frame passes the check. The SSID is 32 bytes at 12 and the
        /// password 64 bytes at 44, both ASCII with "?" and NULs removed. If a copy fails after the
        /// wrapper is created, the wrapper comes back with no or partial Wi-Fi items.
        /// </summary>
        public static EthernetWrapper ReadWifiData(byte[] wifiData)
        {
            EthernetWrapper ethWrapper = null;
            try
            {
                if (VerifyExpectedPacket(wifiData, CommandTypesAmt8000.CMD_READ_MEMORY_))
                {
                    ethWrapper = new EthernetWrapper();
                    byte[] ssidData = new byte[32];
                    Array.Copy(wifiData, 12, ssidData, 0, 32);

                    byte[] passwordData = new byte[64];
                    Array.Copy(wifiData, 44, passwordData, 0, 64);

                    ethWrapper.WifiConfiguration.Add(new Item() { Key = ItemKeys.WIFI_SSID, Value = Encoding.ASCII.GetString(ssidData).Replace("?", "").Replace("\0", ""), TargetType = ItemType.Text });
                    ethWrapper.WifiConfiguration.Add(new Item() { Key = ItemKeys.WIFI_PASSWORD, TargetType = ItemType.Password, Value = Encoding.ASCII.GetString(passwordData).Replace("?", "").Replace("\0", "") });

                    return ethWrapper;
                }
            }
            catch (Exception)
            {
                return ethWrapper;
            }

            return ethWrapper;
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Parses up to eight 15-byte event records in bytes 8–127 of an event-buffer frame,
        /// skipping any record whose first byte is 255. Each event gets partition, zone-or-user,
        /// date and time items, plus a name derived from the event code. A rejected frame gives an
        /// empty list.
        /// </summary>
        public List<Amt2k.Protocol.Models.DotnetStandard.Event> ReadEventsData(byte[] eventsData)
        {
            EventsWrapper eventsWrapper = new EventsWrapper();
            eventsWrapper.Events = new List<Amt2k.Protocol.Models.DotnetStandard.Event>();

            try
            {
                if (VerifyExpectedPacket(eventsData, CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS))
                {
                    // Records start at 8, 23, 38 and so on up to 113. The last one reads up to
                    // byte 127 (113 + 14), and the next start, 128, ends the loop.
                    for (int i = 8; i < 128;)
                    {
                        if (eventsData[i] == 255)
                        {
                            // The skip must use the same 15-byte step as the normal path, or later
                            // records would be read out of alignment.
                            i += (2 * 7) + 1;
                            continue;
                        }

                        List<Item> items = new List<Item>();

                        // The event code is built by writing bytes i to i+3 in hex without zero
                        // padding and parsing the joined text as one number. So 0x01, 0x02, 0x03,
                        // 0x04 give "0x1234", which is 0x1234, while 0x01, 0x0A, 0x10, 0x00 give
                        // "0x1A100". Bytes i + 4 and i + 6 are not read.
                        var eventId = (EventsKeysAmt8000)Convert.ToInt32("0x" + eventsData[i].ToString("X") + eventsData[i + 1].ToString("X") + eventsData[i + 2].ToString("X") + eventsData[i + 3].ToString("X"), 16);

                        // Byte i + 5 picks the partition label: 1 means partition 1, 2 means
                        // partition 2, and 15 means both. A PERIMETRAL_ALARM event on partition 1
                        // is shown as partition 2. Any other value leaves the label empty.
                        var partition = string.Empty;
                        if (eventsData[i + 5] == 1)
                        {
                            partition = Words.AMT2K_PROTOCOL_MODELS_PARTITION_1_ALARM;
                            if (eventId == EventsKeysAmt8000.PERIMETRAL_ALARM)
                            {
                                partition = Words.AMT2K_PROTOCOL_MODELS_PARTITION_2_SHOCK;
                            }
                        }
                        else if (eventsData[i + 5] == 2)
                        {
                            partition = Words.AMT2K_PROTOCOL_MODELS_PARTITION_2_SHOCK;
                        }
                        else if (eventsData[i + 5] == 15)
                        {
                            partition = Words.AMT2K_PROTOCOL_MODELS_PARTITIONS_ALARM_AND_SHOCK;
                        }



                        Item fullPartition = new Item()
                        {
                            Key = ItemKeys.EVENT_PARTITION,
                            Value = partition,
                            TargetType = ItemType.DisplayText
                        };
                        items.Add(fullPartition);

                        // Zone or user is bytes i + 7 and i + 8 written as decimals and joined, so
                        // 0 and 5 give "05" and 1 and 12 give "112". For PGM activation and
                        // deactivation events it becomes "0" followed by the value of byte i + 5
                        // instead.
                        Item zoneOrUser = new Item()
                        {
                            Key = ItemKeys.EVENT_ZONEORUSER,
                            Value = eventsData[i + 7].ToString() + eventsData[i + 8].ToString(),
                            TargetType = ItemType.DisplayText
                        };
                        if (eventId == EventsKeysAmt8000.EVENT_PGM_ACTIVATION || eventId == EventsKeysAmt8000.EVENT_PGM_DESACTIVATION)
                        {
                            zoneOrUser.Value = "0" + eventsData[i + 5].ToString();
                        }

                        items.Add(zoneOrUser);

                        // Date from bytes i+9 to i+11 and time from i+12 to i+14, zero-padded as
                        // in the status frames.
                        Item date = new Item()
                        {
                            Key = ItemKeys.EVENT_DATE,
                            Value = String.Format("{0}/{1}/{2}", eventsData[i + 9].ToString().PadLeft(2, '0'), eventsData[i + 10].ToString().PadLeft(2, '0'), eventsData[i + 11].ToString().PadLeft(2, '0')),
                            TargetType = ItemType.DisplayText
                        };
                        items.Add(date);

                        Item time = new Item()
                        {
                            Key = ItemKeys.EVENT_TIME,
                            Value = String.Format("{0}:{1}:{2}", eventsData[i + 12].ToString().PadLeft(2, '0'), eventsData[i + 13].ToString().PadLeft(2, '0'), eventsData[i + 14].ToString().PadLeft(2, '0')),
                            TargetType = ItemType.DisplayText
                        };
                        items.Add(time);

                        // If GiveMeTheName throws, the name is looked up in EVENTS_TRANSLATED
                        // using only bytes i+1 to i+3 in hex, without byte i. A missing key throws
                        // again, the outer catch takes it, and the method returns the events added
                        // before that record.
                        try
                        {
                            eventsWrapper.Events.Add(new Amt2k.Protocol.Models.DotnetStandard.Event()
                            {
                                Name = new Item()
                                {
                                    Key = ItemKeys.EVENT_ID,
                                    Value = eventId.GiveMeTheName(true),
                                    TargetType = ItemType.DisplayText
                                },
                                Items = items,
                                Date = date,
                                Time = time,
                                Partition = fullPartition,
                                User = zoneOrUser
                            });
                        }
                        catch (Exception)
                        {
                            eventsWrapper.Events.Add(new Amt2k.Protocol.Models.DotnetStandard.Event()
                            {
                                Name = new Item()
                                {
                                    Value = Selreno6012Net.EVENTS_TRANSLATED["0x" + Convert.ToString(eventsData[i + 1], 16).ToUpper() + Convert.ToString(eventsData[i + 2], 16).ToUpper() + Convert.ToString(eventsData[i + 3], 16).ToUpper()],
                                },
                                Items = items,
                                Date = date,
                                Time = time,
                                Partition = fullPartition,
                                User = zoneOrUser
                            });
                        }

                        // Moves to the next 15-byte record.
                        i += (2 * 7) + 1;
                    }

                    return eventsWrapper.Events;
                }
            }
            catch (Exception)
            {
                return eventsWrapper.Events;
            }

            return eventsWrapper.Events;
        }

        /// <summary>
        /// Same record parsing as ReadEventsData, with two differences. A true lastIndex stops the
        /// loop at 113, so only seven records (starts 8 to 98) are read. The perimeter-alarm
        /// partition remap is not applied.
        /// </summary>
        public List<Amt2k.Protocol.Models.DotnetStandard.Event> ReadPanelEventsData(byte[] eventsData, bool lastIndex = false)
        {
            EventsWrapper eventsWrapper = new EventsWrapper();
            eventsWrapper.Events = new List<Amt2k.Protocol.Models.DotnetStandard.Event>();

            try
            {
                if (VerifyExpectedPacket(eventsData, CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS))
                {
                    int maxIndex = 128;
                    if(lastIndex)
                    {
                        // 113 is the start of the eighth record, so the eighth record is excluded.
                        maxIndex = 113;
                    }

                    for (int i = 8; i < maxIndex;)
                    {
                        if (eventsData[i] == 255)
                        {
                            i += (2 * 7) + 1;
                            continue;
                        }

                        List<Item> items = new List<Item>();

                        var eventId = (EventsKeysAmt8000)Convert.ToInt32("0x" + eventsData[i].ToString("X") + eventsData[i + 1].ToString("X") + eventsData[i + 2].ToString("X") + eventsData[i + 3].ToString("X"), 16);

                        var partition = string.Empty;
                        // Partition labels here follow byte i + 5 only: 1, 2 or 15, with any other
                        // value left empty.
                        if (eventsData[i + 5] == 1)
                        {
                            partition = Words.AMT2K_PROTOCOL_MODELS_PARTITION_1_ALARM;
                        }
                        else if (eventsData[i + 5] == 2)
                        {
                            partition = Words.AMT2K_PROTOCOL_MODELS_PARTITION_2_SHOCK;
                        }
                        else if (eventsData[i + 5] == 15)
                        {
                            partition = Words.AMT2K_PROTOCOL_MODELS_PARTITIONS_ALARM_AND_SHOCK;
                        }

                        Item fullPartition = new Item()
                        {
                            Key = ItemKeys.EVENT_PARTITION,
                            Value = partition,
                            TargetType = ItemType.DisplayText
                        };
                        items.Add(fullPartition);

                        Item zoneOrUser = new Item()
                        {
                            Key = ItemKeys.EVENT_ZONEORUSER,
                            Value = eventsData[i + 7].ToString() + eventsData[i + 8].ToString(),
                            TargetType = ItemType.DisplayText
                        };
                        // PGM events replace the zone-or-user text with "0" plus the partition
                        // byte, as in ReadEventsData.
                        if (eventId == EventsKeysAmt8000.EVENT_PGM_ACTIVATION || eventId == EventsKeysAmt8000.EVENT_PGM_DESACTIVATION)
                        {
                            zoneOrUser.Value = "0" + eventsData[i + 5].ToString();
                        }

                        items.Add(zoneOrUser);

                        Item date = new Item()
                        {
                            Key = ItemKeys.EVENT_DATE,
                            Value = String.Format("{0}/{1}/{2}", eventsData[i + 9].ToString().PadLeft(2, '0'), eventsData[i + 10].ToString().PadLeft(2, '0'), eventsData[i + 11].ToString().PadLeft(2, '0')),
                            TargetType = ItemType.DisplayText
                        };
                        items.Add(date);

                        Item time = new Item()
                        {
                            Key = ItemKeys.EVENT_TIME,
                            Value = String.Format("{0}:{1}:{2}", eventsData[i + 12].ToString().PadLeft(2, '0'), eventsData[i + 13].ToString().PadLeft(2, '0'), eventsData[i + 14].ToString().PadLeft(2, '0')),
                            TargetType = ItemType.DisplayText
                        };
                        items.Add(time);

                        try
                        {
                            eventsWrapper.Events.Add(new Amt2k.Protocol.Models.DotnetStandard.Event()
                            {
                                Name = new Item()
                                {
                                    Key = ItemKeys.EVENT_ID,
                                    Value = eventId.GiveMeTheName(true),
                                    TargetType = ItemType.DisplayText
                                },
                                Items = items,
                                Date = date,
                                Time = time,
                                Partition = fullPartition,
                                User = zoneOrUser
                            });
                        }
                        catch (Exception)
                        {
                            // The fallback lookup key is built from bytes i+1 to i+3 only; a
                            // missing key ends parsing through the outer catch, keeping the events
                            // already added.
                            eventsWrapper.Events.Add(new Amt2k.Protocol.Models.DotnetStandard.Event()
                            {
                                Name = new Item()
                                {
                                    Value = Selreno6012Net.EVENTS_TRANSLATED["0x" + Convert.ToString(eventsData[i + 1], 16).ToUpper() + Convert.ToString(eventsData[i + 2], 16).ToUpper() + Convert.ToString(eventsData[i + 3], 16).ToUpper()],
                                },
                                Items = items,
                                Date = date,
                                Time = time,
                                Partition = fullPartition,
                                User = zoneOrUser
                            });
                        }

                        i += (2 * 7) + 1;
                    }

                    return eventsWrapper.Events;
                }
            }
            catch (Exception)
            {
                return eventsWrapper.Events;
            }

            return eventsWrapper.Events;
        }


        #endregion



        #region UTILS
        /// <summary>
        /// Checks that bytes 6 and 7 echo the command code, high byte at 6 and low byte at 7: a
        /// command value of 0x1234 matches when data[6] is 0x12 and data[7] is 0x34. Higher bits of
        /// the enum value are dropped by the byte casts. A null array returns false, and so does
        /// one shorter than eight bytes, through the caught IndexOutOfRangeException.
        /// </summary>
        public static bool VerifyExpectedPacket(byte[] data, CommandTypesAmt8000 command)
        {
            try
            {
                if (data == null)
                {
                    return false;
                }

                if (data[6] == (byte)((int)command >> 8) && data[7] == (byte)((int)command))
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Compares bytes 6 and 7 of the sent and received packets; a null reply gives false. There
        /// is no catch, so a null packetSend or an array shorter than eight bytes throws to the
        /// caller.
        /// </summary>
        public static bool VerifyReceivedFencePacket(byte[] receivedData, byte[] packetSend)
        {
            if (receivedData == null)
            {
                return false;
            }

            if (packetSend[6] == receivedData[6] && packetSend[7] == receivedData[7])
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
