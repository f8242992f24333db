/*
 * Holds the passwords a panel stores: the user list, the system passwords, the PGM passwords and
 * the digit count. Both lists start empty, and the string fields stay null until a source fills
 * them; PasswordViewModel shows only the non-null ones.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public class PasswordWrapper
    {
        public List<User> UsersPasswords { get; set; }
        public int NumberOfDigits { get; set; }
        public string MasterPassword { get; set; }
        public string Installer { get; set; }
        public string Coercion { get; set; }
        public string RemoteConfiguration { get; set; }
        public List<Item> PgmsPasswords { get; set; } = new List<Item>();

        public PasswordWrapper()
        {
            UsersPasswords = new List<User>();
        }
    }
}
