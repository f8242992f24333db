/*
 * Builds an outgoing frame from a command and a payload: an eight-byte header, a copy of the
 * payload, then a one-byte checksum over header and payload together. The constructor fills every
 * part and the assembled FullPacket.
 */
using System;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class PacketFence
    {
        private ICrc _myCRC;
        private IChecksum _myChecksum;

        public byte[] Header { get; set; }
        public byte[] Data { get; set; }
        public byte[] CRC { get; set; }
        public byte[] CheckSum { get; set; }
        public byte[] FullPacket { get; set; }

        public PacketFence(CommandTypesAmt8000 cmd, byte[] data)
        {
            _myChecksum = new Checksum();
            Header = new byte[8];
            Header[0] = 0x00;
            Header[1] = 0x00;
            Header[2] = 0x8F;
            Header[3] = 0xff;
            CRC = new byte[2];
            // The length field counts the payload plus two and is stored big-endian in bytes 4 and
            // 5, so a 3-byte payload gives 5, written as 0x00 0x05.
            var temp = data.Length + 2;
            Header[4] = (byte)((temp >> 8) & 0xff);
            Header[5] = (byte)((temp) & 0xff);
            Header[6] = (byte)(((int)cmd >> 8) & 0xff);
            Header[7] = (byte)((int)cmd & 0xff);
            Data = new byte[data.Length];
            Array.Copy(data, 0, Data, 0, data.Length);
            var dataCalculateChecksum = new byte[Header.Length + data.Length];
            Array.Copy(Header, 0, dataCalculateChecksum, 0, Header.Length);
            Array.Copy(data, 0, dataCalculateChecksum, (Header.Length), data.Length);
            CheckSum = new byte[1];
            CheckSum[0] = _myChecksum.Calculate(dataCalculateChecksum);
            // Full length is 8 + payload + 1, for example 12 for a 3-byte payload, with the
            // checksum as the last byte.
            FullPacket = new byte[Header.Length + data.Length + CheckSum.Length];
            Array.Copy(dataCalculateChecksum, 0, FullPacket, 0, dataCalculateChecksum.Length);
            FullPacket[FullPacket.Length - 1] = CheckSum[0];
        }
    }
}
