using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Readers of the event log and event codes.
    /// </summary>
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// Answer: [8..] count records of 8 bytes (InterpreterInformation.ReadEvent), one per
        /// requested index. Null when the answer is not one, which ends the caller's walk.
        /// </summary>
        public static EventsWrapper ReadEventBuffer(byte[] data, EventsWrapper wrapper, int count, Client client)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS) || data.Length < 9 + count * 8)
            {
                return null;
            }
            for (int i = 0; i < count; i++)
            {
                var e = InterpreterInformation.ReadEvent(data, 8 + i * 8);
                if (e != null)
                {
                    wrapper.Events.Add(e);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// Answer: [8] FF echo, then one code each as two bytes BE (0x0401 is "401"): 16 codes,
        /// or 8 for "AMT 8000 PRO" / "AMT 8000 LITE".
        /// </summary>
        public static EventCodesWrapper ReadSystemArmAmt8000(byte[] data, EventCodesWrapper wrapper, Client client)
        {
            ItemKeys[] keys = EventCodeKeys(client.Model);
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_C_ID_ARMAR_ALARME) || data.Length < 10 + 2 * keys.Length)
            {
                return wrapper;
            }
            for (int i = 0; i < keys.Length; i++)
            {
                wrapper.Items.Add(new Item(keys[i], (data[9 + 2 * i] << 8 | data[10 + 2 * i]).ToString("X3"), ItemType.Hexadecimal));
            }
            return wrapper;
        }

        public static ItemKeys[] EventCodeKeys(string model)
        {
            return model == "AMT 8000 PRO" || model == "AMT 8000 LITE"
                ? InterpreterInformation.KeysFrom(ItemKeys.EVENTCODES_USERACTIVATION8000PROLITE, ItemKeys.EVENTCODES_SYSTEMRESTORATION8000PROLITE)
                : InterpreterInformation.KeysFrom(ItemKeys.EVENTCODES_USERACTIVATION8000, ItemKeys.EVENTCODES_SYSTEMRESTORATION8000);
        }
    }
}
