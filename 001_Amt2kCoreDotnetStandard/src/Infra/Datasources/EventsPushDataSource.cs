/*
 * Reads and writes the panel's push-event flags. ReadData fetches 5 bytes with selector 0 and
 * turns their bits into items, and SaveData packs the items back into bytes for the matching write
 * command.
 */
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Events pushed as notifications: 5 bytes of flags, one per EVENTOS_PUSH_ key.
    /// </summary>
    public class EventsPushDataSource : IDataSource
    {
        /// <summary>
        /// Built once and shared by read and save, so each key maps to the same bit position in
        /// both directions.
        /// </summary>
        private static readonly ItemKeys[] KEYS = InterpreterInformation.KeysFrom(ItemKeys.EVENTOS_PUSH_EVENTO_ARME_DESARME_USUARIO, ItemKeys.EVENTOS_PUSH_ETHERNET_KEEP_ALIVE_FAIL_EVENT);

        public async Task<object> ReadData()
        {
            var wrapper = new EventPushWrapper();
            byte[] value = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_EVENTOS_PUSH, 0, 5);
            if (value != null)
            {
                wrapper.Items = InterpreterInformation.ReadFlags(value, 0, KEYS);
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_EVENTOS_PUSH, 0, WriteInformationBuilder.WriteFlags(((EventPushWrapper)data).Items, KEYS));
        }
    }
}
