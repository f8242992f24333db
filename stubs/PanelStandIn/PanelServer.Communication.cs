// Stand-in for the 8000-family Wi-Fi scan (part of the panel stand-in, not the product); layouts are the core's choice
// (InterpreterInformationAmt8000.ReadWifiSsidsAvailables): CMD_READ_WIFI_INICIA_SCAN_REDES_DISPONIVEIS {0} starts the scan
// -> [8] 0xFE (scanning); {1} polls -> [8] number of networks (0xFF none); CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS {i}
// (1-based) -> [8] i, [9] length, SSID, signal %. The networks are the Networks list.
using System.Linq;
using System.Text;
using Amt2k.Core.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        private bool _scanning;

        private byte[] AnswerWifiScan(CommandTypesAmt8000 cmd, byte[] data)
        {
            byte selector = data.FirstOrDefault();
            if (cmd == CommandTypesAmt8000.CMD_READ_WIFI_INICIA_SCAN_REDES_DISPONIVEIS)
            {
                bool done = _scanning && selector == 1;
                _scanning = selector == 0 || !done;
                return Reply(cmd, done ? (byte)(Networks.Count == 0 ? 0xFF : Networks.Count) : (byte)0xFE);
            }
            if (selector < 1 || selector > Networks.Count)
            {
                return Reply(CommandTypesAmt8000.CMD_NACK, 5);
            }
            var network = Networks[selector - 1];
            var ssid = Encoding.ASCII.GetBytes(network.Ssid);
            return Reply(cmd, new[] { selector, (byte)ssid.Length }.Concat(ssid).Concat(new[] { network.Signal }).ToArray());
        }
    }
}
