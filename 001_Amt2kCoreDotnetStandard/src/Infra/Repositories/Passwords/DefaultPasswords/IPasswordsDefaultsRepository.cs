/*
 * Assembly-internal contract that loads a PasswordWrapper and saves one back, returning success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.DefaultPasswords
{
    interface IPasswordsDefaultsRepository
    {
        Task<PasswordWrapper> ReadData();
        Task<bool> SaveData(PasswordWrapper passwordWrapper);
    }
}
