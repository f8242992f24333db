/*
 * Loads the keypad partitions and the personal message from two EEPROM regions and saves them
 * back, partitions first.
 */
using System.Threading.Tasks;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Keypads: KEYPAD_PARTITION (4 keypads) and the personal message, PERSONAL_MESSAGE_1 and _2
    /// as one 32-byte text.
    /// </summary>
    public class GeneralDevicesKeypads2018DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            byte[] partitions = await PanelSettings.Read(RegionToRead.KEYPAD_PARTITION, 4);
            byte[] message = await PanelSettings.Read(RegionToRead.PERSONAL_MESSAGE_1, 32);
            // If either read yields null, an empty KeypadsWrapper comes back, even when the other
            // read worked.
            return partitions == null || message == null ? new KeypadsWrapper() : InterpreterInformation.ReadKeypads(partitions, message);
        }

        public async Task<bool> SaveData(object data)
        {
            var keypads = (KeypadsWrapper)data;
            // && stops after a failed partition write, so the message is then not sent. There is
            // no try/catch, so a wrong data type throws.
            return await PanelSettings.Write(RegionToRead.KEYPAD_PARTITION, WriteInformationBuilder.WriteKeypadPartitions(keypads))
                && await PanelSettings.Write(RegionToRead.PERSONAL_MESSAGE_1, WriteInformationBuilder.WriteKeypadMessage(keypads, 32));
        }
    }
}
