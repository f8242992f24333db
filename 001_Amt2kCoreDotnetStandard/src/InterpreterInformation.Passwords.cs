using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Password regions of the EEPROM family: 3 bytes a password, one digit a nibble from the high
    /// one, '0' as 0xA, unused nibbles 0 (chosen here, as the login frame codes digits).
    /// </summary>
    public static partial class InterpreterInformation
    {
        /// <summary>
        /// image: data of MASTER_PASSWORD onwards from [4]: master at 0, users from 3 up to the duress
        /// password at 0xB7, installer at 0xBA, remote (6 digits) at 0xBD.
        /// </summary>
        public static PasswordWrapper ReadPasswordsWrapper(byte[] image, int numberOfUsers, int numberOfDigits, PasswordWrapper passwords)
        {
            if (!VerifyExpectedPacket(image, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || image.Length < 4 + 0xC0)
                return null;
            passwords.MasterPassword = DecodePassword(image, 4, numberOfDigits);
            for (int i = 0; i < numberOfUsers && 3 + 3 * i < 0xB7; i++)
                passwords.UsersPasswords.Add(new User("User " + (i + 1)) { Password = DecodePassword(image, 7 + 3 * i, numberOfDigits) });
            passwords.Coercion = DecodePassword(image, 4 + 0xB7, numberOfDigits);
            passwords.Installer = DecodePassword(image, 4 + 0xBA, numberOfDigits);
            passwords.RemoteConfiguration = DecodePassword(image, 4 + 0xBD, 6);
            return passwords;
        }

        public static List<string> ReadPasswords(byte[] data, int count, int numberOfDigits)
        {
            byte[] v = PgmEeprom(data, count * 3);
            if (v == null)
                return null;
            var passwords = new List<string>();
            for (int i = 0; i < count; i++)
                passwords.Add(DecodePassword(v, 3 * i, numberOfDigits));
            return passwords;
        }

        internal static string DecodePassword(byte[] data, int at, int numberOfDigits)
        {
            string password = "";
            for (int n = 0; n < numberOfDigits && at + n / 2 < data.Length; n++)
            {
                int digit = n % 2 == 0 ? data[at + n / 2] >> 4 : data[at + n / 2] & 0x0F;
                if (digit == 0 || digit > 0x0A)
                    break;
                password += digit == 0x0A ? "0" : digit.ToString();
            }
            return password;
        }
    }
}
