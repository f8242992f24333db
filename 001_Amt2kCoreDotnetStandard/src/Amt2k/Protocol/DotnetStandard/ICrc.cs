/*
 * Computes a 16-bit CRC over bytes, either as a ushort or as a byte array.
 */
namespace Amt2k.Protocol.DotnetStandard
{
    public interface ICrc
    {
        ushort ComputeChecksum(params byte[] buffer);

        byte[] ComputeChecksumBytes(params byte[] buffer);
    }
}
