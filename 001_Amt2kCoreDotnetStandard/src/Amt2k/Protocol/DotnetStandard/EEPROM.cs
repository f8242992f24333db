/*
 * Turns an EEPROM address and length into request packets and checks the answer to a write. Reads
 * go through BuildPacket, and writes lay out the same five-byte header followed by the data. In
 * both, the header keeps only the low 16 bits of the address and of the length.
 */
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// Builds EEPROM reads and writes: CMD_IP_COMMUNICATION frames with the inner command, AddrHi AddrLo
    /// LenHi LenLo and, for writes, the data. A write answer echoes the address at [4..5].
    /// </summary>
    public class EEPROM
    {
        public Packet ReadEEPROM(RegionToRead regionToRead, int length = 1)
        {
            return BuildPacket(CommandTypes.CMD_LOCAL_READ_EEPROM, (uint)regionToRead, length);
        }

        public Packet WriteEEPROM(RegionToRead regionToRead, int length, byte[] buffer)
        {
            return WriteEEPROM((int)regionToRead, length, buffer);
        }

        public Packet WriteEEPROM(int address, int length, byte[] buffer)
        {
            // Five header bytes plus room for length data bytes; if buffer is shorter, the copy
            // stops at its end and the rest stay zero. Example: address 0x1234 with length 3 gives
            // 12 34 00 03, then three data bytes.
            var data = new byte[5 + length];
            data[0] = (byte)CommandTypes.CMD_LOCAL_WRITE_EEPROM;
            data[1] = (byte)(address >> 8);
            data[2] = (byte)address;
            data[3] = (byte)(length >> 8);
            data[4] = (byte)length;
            System.Array.Copy(buffer, 0, data, 5, System.Math.Min(length, buffer.Length));
            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public Packet BuildPacket(CommandTypes commandTypes, uint address, int byteToRead)
        {
            var data = new byte[] { (byte)commandTypes, (byte)(address >> 8), (byte)address, (byte)(byteToRead >> 8), (byte)byteToRead };
            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public bool CheckWriteAnswer(byte[] answer, RegionToRead regionToRead)
        {
            // The length check comes first so that index 5 exists; a null or short answer gives
            // false instead of throwing.
            return answer != null && answer.Length > 5
                && answer[3] == (byte)CommandTypes.CMD_LOCAL_WRITE_EEPROM_ANSWER
                && answer[4] == (byte)((ushort)regionToRead >> 8) && answer[5] == (byte)regionToRead;
        }
    }
}
