using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformation
    {
        // GPRS block read from GPRSLINK_INTERVAL (0x0573), offsets in the payload (chosen layout):
        // 81 DNS servers (2 x 4 bytes), 97 GPRS flags (bit 0 connection, 1 send SMS, 2 receive SMS,
        // 6 2G only), 109 SMS numbers (5 x 10 bytes, two digits a byte, '0' as 0xA, 0 ends).
        public const int GPRS_DNS_OFFSET = 81, GPRS_FLAGS_OFFSET = 97, GPRS_SMS_OFFSET = 109, SMS_NUMBERS = 5, SMS_NUMBER_BYTES = 10;

        public static readonly ItemKeys[] GPRS_CONNECTION_FLAGS = { ItemKeys.GPRS_CONNECTION, ItemKeys.GPRS_SENDSMS, ItemKeys.GPRS_RECEIVESMS };

        /// <summary>
        /// The GPRS block; an AMT 4010 Smart from version 50 keeps no SMS numbers here.
        /// </summary>
        public static GprsWrapper ReadGprsWrapper(byte[] answer, string model, int version)
        {
            var wrapper = new GprsWrapper();
            if (!VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || answer.Length < 4 + GPRS_SMS_OFFSET + SMS_NUMBERS * SMS_NUMBER_BYTES)
            {
                return wrapper;
            }
            int dns = 4 + GPRS_DNS_OFFSET;
            wrapper.DnsServer.Add(Named(ItemKeys.GPRS_PRIMARYDNSSERVERADDRESS, ReadIp(answer, dns), ItemType.Text));
            wrapper.DnsServer.Add(Named(ItemKeys.GPRS_SECONDARYDNSSERVERADDRESS, ReadIp(answer, dns + 4), ItemType.Text));
            for (int bit = 0; bit < GPRS_CONNECTION_FLAGS.Length; bit++)
            {
                bool on = (answer[4 + GPRS_FLAGS_OFFSET] & (1 << bit)) != 0;
                wrapper.Connection.Add(Named(GPRS_CONNECTION_FLAGS[bit], on ? "true" : "false", ItemType.Flag));
            }
            if (model != "AMT 4010 Smart" || version < 50)
            {
                for (int n = 0; n < SMS_NUMBERS; n++)
                {
                    var item = Named(ItemKeys.GPRS_PHONENUMBER, ReadDigits(answer, 4 + GPRS_SMS_OFFSET + n * SMS_NUMBER_BYTES, SMS_NUMBER_BYTES), ItemType.Text);
                    item.Id = (n + 1).ToString();
                    wrapper.SmsPhoneNumbers.Add(item);
                }
            }
            return wrapper;
        }

        public static string ReadIp(byte[] data, int at)
        {
            return data[at] + "." + data[at + 1] + "." + data[at + 2] + "." + data[at + 3];
        }

        /// <summary>
        /// Two digits a byte, high nibble first; 0xA is '0', 0 ends the number.
        /// </summary>
        public static string ReadDigits(byte[] data, int at, int length)
        {
            return DecodePassword(data, at, length * 2);
        }

        public static Item Named(ItemKeys key, string value, ItemType type)
        {
            return new Item(key, value, type) { Name = key.GiveMeTheName() };
        }
    }
}
