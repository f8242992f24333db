/*
 * Reduces a byte array to a single checksum byte through one Calculate method.
 */
namespace Amt2k.Protocol.DotnetStandard
{
    public interface IChecksum
    {
        byte Calculate(byte[] data);
    }
}
