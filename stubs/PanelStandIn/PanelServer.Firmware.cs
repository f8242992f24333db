// Stand-in for the firmware servers and the panel's update steps (part of the panel stand-in; not the product).
// Panel, logged in: CMD_VERIFICAR_FIRMWARE_ATUALIZACAO -> ACK, then CMD_VERIFICAR_VERSAO_... -> [8..10] the offered
// version (FF FF FF before the check, or while none is offered); CMD_START_DOWNLOAD_FIRMWARE_AMT8000 -> ACK; each
// CMD_STATUS_DOWNLOAD_... -> [8] step 5, 10, 15, then 60 = done and installed (0x3A when already on that version);
// CMD_START_UPDATE_... -> ACK once downloaded. CMD_START_BOOTLOADER -> ACK, and on "ANM 24 NET - G2" starts the
// update the update server reports.
// Update server (core's AMT_UPDATE_PORT): CMD_FW_UPDATE_GET_STATUS {MAC} -> [8] 240 preparing, 50, then 100 = installed;
// 57 for a MAC with no update. HTTP server: GET of the core's SystemConstants.HTTP_ENDPOINTS entry for this model ->
// {"version","release"}; any other path -> 404.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using Newtonsoft.Json;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        /// <summary>
        /// Two state machines share this class's fields. The version-check flag decides whether an
        /// offered version is shown. Each download-status poll adds five to the step counter,
        /// starting from zero, and at twenty it installs and jumps to 60. The start-update commands
        /// are acknowledged only once the counter reaches 60. The bootloader command sets the
        /// update-server status, and each poll from the matching MAC moves it 240, 50, 100 under
        /// the shared lock, installing at 100. The HTTP side reads one request up to its blank
        /// line, answers it once and returns.
        /// </summary>
        private static readonly CommandTypesAmt8000[] FirmwareCommands =
        {
            CommandTypesAmt8000.CMD_START_BOOTLOADER, CommandTypesAmt8000.CMD_VERIFICAR_FIRMWARE_ATUALIZACAO,
            CommandTypesAmt8000.CMD_VERIFICAR_VERSAO_FIRMWARE_ATUALIZACAO, CommandTypesAmt8000.CMD_START_DOWNLOAD_FIRMWARE_AMT8000,
            CommandTypesAmt8000.CMD_STATUS_DOWNLOAD_FIRMWARE_AMT8000, CommandTypesAmt8000.CMD_START_UPDATE_FIRMWARE_AMT8000,
            CommandTypesAmt8000.CMD_START_UPDATE_FIRMWARE_AMT8000_ORIGINAL,
        };

        private bool _versionChecked;
        private int _downloadStep = -1;
        private int _updateStatus = -1;

        public int HttpPort { get; private set; }
        public int UpdatePort { get; private set; }
        public string FirmwareRelease { get; set; } = "prod";

        /// <summary>Port 0 picks a free port, -1 leaves the server off.</summary>
        public void StartFirmwareServers(int httpPort, int updatePort)
        {
            if (httpPort >= 0)
            {
                HttpPort = Listen(httpPort, ServeHttp);
            }
            if (updatePort >= 0)
            {
                UpdatePort = Listen(updatePort, ServeUpdate);
            }
        }

        private static bool IsFirmwareCommand(CommandTypesAmt8000 cmd)
        {
            return FirmwareCommands.Contains(cmd);
        }

        private byte[] AnswerFirmware(CommandTypesAmt8000 cmd)
        {
            switch (cmd)
            {
                case CommandTypesAmt8000.CMD_START_BOOTLOADER:
                    Events.Add("bootloader");
                    _updateStatus = Model == "ANM 24 NET - G2" ? 240 : -1;
                    return Reply(CommandTypesAmt8000.CMD_ACK);
                case CommandTypesAmt8000.CMD_VERIFICAR_FIRMWARE_ATUALIZACAO:
                    _versionChecked = true;
                    return Reply(CommandTypesAmt8000.CMD_ACK);
                case CommandTypesAmt8000.CMD_VERIFICAR_VERSAO_FIRMWARE_ATUALIZACAO:
                    return Reply(cmd, _versionChecked && AvailableFirmwareVersion != null ? Version(AvailableFirmwareVersion) : new byte[] { 0xFF, 0xFF, 0xFF });
                case CommandTypesAmt8000.CMD_START_DOWNLOAD_FIRMWARE_AMT8000:
                    _downloadStep = 0;
                    return Reply(CommandTypesAmt8000.CMD_ACK);
                case CommandTypesAmt8000.CMD_STATUS_DOWNLOAD_FIRMWARE_AMT8000:
                    if (_downloadStep >= 0 && _downloadStep < 20)
                    {
                        _downloadStep = Version(FirmwareVersion).SequenceEqual(Version(AvailableFirmwareVersion)) ? 0x3A : _downloadStep + 5;
                        if (_downloadStep == 20)
                        {
                            _downloadStep = 60;
                            Install();
                        }
                    }
                    return Reply(cmd, (byte)Math.Max(_downloadStep, 0));
                default:
                    return Reply(_downloadStep == 60 ? CommandTypesAmt8000.CMD_ACK : CommandTypesAmt8000.CMD_NACK);
            }
        }

        private void Install()
        {
            FirmwareVersion = string.Join(".", Version(AvailableFirmwareVersion));
            Events.Add("firmware " + FirmwareVersion);
        }

        private async Task ServeUpdate(NetworkStream stream)
        {
            while (true)
            {
                var frame = await ReadFrame(stream);
                if (frame == null)
                {
                    return;
                }
                byte[] answer;
                lock (_lock)
                {
                    var asked = frame.Length > 14 && ((frame[6] << 8) | frame[7]) == (int)CommandTypesAmt8000.CMD_FW_UPDATE_GET_STATUS;
                    var known = asked && frame.Skip(8).Take(6).SequenceEqual(MacBytes()) && _updateStatus >= 0;
                    answer = asked ? Reply(CommandTypesAmt8000.CMD_FW_UPDATE_GET_STATUS, (byte)(known ? _updateStatus : 57)) : Reply(CommandTypesAmt8000.CMD_NACK, 2);
                    if (known && _updateStatus != 100)
                    {
                        _updateStatus = _updateStatus == 240 ? 50 : 100;
                        if (_updateStatus == 100)
                        {
                            Install();
                        }
                    }
                }
                await stream.WriteAsync(answer, 0, answer.Length);
            }
        }

        private async Task ServeHttp(NetworkStream stream)
        {
            var request = new List<byte>();
            while (!Encoding.ASCII.GetString(request.ToArray()).EndsWith("\r\n\r\n"))
            {
                var b = stream.ReadByte();
                if (b < 0)
                {
                    return;
                }
                request.Add((byte)b);
            }
            var path = Encoding.ASCII.GetString(request.ToArray()).Split(' ')[1];
            var found = FirmwareEndpoints().Any(e => new Uri(e).AbsolutePath == path);
            var body = found ? JsonConvert.SerializeObject(new { version = string.Join(".", Version(AvailableFirmwareVersion)), release = FirmwareRelease }) : "";
            var answer = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
                "\r\nContent-Type: application/json\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
            await stream.WriteAsync(answer, 0, answer.Length);
        }

        private IEnumerable<string> FirmwareEndpoints()
        {
            switch (Model)
            {
                case "ANM 24 NET - G2":
                    return new[] { SystemConstants.HTTP_ENDPOINTS.CRONOS_24_NET_G2 };
                case "AMT 2018 E/Smart":
                    return new[] { SystemConstants.HTTP_ENDPOINTS.AMT_2018_E_SMART };
                case "AMT 1000 Smart":
                    return new[] { SystemConstants.HTTP_ENDPOINTS.AMT_1000 };
                case "Comunicador WiFi 4G":
                    return new[] { SystemConstants.HTTP_ENDPOINTS.CRONOS_4G_COMMUNICATOR_PROD, SystemConstants.HTTP_ENDPOINTS.CRONOS_4G_COMMUNICATOR_BETA, SystemConstants.HTTP_ENDPOINTS.CRONOS_4G_COMMUNICATOR_DEV };
                default:
                    return new string[0];
            }
        }
    }
}
