/*
 * Reads the one-byte smart supervision time into a numeric item of the Timing list and writes it
 * back.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The smart supervision time, the SMART_SUPERVISION_TIME byte, kept as a Timing item.
    /// </summary>
    public class GeneralSmartSupervisionTimeDataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper { Timing = new Timing() };
            byte[] value = await PanelSettings.Read(RegionToRead.SMART_SUPERVISION_TIME, 1);
            if (value != null)
            {
                // On a null read, the wrapper is returned with Timing as built and no time item
                // added.
                wrapper.Timing.Items.Add(new Item(ItemKeys.SMART_SUPERVISION_TIME, value[0].ToString(), ItemType.Number));
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            try
            {
                // Find returns null when no item has this key. The resulting
                // NullReferenceException, like an out-of-range value such as "300", makes the save
                // return false.
                Item time = ((GeneralWrapper)data).Timing.Items.Find(e => e.Key == ItemKeys.SMART_SUPERVISION_TIME);
                return await PanelSettings.Write(RegionToRead.SMART_SUPERVISION_TIME, new[] { Convert.ToByte(time.Value) });
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
