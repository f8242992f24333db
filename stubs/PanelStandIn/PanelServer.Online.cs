// Stand-in for the alarm panel's online state and commands (part of the panel stand-in; not the product).
// Status block: the core's OnlineInterpreter layout (84 bytes, model and version first), answered to
// CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000 from [8] and to the EEPROM-family CMD_LOCAL_STATUS from [4].
// 8000 family, answered ACK (NACK [8]=1 to arm with an open zone): CMD_ARME_DESARME_PARTICAO {index, 0/1/2 stay},
// CMD_LIGA_DESLIGA_PGM {id - 1, on}, CMD_ANULA_ZONAS {FF, one byte per zone}, CMD_LIMPA_DISPAROS, CMD_DESLIGA_SIRENE;
// CMD_READ_NIVEL_DE_SINAL_GPRS -> [8] 0, [9] cell signal %, [10] SIM in use. EEPROM family: disarm {0x17, index},
// reset {0x1F, code} -> code | 0x80 at [3].
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard;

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
        public byte[] IpAddress { get; set; } = { 192, 168, 1, 50 };
        /// <summary>Connection bits in the order of OnlineInterpreter.CONNECTIONS (cell module, Ethernet, Wi-Fi...).</summary>
        public byte Connections { get; set; } = 0b0000_0111;
        public byte CellSignal { get; set; } = 60;
        public byte SimInUse { get; set; } = 1;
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
            Bits(s, 32, ZonesWithSensor);
            Bits(s, 40, ZonesFsk);
            Bits(s, 48, Pgms);
            s[51] = (byte)((SirenOn ? 1 : 0) | (OnBattery ? 2 : 0) | (BatteryLow ? 4 : 0));
            s[52] = BatteryDeciVolts;
            s[53] = WifiSignal;
            MacBytes().CopyTo(s, 54);
            IpAddress.CopyTo(s, 60);
            new byte[] { 255, 255, 255, 0, 192, 168, 1, 1, 8, 8, 8, 8, 8, 8, 4, 4 }.CopyTo(s, 64);
            s[80] = Connections;
            s[81] = CellSignal;
            s[82] = SimInUse;
            s[83] = BusDevices;
            return s;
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
                case CommandTypesAmt8000.CMD_ARME_DESARME_PARTICAO:
                    if (data[1] != 0 && ZonesOpen.Any(z => z))
                    {
                        return Reply(CommandTypesAmt8000.CMD_NACK, 1);
                    }
                    Partitions[data[0]] = data[1] != 0;
                    Stay[data[0]] = data[1] == 2;
                    Events.Add((data[1] != 0 ? "arm " : "disarm ") + data[0]);
                    break;
                case CommandTypesAmt8000.CMD_LIGA_DESLIGA_PGM:
                    Pgms[data[0]] = data[1] != 0;
                    break;
                case CommandTypesAmt8000.CMD_ANULA_ZONAS:
                    for (int i = 0; i < ZonesBypassed.Length; i++)
                    {
                        ZonesBypassed[i] = data.Length > i + 1 && data[i + 1] != 0;
                    }
                    break;
                case CommandTypesAmt8000.CMD_LIMPA_DISPAROS:
                    System.Array.Clear(ZonesTriggered, 0, ZonesTriggered.Length);
                    break;
                case CommandTypesAmt8000.CMD_DESLIGA_SIRENE:
                    SirenOn = false;
                    break;
            }
            return Reply(CommandTypesAmt8000.CMD_ACK);
        }

        private byte[] AnswerOnlineLocal(CommandTypes cmd, byte[] p)
        {
            if (cmd == CommandTypes.CMD_LOCAL_REMOTE_DISARM)
            {
                Partitions[p[0]] = false;
                Events.Add("disarm " + p[0]);
            }
            else
            {
                Resets.Add(p[0]);
            }
            return new byte[0];
        }
    }
}
