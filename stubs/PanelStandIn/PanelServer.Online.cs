// Stand-in for the alarm panel's online state and commands (part of the panel stand-in; not the product).
// Status block: the core's OnlineInterpreter layout (84 bytes, model and version first), answered to
// CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000 from [8] and to the EEPROM-family CMD_LOCAL_STATUS from [4].
// 8000 family, answered ACK (NACK [8]=1 to arm with an open zone): CMD_ARME_DESARME_PARTICAO {index, 0/1/2 stay},
// CMD_LIGA_DESLIGA_PGM {id - 1, on}, CMD_ANULA_ZONAS {FF, one byte per zone}, CMD_LIMPA_DISPAROS, CMD_DESLIGA_SIRENE;
// CMD_READ_NIVEL_DE_SINAL_GPRS -> [8] 0, [9] cell signal %, [10] SIM in use; CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000_G2
// -> OnlineInterpreter.Read8000StatusFullG2's layout. EEPROM family: disarm {0x17, index}, reset {0x1F, code} -> code | 0x80
// at [3]; the reset clears what it names (ResetAreas). IP, mask, gateway and DNS are the wired-Ethernet settings (WiredAddresses);
// on the EEPROM family a zone has a sensor when its wireless slot holds a device.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Amt2k.Core.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        public bool[] ZonesWithSensor { get; } = new bool[64];
        public bool[] ZonesFsk { get; } = new bool[64];
        public bool OnBattery { get; set; }
        public bool BatteryLow { get; set; }
        public byte BatteryDeciVolts { get; set; } = 132;
        public byte WifiSignal { get; set; } = 80;
        /// <summary>Connection bits in the order of OnlineInterpreter.CONNECTIONS (cell module, Ethernet, Wi-Fi...).</summary>
        public byte Connections { get; set; } = 0b0000_0111;
        public byte CellSignal { get; set; } = 60;
        public byte SimInUse { get; set; } = 1;
        /// <summary>Cell network generation (2, 3, 4), operator, SIM id and IMEI, for the G2 full status.</summary>
        public byte CellNetwork { get; set; } = 4;
        public string CellOperator { get; set; } = "Operator";
        public string SimId { get; set; } = "89550000000000000001";
        public string Imei { get; set; } = "350000000000001";
        /// <summary>BUS devices present: bits XAR1..4, XAT1..4.</summary>
        public byte BusDevices { get; set; } = 0b0001_0001;
        /// <summary>Reset codes received, in order.</summary>
        public List<byte> Resets { get; } = new List<byte>();

        public byte[] OnlineStatus()
        {
            var s = new byte[84];
            new[] { ModelByte }.Concat(Version(FirmwareVersion)).ToArray().CopyTo(s, 0);
            Bits(s, 4, Partitions);
            Bits(s, 6, Stay);
            Bits(s, 8, ZonesOpen);
            Bits(s, 16, ZonesBypassed);
            Bits(s, 24, ZonesTriggered);
            Bits(s, 32, IsAmt8000Family ? ZonesWithSensor : Enumerable.Range(1, 64).Select(z => WirelessDevice(z) != 0).ToArray());
            Bits(s, 40, ZonesFsk);
            Bits(s, 48, Pgms);
            s[51] = (byte)((SirenOn ? 1 : 0) | (OnBattery ? 2 : 0) | (BatteryLow ? 4 : 0));
            s[52] = BatteryDeciVolts;
            s[53] = WifiSignal;
            MacBytes().CopyTo(s, 54);
            WiredAddresses.CopyTo(s, 60);
            s[80] = Connections;
            s[81] = CellSignal;
            s[82] = SimInUse;
            s[83] = BusDevices;
            return s;
        }

        private static readonly (CommandTypesAmt8000 Read, byte Selector, int Length)[] Wired =
        {
            (CommandTypesAmt8000.CMD_READ_ETH_ENDERECO_IP_LOCAL, 0, 4), (CommandTypesAmt8000.CMD_READ_ETH_MASCARA_SUBREDE_LOCAL, 0, 4),
            (CommandTypesAmt8000.CMD_READ_ETH_GATEWAY_LOCAL, 0, 4), (CommandTypesAmt8000.CMD_READ_ETH_SERVIDOR_DNS_PARA_ETHERNET, 0xFF, 8),
        };

        /// <summary>
        /// The wired-Ethernet IP, mask, gateway, DNS 1 and DNS 2 (20 bytes) the panel holds, as the wired-Ethernet source reads and writes them:
        /// the ETHERNET_CONFIG block (EEPROM family) or the CMD_WRITE_ETH_* settings (8000 family).
        /// </summary>
        public byte[] WiredAddresses
        {
            get => IsAmt8000Family
                ? Wired.SelectMany(w => Padded(Settings.TryGetValue((int)w.Read << 8 | w.Selector, out var v) ? v : new byte[0], w.Length)).ToArray()
                : Memory.Skip((int)RegionToRead.ETHERNET_CONFIG).Take(20).ToArray();
            set
            {
                if (!IsAmt8000Family)
                {
                    value.CopyTo(Memory, (int)RegionToRead.ETHERNET_CONFIG);
                    return;
                }
                int at = 0;
                foreach (var w in Wired)
                {
                    Settings[(int)w.Read << 8 | w.Selector] = value.Skip(at).Take(w.Length).ToArray();
                    at += w.Length;
                }
            }
        }

        private static IEnumerable<byte> Text(string text, int length)
        {
            return Padded(Encoding.ASCII.GetBytes(text), length);
        }

        /// <summary>The bytes cut or filled with zeros to the length given.</summary>
        private static IEnumerable<byte> Padded(IEnumerable<byte> bytes, int length)
        {
            return bytes.Concat(new byte[length]).Take(length);
        }

        private static void Bits(byte[] s, int at, bool[] flags)
        {
            for (int i = 0; i < flags.Length && i < 64; i++)
            {
                s[at + i / 8] |= (byte)(flags[i] ? 1 << (i % 8) : 0);
            }
        }

        private byte[] AnswerOnline8000(CommandTypesAmt8000 cmd, byte[] data)
        {
            switch (cmd)
            {
                case CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000:
                    return Reply(cmd, OnlineStatus());
                case CommandTypesAmt8000.CMD_READ_NIVEL_DE_SINAL_GPRS:
                    return Reply(cmd, 0, CellSignal, SimInUse);
                case CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000_G2:
                    return Reply(cmd, new[] { data.FirstOrDefault(), CellNetwork, CellSignal, SimInUse }.Concat(Text(CellOperator, 16))
                        .Concat(Text(SimId, 20)).Concat(Text(Imei, 15)).ToArray());
                case CommandTypesAmt8000.CMD_ARME_DESARME_PARTICAO:
                    if (data[1] != 0 && ZonesOpen.Any(z => z))
                    {
                        return Reply(CommandTypesAmt8000.CMD_NACK, 1);
                    }
                    SetPartition(data[0], data[1] != 0, data[1] == 2);
                    break;
                case CommandTypesAmt8000.CMD_LIGA_DESLIGA_PGM:
                    SetPgm(data[0], data[1] != 0);
                    break;
                case CommandTypesAmt8000.CMD_ANULA_ZONAS:
                    for (int i = 0; i < ZonesBypassed.Length; i++)
                    {
                        Bypass(i, data.Length > i + 1 && data[i + 1] != 0);
                    }
                    break;
                case CommandTypesAmt8000.CMD_LIMPA_DISPAROS:
                    System.Array.Clear(ZonesTriggered, 0, ZonesTriggered.Length);
                    break;
                case CommandTypesAmt8000.CMD_DESLIGA_SIRENE:
                    SilenceSiren();
                    break;
            }
            return Reply(CommandTypesAmt8000.CMD_ACK);
        }

        private void SetPartition(int index, bool armed, bool stay = false)
        {
            Partitions[index] = armed;
            Stay[index] = stay;
            Events.Add((armed ? "arm " : "disarm ") + index);
            Log(!armed ? Disarmed : stay ? StayArmed : Armed, index + 1);
        }

        private void SetPgm(int index, bool on)
        {
            if (Pgms[index] != on)
            {
                Log(on ? (int)EventsKeysAmt8000.EVENT_PGM_ACTIVATION : (int)EventsKeysAmt8000.EVENT_PGM_DESACTIVATION, 0, index + 1);
            }
            Pgms[index] = on;
        }

        private void Bypass(int zone, bool on)
        {
            if (on && !ZonesBypassed[zone])
            {
                Log(ZoneBypassed, 0, zone + 1);
            }
            ZonesBypassed[zone] = on;
        }

        private void SilenceSiren()
        {
            if (SirenOn)
            {
                Log(SirenSilenced, 0);
            }
            SirenOn = false;
        }

        private byte[] AnswerOnlineLocal(CommandTypes cmd, byte[] p)
        {
            if (cmd == CommandTypes.CMD_LOCAL_REMOTE_DISARM)
            {
                SetPartition(p[0], false);
            }
            else
            {
                Resets.Add(p[0]);
                foreach (var (at, length) in ResetAreas(p[0]))
                {
                    System.Array.Clear(Memory, at, length);
                }
            }
            return new byte[0];
        }

        /// <summary>
        /// What each reset code of OnlineResetViewModel clears: 0x02 users' passwords, 0x03 zone names, 0x04 BUS device
        /// names, 0x07 wireless devices and remote-control buttons, 0x0A panel settings (0x0100 up to the zone names).
        /// </summary>
        private IEnumerable<(int At, int Length)> ResetAreas(byte code)
        {
            bool e2018 = Model == "AMT 2018 E/Smart";
            switch (code)
            {
                case 0x02:
                    return new[] { ((int)RegionToRead.USERS_PASSWORDS, (int)(RegionToRead.COERCION_PASSWORD - RegionToRead.USERS_PASSWORDS)) };
                case 0x03:
                    return new[] { ((int)(e2018 ? RegionToRead.MESSAGES_ZONES_1_AMT2018_E_SMART : RegionToRead.MESSAGES_ZONES_1), 8 * 0x80) };
                case 0x04:
                    return new[] { ((int)(e2018 ? RegionToRead.MESSAGES_BUS_DEVICES_AMT2018_E_SMART : RegionToRead.MESSAGES_BUS_DEVICES), 0x80) };
                case 0x07:
                    return new[] { (WirelessTable, WirelessSlots * 4), ((int)RegionToRead.REMOTE_CONTROL_1, System.Math.Max(0, WirelessSlots - 101) * 10) };
                case 0x0A:
                    return new[] { ((int)RegionToRead.ZONES_PARTITION_A, (int)(RegionToRead.MESSAGES_ZONES_1 - RegionToRead.ZONES_PARTITION_A)) };
            }
            return new (int, int)[0];
        }
    }
}
