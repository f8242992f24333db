/*
 * Reads and saves user passwords through a data source chosen once, in the constructor, from the
 * connected panel's model. Both methods pass straight through, and ReadData casts the result to
 * PasswordWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.UserPasswords;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.UserPasswords
{
    /// <summary>
    /// User passwords of the 4G communicator (memory map) or of the ANM 24 NET (commands).
    /// </summary>
    public class PasswordsUserRepositoryImpl : IPasswordsUserRepository
    {
        private readonly IDataSource _dataSource;

        public PasswordsUserRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // Only the exact model string "Comunicador WiFi 4G" takes the memory-map source. Every
            // other model, not just the ANM 24 NET, gets the 24 NET source.
            if (panel.Model == "Comunicador WiFi 4G")
                _dataSource = new FourGCommunicatorUsersDataSource();
            else
                _dataSource = new PasswordsUsers24NetDataSource();
        }

        public async Task<PasswordWrapper> ReadData()
        {
            return (PasswordWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(PasswordWrapper passwordWrapper)
        {
            return _dataSource.SaveData(passwordWrapper);
        }
    }
}
