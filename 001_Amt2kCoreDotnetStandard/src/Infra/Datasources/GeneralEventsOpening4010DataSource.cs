/*
 * Reads the 8-byte OPENING_EVENTS region into flag items and writes them back.
 */
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Opening events reported: 8 bytes of flags.
    /// </summary>
    public class GeneralEventsOpening4010DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper();
            byte[] value = await PanelSettings.Read(RegionToRead.OPENING_EVENTS, 8);
            if (value != null)
            {
                // SaveData rebuilds the same key range, from OPENINGEVENTS_DEACTIVATIONBYUSER to
                // OPENINGEVENTS_FALHA_KEEP_ALIVE_ETH, so each key keeps the same bit in both
                // directions. On a null read, EventsOpening stays unset.
                wrapper.EventsOpening = InterpreterInformation.ReadFlags(value, 0, InterpreterInformation.KeysFrom(ItemKeys.OPENINGEVENTS_DEACTIVATIONBYUSER, ItemKeys.OPENINGEVENTS_FALHA_KEEP_ALIVE_ETH));
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            // There is no try/catch, so a wrong data type throws to the caller.
            return await PanelSettings.Write(RegionToRead.OPENING_EVENTS, WriteInformationBuilder.WriteFlags(((GeneralWrapper)data).EventsOpening, InterpreterInformation.KeysFrom(ItemKeys.OPENINGEVENTS_DEACTIVATIONBYUSER, ItemKeys.OPENINGEVENTS_FALHA_KEEP_ALIVE_ETH)));
        }
    }
}
