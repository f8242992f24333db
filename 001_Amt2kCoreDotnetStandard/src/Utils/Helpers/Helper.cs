using System;

namespace Amt2k.Core.DotnetStandard.Utils.Helpers
{
    public static class Helper
    {
        /// <summary>
        /// The stored password as one digit a byte; Client keeps '0' as 'A', so it is sent as 0x0A.
        /// </summary>
        public static byte[] PasswordDigits(string password)
        {
            var digits = new byte[password.Length];
            for (int i = 0; i < password.Length; i++)
            {
                digits[i] = Convert.ToByte(password[i].ToString(), 16);
            }
            return digits;
        }
    }
}
