/*
 * Maps the 16 siren partition bytes of the 8000 family to numbered items and writes them back.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The partition of each of the 16 sirens, one byte each.
    /// </summary>
    public class GeneralDevicesSirensDataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new SirensWrapper();
            byte[] value = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_SIRENES, 0, 16);
            if (value != null)
            {
                // Ids are 1-based: the byte at index 0 becomes the item with Id "1".
                wrapper.Items = value.Select((p, i) => new Item(ItemKeys.SIREN_PARTITION, p.ToString(), ItemType.Number) { Id = (i + 1).ToString() }).ToList();
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            try
            {
                // Bytes are written in list order, not by Id, so the list order must follow the
                // panel's siren order. A value above 255 overflows and returns false.
                return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_SIRENES, 0, ((SirensWrapper)data).Items.Select(e => Convert.ToByte(e.Value)).ToArray());
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
