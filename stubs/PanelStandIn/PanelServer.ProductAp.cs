// Stand-in for the product's own access point (fence device, 4G communicator; part of the panel stand-in, not the product).
// On these models a session without login may read and write the memory map and read the Wi-Fi scan:
// CMD_READ_NUMBER_NETWORKS_NETWORK_SCAN -> [8] N; CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS {N} -> [8] N, then from [9]
// per network [length][SSID][signal %] (the core's InterpreterInformationAmt8000.ReadWifiSsidsAvailablesSelreno).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Amt2k.Core.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        /// <summary>Networks the product's scan sees: SSID and signal %.</summary>
        public List<(string Ssid, byte Signal)> Networks { get; } = new List<(string Ssid, byte Signal)> { ("Home", 80), ("Office", 45) };

        private bool ProductAp => Model.StartsWith("SELRENO") || Model == "Comunicador WiFi 4G";

        /// <summary>The answer to an access-point command, or null for any other.</summary>
        private byte[] AnswerProductAp(CommandTypesAmt8000 cmd, byte[] data, Session session)
        {
            switch (cmd)
            {
                case CommandTypesAmt8000.CMD_READ_NUMBER_NETWORKS_NETWORK_SCAN:
                    return Reply(cmd, (byte)Networks.Count);
                case CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS:
                    var listed = Networks.Take(data.FirstOrDefault()).ToList();
                    var payload = new List<byte> { (byte)listed.Count };
                    foreach (var (ssid, signal) in listed)
                    {
                        payload.Add((byte)ssid.Length);
                        payload.AddRange(Encoding.ASCII.GetBytes(ssid));
                        payload.Add(signal);
                    }
                    return Reply(cmd, payload.ToArray());
                case CommandTypesAmt8000.CMD_READ_MEMORY_ when !session.Authorised:
                    return Reply(cmd, data.Concat(Memory.Skip(Word(data, 0)).Take(Word(data, 2))).ToArray());
                case CommandTypesAmt8000.CMD_WRITE_MEMORY_ when !session.Authorised:
                    Array.Copy(data, 4, Memory, Word(data, 0), Math.Min(Word(data, 2), data.Length - 4));
                    Events.Add("write memory " + Word(data, 0).ToString("X4"));
                    return Reply(CommandTypesAmt8000.CMD_ACK);
            }
            return null;
        }
    }
}
