/*
 * Reads and writes the 8000-family RF channel as a single byte exposed as a numeric item.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The RF channel of the wireless devices, one byte.
    /// </summary>
    public class GeneralDevicesRfChannel8000DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper();
            byte[] value = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_CANAL_RF, 0, 1);
            if (value != null)
            {
                // The byte becomes its decimal text; for example, 0x0C gives "12". On a null read,
                // RfChannel stays unset.
                wrapper.RfChannel = new Item(ItemKeys.RF_CHANNEL, value[0].ToString(), ItemType.Number);
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            try
            {
                // Convert.ToByte parses the text back. "256" overflows and a missing RfChannel
                // throws, and both end in false.
                return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CANAL_RF, 0, new[] { Convert.ToByte(((GeneralWrapper)data).RfChannel.Value) });
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
