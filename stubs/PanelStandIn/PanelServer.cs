// Stand-in for an alarm panel (a device), with the IP receiver and cloud servers in front of it; it is not the product.
// Codes and layouts are the core's own: CommandTypesAmt8000 (8-byte header, answer at [6..7]) and CommandTypes
// (EEPROM frame [LenHi][LenLo][0xE9][cmd][params][CS], answer cmd|0x80 at [3]); model bytes from InterpreterInformationAmt8000.MODELS.
// Login: CMD_CONNECT 0xF0F0 {mode, password digits ('0' as 0x0A)} -> echo, [8] model byte, [9..11] version; wrong password -> NACK, [8]=1.
// Relays: first frame CMD_CONNECT_RELAY_ACCOUNT {account ASCII} (receiver) or CMD_CONNECT_RELAY_MAC {6 bytes} (cloud) -> ACK, then relayed.
// Settings: a write (read code | 0x0100, payload {selector, value...}) is kept and read back as echo, [8] selector, value from [9].
// AMT 8000 PRO/LITE cameras: CMD_READ_CAMERA_* 0x3090-0x3097 {FF} -> the four cameras' records from [9], writes | 0x0100 (PanelServer.Cameras.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Protocol.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        private readonly List<TcpListener> _listeners = new List<TcpListener>();
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly object _lock = new object();
        private readonly Checksum _checksum = new Checksum();
        private readonly int _port;

        public PanelServer(string model = "AMT 8000", int port = 9010, string password = "1234", string account = "1234",
            string mac = "A1B2C3D4E5F6", string firmwareVersion = "1.0.0")
        {
            ModelByte = InterpreterInformationAmt8000.MODELS.First(m => m.Value.Item1 == model).Key;
            var sizes = InterpreterInformationAmt8000.MODELS[ModelByte];
            Model = model;
            IsAmt8000Family = sizes.Item5;
            _port = port;
            Password = password;
            Account = account;
            Mac = mac;
            FirmwareVersion = firmwareVersion;
            Partitions = new bool[16];
            Stay = new bool[16];
            Pgms = new bool[Math.Max(sizes.Item3, 19)];
            ZonesOpen = new bool[64];
            ZonesBypassed = new bool[64];
            ZonesTriggered = new bool[64];
            WiredAddresses = new byte[] { 192, 168, 1, 50, 255, 255, 255, 0, 192, 168, 1, 1, 8, 8, 8, 8, 8, 8, 4, 4 };
        }

        public string Model { get; }
        public byte ModelByte { get; }
        public bool IsAmt8000Family { get; }
        public string Password { get; set; }
        public string Account { get; set; }
        public string Mac { get; set; }
        public string FirmwareVersion { get; set; }
        /// <summary>Version and image the cloud firmware server offers.</summary>
        public string AvailableFirmwareVersion { get; set; } = "2.0";
        /// <summary>
        /// The cloud firmware server here offers a generated 1000-byte pattern (byte i is i * 7,
        /// wrapping at 256) as its image, not a real device firmware image.
        /// </summary>
        public byte[] AvailableFirmware { get; set; } = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
        public byte[] Memory { get; } = new byte[0x10000];
        /// <summary>EEPROM addresses whose writes the panel refuses: the answer carries no address.</summary>
        public HashSet<int> RefusedWrites { get; } = new HashSet<int>();
        public bool[] Partitions { get; }
        public bool[] Stay { get; }
        public bool[] Pgms { get; }
        public bool[] ZonesOpen { get; }
        public bool[] ZonesBypassed { get; }
        public bool[] ZonesTriggered { get; }
        public bool SirenOn { get; set; }
        public List<string> Events { get; } = new List<string>();
        /// <summary>Values kept by 8000-family writes, keyed by read code &lt;&lt; 8 | selector.</summary>
        public Dictionary<int, byte[]> Settings { get; } = new Dictionary<int, byte[]>();
        /// <summary>Firmware received in boot mode, once every fragment has arrived.</summary>
        public byte[] UploadedFirmware { get; private set; }
        private readonly SortedDictionary<int, byte[]> _fragments = new SortedDictionary<int, byte[]>();

        public int Port { get; private set; }
        public int ReceiverPort { get; private set; }
        public int CloudPort { get; private set; }
        public int BootPort { get; private set; }

        /// <summary>Port 0 picks a free port; the Port properties give the one bound.</summary>
        public void Start(int receiverPort = -1, int cloudPort = -1, int bootPort = -1)
        {
            Port = Listen(_port, stream => Serve(stream, false, false));
            if (receiverPort >= 0)
            {
                ReceiverPort = Listen(receiverPort, stream => Serve(stream, true, false));
            }
            if (cloudPort >= 0)
            {
                CloudPort = Listen(cloudPort, stream => Serve(stream, true, true));
            }
            if (bootPort >= 0)
            {
                BootPort = Listen(bootPort, stream => Serve(stream, false, false));
            }
        }

        public void Stop()
        {
            foreach (var listener in _listeners)
            {
                listener.Stop();
            }
            _listeners.Clear();
            lock (_clients)
            {
                _clients.ForEach(c => c.Dispose());
                _clients.Clear();
            }
        }

        private int Listen(int port, Func<NetworkStream, Task> serve)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            _listeners.Add(listener);
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = await listener.AcceptTcpClientAsync();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    lock (_clients)
                    {
                        _clients.Add(client);
                    }
                    _ = Task.Run(async () =>
                    {
                        using (client)
                        {
                            try
                            {
                                await serve(client.GetStream());
                            }
                            catch (Exception)
                            {
                            }
                        }
                    });
                }
            });
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private async Task Serve(NetworkStream stream, bool relay, bool cloud)
        {
            var session = new Session { Relayed = !relay };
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
                    answer = cloud && frame[0] != 0 ? AnswerFirmwareServer(frame) : Answer(frame, session);
                }
                await stream.WriteAsync(answer, 0, answer.Length);
            }
        }

        private static async Task<byte[]> ReadFrame(NetworkStream stream)
        {
            var head = await ReadExactly(stream, 2);
            if (head == null)
            {
                return null;
            }
            if (head[0] == 'r')
            {
                return head.Concat(await ReadExactly(stream, 5) ?? new byte[0]).ToArray();
            }
            int rest;
            if (head[0] == 0 && head[1] == 0)
            {
                var ids = await ReadExactly(stream, 4);
                head = head.Concat(ids).ToArray();
                rest = ((ids[2] << 8) | ids[3]) + 1;
            }
            else if ((head[0] == 1 && (head[1] == 0xC2 || head[1] == 0xC4)) || ((head[0] == 3 || head[0] == 4) && (head[1] == 0xF8 || head[1] == 0xF9)))
            {
                rest = head[0];
            }
            else
            {
                rest = ((head[0] << 8) | head[1]) + 1;
            }
            var body = await ReadExactly(stream, rest);
            return body == null ? null : head.Concat(body).ToArray();
        }

        private static async Task<byte[]> ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                var n = await stream.ReadAsync(buffer, read, count - read);
                if (n == 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }

        /// <summary>The one reply to one request frame.</summary>
        public byte[] Answer(byte[] frame, Session session)
        {
            if (frame[0] == 'r')
            {
                return Encoding.ASCII.GetBytes("OK");
            }
            if (frame[0] == 0 && frame[1] == 0)
            {
                return Answer8000(frame, session);
            }
            if (frame[0] == 1 && frame[1] == 0xC4)
            {
                return Short(0xC4, MacBytes());
            }
            if (frame[0] == 1 && frame[1] == 0xC2)
            {
                return Short(0xC2, Encoding.ASCII.GetBytes(Model.ToUpper()));
            }
            return session.Authorised && !CameraEeprom(frame) ? AnswerEeprom(frame) : Reply(CommandTypesAmt8000.CMD_NACK, 2);
        }

        private byte[] Answer8000(byte[] frame, Session session)
        {
            var cmd = (CommandTypesAmt8000)((frame[6] << 8) | frame[7]);
            var data = frame.Skip(8).Take(frame.Length - 9).ToArray();
            if (!session.Relayed)
            {
                var known = cmd == CommandTypesAmt8000.CMD_CONNECT_RELAY_ACCOUNT ? Encoding.ASCII.GetString(data) == Account
                    : cmd == CommandTypesAmt8000.CMD_CONNECT_RELAY_MAC && data.SequenceEqual(MacBytes());
                session.Relayed = known;
                return Reply(known ? CommandTypesAmt8000.CMD_ACK : CommandTypesAmt8000.CMD_NACK, 3);
            }
            if (cmd == CommandTypesAmt8000.CMD_CONNECT)
            {
                var digits = string.Concat(data.Skip(1).Select(d => d == 0x0A ? "0" : d.ToString("X")));
                session.Authorised = digits == Password;
                Events.Add(session.Authorised ? "login" : "login refused");
                return session.Authorised ? Reply(cmd, new[] { ModelByte }.Concat(Version(FirmwareVersion)).ToArray()) : Reply(CommandTypesAmt8000.CMD_NACK, 1);
            }
            if (cmd == CommandTypesAmt8000.CMD_SEND_BIN_FILE)
            {
                return ReceiveFragment(data);
            }
            if (ProductAp && AnswerProductAp(cmd, data, session) is byte[] ap)
            {
                return ap;
            }
            if (!session.Authorised)
            {
                return Reply(CommandTypesAmt8000.CMD_NACK, 2);
            }
            if (IsFirmwareCommand(cmd))
            {
                return AnswerFirmware(cmd);
            }
            switch (cmd)
            {
                case CommandTypesAmt8000.CMD_KEEP_ALIVE:
                case CommandTypesAmt8000.CMD_START_BOOTLOADER:
                    return Reply(CommandTypesAmt8000.CMD_ACK);
                case CommandTypesAmt8000.CMD_INFO_CENTRAL_ALARME:
                    return Reply(cmd, new[] { ModelByte }.Concat(Version(FirmwareVersion)).ToArray());
                case CommandTypesAmt8000.CMD_READ_ENDERECO_MAC:
                    return Reply(cmd, new byte[] { data.FirstOrDefault() }.Concat(MacBytes()).ToArray());
                case CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS_PONTEIRO_ESCRITA:
                case CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS when data.Length == 32 || ProductAp:
                    return AnswerEvents(cmd, data);
                case CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000:
                case CommandTypesAmt8000.CMD_READ_NIVEL_DE_SINAL_GPRS:
                case CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000_G2:
                case CommandTypesAmt8000.CMD_ARME_DESARME_PARTICAO:
                case CommandTypesAmt8000.CMD_LIGA_DESLIGA_PGM:
                case CommandTypesAmt8000.CMD_ANULA_ZONAS:
                case CommandTypesAmt8000.CMD_LIMPA_DISPAROS:
                case CommandTypesAmt8000.CMD_DESLIGA_SIRENE:
                    return AnswerOnline8000(cmd, data);
                case CommandTypesAmt8000.CMD_READ_WIFI_INICIA_SCAN_REDES_DISPONIVEIS: return AnswerWifiScan(cmd, data);
                case CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS: return AnswerWifiScan(cmd, data);
                case CommandTypesAmt8000.CMD_READ_MEMORY_:
                    return Reply(cmd, data.Concat(Memory.Skip(Word(data, 0)).Take(Word(data, 2))).ToArray());
                case CommandTypesAmt8000.CMD_WRITE_MEMORY_:
                    Array.Copy(data, 4, Memory, Word(data, 0), Math.Min(Word(data, 2), data.Length - 4));
                    return Reply(CommandTypesAmt8000.CMD_ACK);
            }
            if (CamerasByCommand(cmd))
            {
                return AnswerCameras(cmd, data);
            }
            var name = cmd.ToString();
            if (name.StartsWith("CMD_WRITE_"))
            {
                Settings[((int)cmd & ~0x0100) << 8 | data.FirstOrDefault()] = data.Skip(1).ToArray();
                Events.Add("write " + name);
                return Reply(CommandTypesAmt8000.CMD_ACK);
            }
            var selector = data.FirstOrDefault();
            Settings.TryGetValue((int)cmd << 8 | selector, out var value);
            var payload = new byte[Math.Max(64, (value?.Length ?? 0) + 1)];
            payload[0] = selector;
            value?.CopyTo(payload, 1);
            return Reply(cmd, payload);
        }

        private byte[] AnswerEeprom(byte[] frame)
        {
            var cmd = (CommandTypes)frame[3];
            var p = frame.Skip(4).Take(frame.Length - 5).ToArray();
            byte[] payload = new byte[0];
            switch (cmd)
            {
                case CommandTypes.CMD_LOCAL_READ_EEPROM:
                    payload = Memory.Skip(Word(p, 0)).Take(Word(p, 2)).ToArray();
                    break;
                case CommandTypes.CMD_LOCAL_WRITE_EEPROM:
                    if (RefusedWrites.Contains(Word(p, 0)))
                        break;
                    Array.Copy(p, 4, Memory, Word(p, 0), Math.Min(Word(p, 2), p.Length - 4));
                    Events.Add("write eeprom " + Word(p, 0).ToString("X4"));
                    payload = p.Take(2).ToArray();
                    break;
                case CommandTypes.CMD_LOCAL_STATUS:
                    payload = OnlineStatus();
                    break;
                case CommandTypes.CMD_LOCAL_REMOTE_ARM:
                    var open = ZonesOpen.Any(z => z);
                    if (!open && p.Length > 0 && p[0] < Partitions.Length)
                    {
                        SetPartition(p[0], true);
                    }
                    payload = new byte[] { (byte)(open ? 0x80 : 0) };
                    break;
                case CommandTypes.CMD_LOCAL_BYPASS:
                    for (int i = 0; i < 64; i++)
                    {
                        Bypass(i, p.Length > i / 8 && (p[i / 8] & (1 << (i % 8))) != 0);
                    }
                    break;
                case CommandTypes.CMD_LOCAL_CLEAN_TRIGGERED_ZONES:
                    Array.Clear(ZonesTriggered, 0, ZonesTriggered.Length);
                    break;
                case CommandTypes.CMD_LOCAL_SET_PGM_4_TO_19:
                    for (int i = 3; i < Pgms.Length; i++)
                    {
                        SetPgm(i, p.Length > (i - 3) / 8 && (p[(i - 3) / 8] & (1 << ((i - 3) % 8))) != 0);
                    }
                    break;
                case CommandTypes.CMD_LOCAL_ADD_WIRELESS_DEVICE:
                case CommandTypes.CMD_LOCAL_DELETE_WIRELESS_DEVICE:
                case CommandTypes.CMD_LOCAL_ZONES_WITH_WIRELESS_SENSOR_2018_E_SMART:
                case CommandTypes.CMD_LOCAL_WIRELESS_SENSORS_STATUS:
                    payload = AnswerWireless(cmd, p);
                    break;
                case CommandTypes.CMD_LOCAL_SET_DATE_TIME:
                    SetClock(p);
                    break;
                case CommandTypes.CMD_LOCAL_REMOTE_DISARM:
                case CommandTypes.CMD_LOCAL_RESET:
                    payload = AnswerOnlineLocal(cmd, p);
                    break;
                case CommandTypes.CMD_LOCAL_MENU_FUNCTIONS:
                    if (p.Length > 0 && p[0] == 0x40)
                    {
                        SilenceSiren();
                    }
                    else if (p.Length > 0 && p[0] >= 0x51 && p[0] <= 0x53)
                    {
                        SetPgm(p[0] - 0x51, !Pgms[p[0] - 0x51]);
                    }
                    break;
            }
            var answer = new byte[payload.Length + 5];
            answer[0] = (byte)((payload.Length + 2) >> 8);
            answer[1] = (byte)(payload.Length + 2);
            answer[2] = (byte)CommandTypes.CMD_IP_COMMUNICATION;
            answer[3] = (byte)((byte)cmd | 0x80);
            payload.CopyTo(answer, 4);
            return WithChecksum(answer);
        }

        /// <summary>Cloud firmware server: F8 latest version, F9 00 image size (LE), F9 01 image.</summary>
        private byte[] AnswerFirmwareServer(byte[] frame)
        {
            if (frame[1] == 0xF8)
            {
                var v = AvailableFirmwareVersion.Split('.').Select(byte.Parse).ToArray();
                return Short(0xF8, new byte[] { 4, 1, v[0], v[1], 0 });
            }
            if (frame[4] == 0)
            {
                return Short(0xF9, new byte[] { 5, 1 }.Concat(BitConverter.GetBytes(AvailableFirmware.Length)).ToArray());
            }
            return WithChecksum(new byte[] { 0xF9 }.Concat(AvailableFirmware).Concat(new byte[1]).ToArray());
        }

        private byte[] ReceiveFragment(byte[] data)
        {
            int index = Word(data, 0), total = Word(data, 2);
            var fragment = data.Skip(4).Take(data.Length - 5).ToArray();
            if (_checksum.Calculate(fragment) != data[data.Length - 1])
            {
                return Reply(CommandTypesAmt8000.CMD_NACK, 4);
            }
            _fragments[index] = fragment;
            if (_fragments.Count == total)
            {
                UploadedFirmware = _fragments.Values.SelectMany(f => f).ToArray();
                FirmwareVersion = AvailableFirmwareVersion + ".0";
                _fragments.Clear();
                Events.Add("firmware " + FirmwareVersion);
            }
            return Reply(CommandTypesAmt8000.CMD_ACK);
        }

        private byte[] Reply(CommandTypesAmt8000 cmd, params byte[] payload)
        {
            var answer = new PacketFence(cmd, payload).FullPacket;
            answer[0] = 0x8F;
            answer[1] = 0xFF;
            answer[2] = 0x00;
            answer[3] = 0x00;
            return answer;
        }

        private byte[] Short(byte cmd, byte[] data)
        {
            return WithChecksum(new[] { (byte)(data.Length + 1), cmd }.Concat(data).Concat(new byte[1]).ToArray());
        }

        private byte[] WithChecksum(byte[] frame)
        {
            frame[frame.Length - 1] = _checksum.Calculate(frame.Take(frame.Length - 1).ToArray());
            return frame;
        }

        private byte[] MacBytes()
        {
            return Enumerable.Range(0, 6).Select(i => Convert.ToByte(Mac.Substring(i * 2, 2), 16)).ToArray();
        }

        private static byte[] Version(string version)
        {
            return Padded(version.Split('.').Select(byte.Parse), 3).ToArray();
        }

        private static int Word(byte[] data, int at)
        {
            return data.Length > at + 1 ? (data[at] << 8) | data[at + 1] : 0;
        }

        public class Session
        {
            public bool Relayed { get; set; }
            public bool Authorised { get; set; }
        }
    }
}
