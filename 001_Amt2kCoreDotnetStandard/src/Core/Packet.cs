using System;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    /// <summary>
    /// A request frame in either dialect. The 8000-family frame is PacketFence's; a remote
    /// (receiver or cloud) frame carries the source id 0x8FFE instead of 0x8FFF.
    /// </summary>
    public class Packet
    {
        private IChecksum _myChecksum = new Checksum();

        public byte[] FullPacket { get; set; }

        /// <summary>
        /// EEPROM-family frame: [LenHi][LenLo][cmd][data][CS], Len = data.Length + 1.
        /// </summary>
        public Packet(CommandTypes cmd, byte[] data)
        {
            var length = data.Length + 1;
            FullPacket = new byte[length + 3];
            FullPacket[0] = (byte)(length >> 8);
            FullPacket[1] = (byte)length;
            FullPacket[2] = (byte)cmd;
            Array.Copy(data, 0, FullPacket, 3, data.Length);
            SetChecksum();
        }

        public Packet(CommandTypesAmt8000 cmd, byte[] data, bool isRemoteConnection = false)
        {
            FullPacket = new PacketFence(cmd, data).FullPacket;
            if (isRemoteConnection)
            {
                FullPacket[3] = 0xFE;
                SetChecksum();
            }
        }

        private void SetChecksum()
        {
            var body = new byte[FullPacket.Length - 1];
            Array.Copy(FullPacket, body, body.Length);
            FullPacket[FullPacket.Length - 1] = _myChecksum.Calculate(body);
        }
    }
}
