using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard
{
    public class PasswordWrapper
    {
        public List<User> UsersPasswords { get; set; }

        public PasswordWrapper()
        {
            UsersPasswords = new List<User>();
        }
    }
}
