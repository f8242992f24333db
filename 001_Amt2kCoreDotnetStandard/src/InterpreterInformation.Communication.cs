using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformation
    {
        // Reporting telephones in panel order, 10 bytes each (20 digits, as ReadDigits reads them) (chosen layout).
        public static readonly ItemKeys[] TELEPHONES = { ItemKeys.PHONE_MONITORING1, ItemKeys.PHONE_MONITORING2, ItemKeys.PHONE_COMPUTER,
            ItemKeys.PHONE_PERSONAL1, ItemKeys.PHONE_PERSONAL2, ItemKeys.PHONE_PERSONAL3, ItemKeys.PHONE_PERSONAL4, ItemKeys.PHONE_PERSONAL5 };

        public const int TELEPHONE_BYTES = 10;

        /// <summary>
        /// count telephones from the PHONE_NUMBERS block of an EEPROM answer.
        /// </summary>
        public static CommunicationWrapper ReadTelephones(byte[] answer, int count)
        {
            var wrapper = new CommunicationWrapper();
            if (!VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || answer.Length < 4 + count * TELEPHONE_BYTES)
            {
                return wrapper;
            }
            for (int n = 0; n < count; n++)
            {
                wrapper.Telephones.Add(Named(TELEPHONES[n], ReadDigits(answer, 4 + n * TELEPHONE_BYTES, TELEPHONE_BYTES), ItemType.Text));
            }
            return wrapper;
        }
    }
}
