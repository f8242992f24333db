/*
 * Reads the 8-byte CLOSING_EVENTS region into flag items and writes them back.
 */
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Closing events reported: 8 bytes of flags.
    /// </summary>
    public class GeneralEventsClosing4010DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper();
            byte[] value = await PanelSettings.Read(RegionToRead.CLOSING_EVENTS, 8);
            if (value != null)
            {
                // SaveData rebuilds the same key range, from CLOSINGEVENTS_ACTIVATIONBYUSER to
                // CLOSINGEVENTS_SMARTSUPERVISIONRESTORE, so each key keeps the same bit in both
                // directions. On a null read, EventsClosing stays unset.
                wrapper.EventsClosing = InterpreterInformation.ReadFlags(value, 0, InterpreterInformation.KeysFrom(ItemKeys.CLOSINGEVENTS_ACTIVATIONBYUSER, ItemKeys.CLOSINGEVENTS_SMARTSUPERVISIONRESTORE));
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            // There is no try/catch, so a wrong data type throws to the caller.
            return await PanelSettings.Write(RegionToRead.CLOSING_EVENTS, WriteInformationBuilder.WriteFlags(((GeneralWrapper)data).EventsClosing, InterpreterInformation.KeysFrom(ItemKeys.CLOSINGEVENTS_ACTIVATIONBYUSER, ItemKeys.CLOSINGEVENTS_SMARTSUPERVISIONRESTORE)));
        }
    }
}
