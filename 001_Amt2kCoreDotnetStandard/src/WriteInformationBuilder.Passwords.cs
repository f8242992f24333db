/*
 * Encodes user passwords as packed digits through WriteDigits, three bytes per password.
 * WriteOnePassword cuts each password to the panel's digit count. WritePasswords fills a flat
 * array. UsersBlock puts the first user index before its passwords for the AMT 8000 and ANM 24 NET
 * writes.
 */
using System;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Password writes in the coding InterpreterInformation.Passwords reads; user blocks are
    /// {first user index, 3 bytes a user}, at most 50 users a block.
    /// </summary>
    public static partial class WriteInformationBuilder
    {
        public static byte[] WriteOnePassword(string password, int numberOfDigits)
        {
            byte[] data = new byte[3];
            // A null password becomes empty, which gives three zero bytes.
            password = password ?? "";
            // Digits beyond numberOfDigits are removed first; three bytes then hold at most six
            // digits.
            WriteDigits(data, 0, data.Length, password.Substring(0, Math.Min(numberOfDigits, password.Length)));
            return data;
        }

        public static byte[] WritePasswords(List<User> users, int count, int numberOfDigits, ItemKeys key)
        {
            byte[] data = new byte[count * 3];
            // Users beyond count are ignored, and users or keys that are missing leave zeros.
            for (int i = 0; i < count && i < users.Count; i++)
                WriteOnePassword(users[i].UserInfo.Find(e => e.Key == key)?.Value, numberOfDigits).CopyTo(data, 3 * i);
            return data;
        }

        public static List<byte[]> WriteUsersDefaultPasswordsAmt8000(PasswordWrapper passwordWrapper, Client panel)
        {
            var blocks = new List<byte[]>();
            // With 98 users, block is 50 and blocks start at 0 and 50; the second still covers 50
            // slots (users 50 to 99), and slots past the list become zero bytes. With 0 users, no
            // block is produced.
            int block = Math.Min(50, panel.NumberUsers);
            for (int first = 0; first < panel.NumberUsers; first += block)
                blocks.Add(UsersBlock(passwordWrapper, first, block, passwordWrapper.NumberOfDigits));
            return blocks;
        }

        public static byte[] WriteUsersPasswordsAnm24Net(PasswordWrapper passwordWrapper, Client panel)
        {
            // One block holding every user at four digits; data[0] is 0.
            return UsersBlock(passwordWrapper, 0, panel.NumberUsers, 4);
        }

        private static byte[] UsersBlock(PasswordWrapper passwordWrapper, int first, int count, int numberOfDigits)
        {
            byte[] data = new byte[1 + count * 3];
            data[0] = (byte)first;
            for (int i = first; i < first + count; i++)
            {
                // Slot 0 falls back to MasterPassword only when UsersPasswords is empty; any other
                // slot past the list writes zeros.
                string password = i < passwordWrapper.UsersPasswords.Count ? passwordWrapper.UsersPasswords[i].Password
                    : i == 0 ? passwordWrapper.MasterPassword : null;
                WriteOnePassword(password, numberOfDigits).CopyTo(data, 1 + 3 * (i - first));
            }
            return data;
        }
    }
}
