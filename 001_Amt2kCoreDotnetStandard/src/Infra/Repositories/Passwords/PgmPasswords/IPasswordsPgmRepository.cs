/*
 * Internal contract for reading a PasswordWrapper and saving one, with a bool result.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.PgmPasswords
{
    interface IPasswordsPgmRepository
    {
        Task<PasswordWrapper> ReadData();
        Task<bool> SaveData(PasswordWrapper passwordWrapper);
    }
}
