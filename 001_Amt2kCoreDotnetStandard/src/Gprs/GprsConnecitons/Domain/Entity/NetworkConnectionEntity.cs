/*
 * Holds the single Only2g flag, stored in bit 0x40 of the panel's GPRS flags byte.
 */
namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity
{
    class NetworkConnectionEntity
    {
        public bool Only2g;
    }
}
