/*
 * Decodes blocks of user passwords into a PasswordWrapper, appending users in answer order; the
 * 8000 reader uses the wrapper's digit count, falling back to 6 when it is not positive, while the
 * 24 NET reader always decodes 4 digits.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// CMD_READ_USUARIO_SENHA answers: [8] the first user index asked, then 3 bytes a user in the
    /// EEPROM family's password coding. User 0 is the master password.
    /// </summary>
    public static partial class InterpreterInformationAmt8000
    {
        public static PasswordWrapper ReadPasswords(byte[] data, int count, PasswordWrapper passwordWrapper)
        {
            return ReadUsersBlock(data, count, passwordWrapper, passwordWrapper.NumberOfDigits > 0 ? passwordWrapper.NumberOfDigits : 6);
        }

        public static PasswordWrapper ReadPasswordsAnm24Net(byte[] data, int count, PasswordWrapper passwordWrapper, Client panel)
        {
            return ReadUsersBlock(data, count, passwordWrapper, 4);
        }

        private static PasswordWrapper ReadUsersBlock(byte[] data, int count, PasswordWrapper passwordWrapper, int numberOfDigits)
        {
            // The wanted size is count * 3 bytes; a short answer is zero-padded and another
            // command returns null.
            byte[] v = PgmPayload(data, CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, count * 3);
            if (v == null)
                return null;
            int first = data[8];
            for (int i = 0; i < count; i++)
                passwordWrapper.UsersPasswords.Add(new User("User " + (first + i)) { Password = InterpreterInformation.DecodePassword(v, 3 * i, numberOfDigits) });
            // Only a block that starts at user 0 sets the master password: first = 0 and count =
            // 10 names "User 0".."User 9" and copies User 0's password.
            if (first == 0)
                passwordWrapper.MasterPassword = passwordWrapper.UsersPasswords[0].Password;
            return passwordWrapper;
        }
    }
}
