/*
 * Reads the 3-byte DEVICES_BUS_AB region into items for the key range XAT1 to XEZ6. It writes the
 * items back as bytes over the same key range, so bit positions match.
 */
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// BUS A/B devices enabled: 3 bytes of flags, XAT1..XEZ6.
    /// </summary>
    public class GeneralDeviceBusAb4010DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper { DeviceBusAB = new DeviceBusAB() };
            byte[] value = await PanelSettings.Read(RegionToRead.DEVICES_BUS_AB, 3);
            if (value != null)
            {
                // On a null read, the wrapper is returned with DeviceBusAB as just constructed.
                wrapper.DeviceBusAB.Items = InterpreterInformation.ReadFlags(value, 0, InterpreterInformation.KeysFrom(ItemKeys.DEVICE_BUS_AB_XAT1, ItemKeys.DEVICE_BUS_AB_XEZ6));
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            // There is no try/catch, so a wrong data type throws to the caller.
            return await PanelSettings.Write(RegionToRead.DEVICES_BUS_AB, WriteInformationBuilder.WriteFlags(((GeneralWrapper)data).DeviceBusAB.Items, InterpreterInformation.KeysFrom(ItemKeys.DEVICE_BUS_AB_XAT1, ItemKeys.DEVICE_BUS_AB_XEZ6)));
        }
    }
}
