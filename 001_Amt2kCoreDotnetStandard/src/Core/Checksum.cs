/*
 * Computes a one-byte checksum by XOR-ing every byte together and then inverting all bits.
 */
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class Checksum : IChecksum
    {
        public byte Calculate(byte[] data)
        {
            byte checksum = 0x00;
            foreach (var temp in data)
            {
                checksum ^= temp;
            }

            // XOR with 0xFF flips every bit. For example, {0x01, 0x02} gives 0x03 and then 0xFC,
            // and empty data gives 0xFF.
            checksum ^= 0xFF;

            return checksum;
        }
    }
}
