/*
 * Decodes the fixed 84-byte online status block into a Status, and into display items for the
 * network card, connections, BUS devices and cell card. It also fills in cellular details from a
 * separate G2 answer. Every raw-byte reader takes the whole answer plus the offset where the block
 * begins, so one layout serves both panel families. ReadStatus is the only reader that checks the
 * length; the other block readers index directly and rely on the caller. ReadCellCard works from
 * an already built Status rather than from bytes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Core.Utils;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell
{
    /// <summary>
    /// Online status block, this project's layout, shared by both families: from [8] of the
    /// CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000 answer, from [4] of the CMD_LOCAL_STATUS answer.
    /// [0] model byte [1..3] version [4..5] armed partitions [6..7] stay [8..15] open zones [16..23] bypassed
    /// [24..31] triggered [32..39] with wireless sensor [40..47] FSK sensor [48..50] PGMs on
    /// [51] bit 0 siren triggered, 1 AC failure, 2 battery low, 3 battery absent [52] battery, tenths of a volt
    /// [53] Wi-Fi signal % [54..59] MAC [60..63] IP [64..67] mask [68..71] gateway [72..75] DNS 1 [76..79] DNS 2
    /// [80] connections, one bit per CONNECTIONS key [81] cell signal % [82] SIM in use [83] BUS devices (XAR1..4, XAT1..4).
    /// Bit i of a group is bit i % 8 of its byte i / 8.
    /// </summary>
    public static class OnlineInterpreter
    {
        /// <summary>
        /// ReadStatus needs at + 84 bytes. With the 8000 offset of 8, the answer must therefore be
        /// at least 92 bytes long.
        /// </summary>
        public const int STATUS_LENGTH = 84;

        /// <summary>
        /// Position i names bit i of byte 80, so order matters. Index 0 is the cell module, and
        /// indexes 4 and 5 are the two cloud bits that ReadStatus uses to detect a GPRS connection.
        /// </summary>
        public static readonly ItemKeys[] CONNECTIONS =
        {
            ItemKeys.ONLINE_STATUS_MODULE_CELL_CARD, ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_ETHERNET,
            ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_WIFI, ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_GPRS,
            ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_CLOUD_ETHERNET, ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_CLOUD_GPRS_3G_4G,
            ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_IP1_ETHERNET, ItemKeys.ONLINE_STATUS_CONNECTION_TYPE_IP2_ETHERNET
        };

        /// <summary>
        /// Position i is bit i of byte 83: XAR units take bits 0 to 3 and XAT units take bits 4 to
        /// 7.
        /// </summary>
        private static readonly ItemKeys[] BUS_DEVICES =
        {
            ItemKeys.ONLINE_STATUS_DEVICE_XAR1, ItemKeys.ONLINE_STATUS_DEVICE_XAR2, ItemKeys.ONLINE_STATUS_DEVICE_XAR3, ItemKeys.ONLINE_STATUS_DEVICE_XAR4,
            ItemKeys.ONLINE_STATUS_DEVICE_XAT1, ItemKeys.ONLINE_STATUS_DEVICE_XAT2, ItemKeys.ONLINE_STATUS_DEVICE_XAT3, ItemKeys.ONLINE_STATUS_DEVICE_XAT4
        };

        /// <summary>
        /// Tests one bit of a group that starts at at. For example, index 10 reads byte at + 1 with
        /// mask 1 &lt;&lt; 2 = 4. There is no bounds check, so the group must lie inside data.
        /// </summary>
        public static bool Bit(byte[] data, int at, int index)
        {
            return (data[at + index / 8] & (1 << (index % 8))) != 0;
        }

        /// <summary>
        /// Null when the answer is too short to hold the block. Without zones, the zone list stays empty.
        /// </summary>
        public static Status ReadStatus(byte[] data, int at, Client panel, bool withZones = true)
        {
            // The check covers the whole block, which keeps every fixed index below within p.
            if (data == null || data.Length < at + STATUS_LENGTH)
            {
                return null;
            }
            // Copies the block so that the indexes below are relative to its start rather than to
            // the answer's header.
            var p = data.Skip(at).Take(STATUS_LENGTH).ToArray();
            // Flags are tested from most to least severe, so absent beats low and low beats AC
            // failure. For example, byte 51 = 0x06 gives BateriaBaixa.
            var battery = (p[51] & 8) != 0 ? BatteryStatusEnum.BateriaAusente
                : (p[51] & 4) != 0 ? BatteryStatusEnum.BateriaBaixa
                : (p[51] & 2) != 0 ? BatteryStatusEnum.OnBattery : BatteryStatusEnum.BateriaAtiva;
            // For example, p[52] = 138 gives "13.8V"; the invariant culture prevents a decimal
            // comma. A SIM byte of 0 gives an empty SIM name. GPRS counts only when the connection
            // mode is non-zero, the cloud GPRS bit is set and the cloud Ethernet bit is clear.
            var status = Status.Create(
                batteryVoltage: (p[52] / 10.0).ToString("0.0", CultureInfo.InvariantCulture) + "V",
                batteryStatus: BatteryStatusHelper.StatusTextFromEnum(battery),
                isTrigered: (p[51] & 1) != 0,
                panelModel: p[0],
                verison: p[1] + "." + p[2] + "." + p[3],
                mac: BitConverter.ToString(p, 54, 6).Replace("-", ""),
                signalLevel: p[53],
                simCard: p[82] == 0 ? "" : "SIM " + p[82],
                simCardLevel: p[81] + "%",
                hasGprsModule: Bit(p, 80, 0),
                ipAddress: Ip(p, 60),
                subnetMask: Ip(p, 64),
                localEthernetGateway: Ip(p, 68),
                ethernetDnsServer1: Ip(p, 72),
                ethernetDnsServer2: Ip(p, 76),
                isConnectedUsingGprs: panel.ConnectionMode != 0 && Bit(p, 80, 5) && !Bit(p, 80, 4));

            var partitions = new List<PartitionEntity>();
            // Partition i + 1 takes bit i of both the armed group (byte 4) and the stay group
            // (byte 6). Its key is found by offset from PARTITION1, so those ItemKeys must be
            // consecutive.
            for (int i = 0; i < status.NumberOfPartitions; i++)
            {
                partitions.Add(PartitionEntity.Create(i + 1, ((ItemKeys)((int)ItemKeys.PARTITION1 + i)).GiveMeTheName(), Bit(p, 4, i), Bit(p, 6, i)));
            }
            status.UpdatePartitions(partitions);
            status.UpdatePartitioned(partitions.Count > 1);

            var pgms = new List<PgmEntity>();
            // Capped at 24, the width of the three-byte PGM group.
            for (int i = 0; i < Math.Min(panel.NumberOfPgm, 24); i++)
            {
                pgms.Add(PgmEntity.Create(i + 1, "PGM " + (i + 1), true, Bit(p, 48, i)));
            }
            status.UpdatePgms(pgms);

            var zones = new List<ZoneEntity>();
            // Capped at 64, the width of each eight-byte zone group. When withZones is false, the
            // loop never runs.
            for (int i = 0; withZones && i < Math.Min(panel.NumberOfZones, 64); i++)
            {
                // The FSK bit only matters when the wireless-sensor bit is set; otherwise the zone
                // gets no sensor.
                var sensor = Bit(p, 32, i) ? SensorEntity.Create(isFsk: Bit(p, 40, i)) : null;
                // The arguments take the open, triggered and bypassed bits, that is groups 8, 24
                // and 16, which is not their layout order.
                zones.Add(ZoneEntity.Create(i + 1, WordsAndPhrases.Zona + " " + (i + 1), true, Bit(p, 8, i), Bit(p, 24, i), Bit(p, 16, i), sensor != null, sensor));
            }
            status.UpdateZones(zones);
            return status;
        }

        /// <summary>
        /// Unlike ReadStatus, this reads straight from the answer without a length check, so a
        /// short answer throws.
        /// </summary>
        public static NetworkCard ReadNetworkCard(byte[] data, int at)
        {
            var card = new NetworkCard();
            card.NetworkCardList.Add(Display(ItemKeys.ONLINE_STATUS_MAC_NETWORK_CARD, BitConverter.ToString(data, at + 54, 6).Replace("-", "")));
            card.NetworkCardList.Add(Display(ItemKeys.ONLINE_STATUS_IP_NETWORK_CARD, Ip(data, at + 60)));
            card.NetworkCardList.Add(Display(ItemKeys.ONLINE_STATUS_MASK_NETWORK_CARD, Ip(data, at + 64)));
            card.NetworkCardList.Add(Display(ItemKeys.ONLINE_STATUS_GATWAY_NETWORK_CARD, Ip(data, at + 68)));
            card.NetworkCardList.Add(Display(ItemKeys.ONLINE_STATUS_DNS1_NETWORK_CARD, Ip(data, at + 72)));
            card.NetworkCardList.Add(Display(ItemKeys.ONLINE_STATUS_DNS2_NETWORK_CARD, Ip(data, at + 76)));
            return card;
        }

        /// <summary>
        /// One item per connection (cell module first), valued "True" or "False".
        /// </summary>
        public static List<Item> ReadConnections(byte[] data, int at)
        {
            // CONNECTIONS[i] takes bit i of byte 80, and bool.ToString supplies the "True"/"False"
            // text.
            return CONNECTIONS.Select((key, i) => Display(key, Bit(data, at + 80, i).ToString())).ToList();
        }

        /// <summary>
        /// The BUS devices present.
        /// </summary>
        public static List<Item> ReadBusDevices(byte[] data, int at)
        {
            // Devices whose bit is clear produce no item at all.
            return BUS_DEVICES.Where((key, i) => Bit(data, at + 83, i)).Select(key => Display(key, "")).ToList();
        }

        /// <summary>
        /// Shows the Status's text values. If Read8000StatusFullG2 ran first, its signal and SIM
        /// values are the ones shown.
        /// </summary>
        public static CellCard ReadCellCard(Status status)
        {
            var card = new CellCard();
            card.CellCardList.Add(Display(ItemKeys.ONLINE_STATUS_MODULE_CELL_CARD, status.HasGprsModule.ToString()));
            card.CellCardList.Add(Display(ItemKeys.ONLINE_STATUS_LEVEL_SIGNAL_CELL_CARD, status.SimCardSignalLevel));
            card.CellCardList.Add(Display(ItemKeys.ONLINE_STATUS_CHIP_CELL_CARD, status.SimCardInUse));
            return card;
        }

        /// <summary>
        /// G2 full status, [8] selector echo, then [9] network generation (2, 3, 4), [10] signal %, [11] SIM
        /// in use, [12..27] operator, [28..47] SIM id, [48..62] IMEI, text zero-padded.
        /// </summary>
        public static Status Read8000StatusFullG2(byte[] statusG2Data, Client connectedAlarmPanel, Status statusFull)
        {
            // 63 bytes reach the end of the IMEI at index 62; a shorter answer leaves statusFull
            // unchanged. A null answer throws.
            if (statusG2Data.Length < 63)
            {
                return statusFull;
            }
            // For example, [9] = 4 gives "4G".
            statusFull.CellPhoneNetwork = statusG2Data[9] + "G";
            statusFull.SimCardSignalLevel = statusG2Data[10] + "%";
            statusFull.SimCardInUse = "SIM " + statusG2Data[11];
            // Fields are fixed width with trailing NULs trimmed, so a 5-character operator in 16
            // bytes yields 5 characters.
            statusFull.SimCardOperator = Text(statusG2Data, 12, 16);
            statusFull.SimId = Text(statusG2Data, 28, 20);
            statusFull.SimImei = Text(statusG2Data, 48, 15);
            return statusFull;
        }

        private static Item Display(ItemKeys key, string value)
        {
            // Every item is display-only text named after its key.
            return new Item(key, value, ItemType.DisplayText) { Name = key.GiveMeTheName() };
        }

        private static string Ip(byte[] data, int at)
        {
            // Joins four bytes in decimal with dots. If the data ends early, Take yields fewer
            // parts instead of throwing.
            return string.Join(".", data.Skip(at).Take(4));
        }

        private static string Text(byte[] data, int at, int length)
        {
            // Only trailing NULs are removed; GetString would throw past the data's end.
            return Encoding.ASCII.GetString(data, at, length).TrimEnd('\0');
        }
    }
}
