/*
 * Public contract that reads a PasswordWrapper and saves one, reporting success as bool.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.UserPasswords
{
    public interface IPasswordsUserRepository
    {
        Task<PasswordWrapper> ReadData();
        Task<bool> SaveData(PasswordWrapper passwordWrapper);
    }
}
