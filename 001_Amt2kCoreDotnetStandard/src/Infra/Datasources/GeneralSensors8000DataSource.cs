/*
 * Reads and writes the 8000-family sensor mode as one byte exposed as a radio-button item.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The wired-sensor mode, one byte.
    /// </summary>
    public class GeneralSensors8000DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper();
            byte[] value = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_MODO_SENSORES, 0, 1);
            if (value != null)
            {
                // The byte is kept as its decimal text; for example, 2 gives "2". On a null read,
                // SensorsConnection stays unset.
                wrapper.SensorsConnection = new Item(ItemKeys.SENSORS_MODE, value[0].ToString(), ItemType.RadioButton);
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            try
            {
                // WriteSensorsMode turns the item into the bytes sent. Any exception, including a
                // cast failure, gives false.
                return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_MODO_SENSORES, 0, WriteInformationBuilder.WriteSensorsMode(((GeneralWrapper)data).SensorsConnection));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
