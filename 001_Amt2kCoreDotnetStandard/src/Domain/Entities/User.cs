/*
 * Holds a user name, an optional password and a list of items. The list starts empty and Password
 * starts null.
 */
using System.Collections.Generic;
using Amt2k.Core.Models;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class User
    {
        public List<Item> UserInfo { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public User(string name)
        {
            Name = name;
            UserInfo = new List<Item>();
        }
    }
}
