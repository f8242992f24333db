/*
 * Handles 8000-family keypads through one command pair with two selectors: selector 0 carries 16
 * partition bytes and selector 1 the 32-byte message.
 */
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Keypads: selector 0 gives the partition of each of the 16 keypads, selector 1 the
    /// 32-character message.
    /// </summary>
    public class GeneralDevicesKeypads8000DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            byte[] partitions = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_TECLADOS, 0, 16);
            byte[] message = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_TECLADOS, 1, 32);
            // If either read returns null, an empty KeypadsWrapper comes back rather than a
            // half-filled one.
            return partitions == null || message == null ? new KeypadsWrapper() : InterpreterInformation.ReadKeypads(partitions, message);
        }

        public async Task<bool> SaveData(object data)
        {
            try
            {
                var keypads = (KeypadsWrapper)data;
                // The message is written only after the partition write succeeds. Any exception,
                // such as a cast failure, becomes false.
                return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_TECLADOS, 0, WriteInformationBuilder.WriteKeypadPartitions(keypads))
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_TECLADOS, 1, WriteInformationBuilder.WriteKeypadMessage(keypads, 32));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
