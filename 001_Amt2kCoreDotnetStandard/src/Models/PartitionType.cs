/*
 * Partitions A to D, mapped to the consecutive values 0x00 to 0x03.
 */
namespace Amt2k.Core.DotnetStandard.Models
{
    public enum PartitionType
    {
        A = 0x00,
        B = 0x01,
        C = 0x02,
        D = 0x03,
    }
}
