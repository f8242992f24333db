/*
 * Decodes the Only2g flag from an EEPROM read reply. The flag is true when bit 0x40 of data[4] is
 * set, so 0x45 gives true and 0x05 gives false.
 */
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.Model;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Utils
{
    class Interpreters
    {
        public static NetworkConnectionEntity ReadNetworkConnection(byte[] data)
        {
            NetworkConnectionModel networkConnectionEnity = new NetworkConnectionModel();

            networkConnectionEnity.Only2g = ((data[4] & 0x40) == 0x40) ? true : false;
            
            return networkConnectionEnity;
        }
    }
}
