/*
 * Reads and saves the system passwords through one data source. The source is picked when the
 * repository is built, from the panel the central service reports as connected at that moment.
 * Both methods only delegate, and ReadData casts the source's object result to PasswordWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.DefaultPasswords;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.DefaultPasswords
{
    /// <summary>
    /// System passwords: user-password commands on the 8000 family (its own source for the ANM 24 NET), EEPROM otherwise.
    /// </summary>
    public class PasswordsDefaultsRepositoryImpl : IPasswordsDefaultsRepository
    {
        private readonly IDataSource _dataSource;

        public PasswordsDefaultsRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The ANM 24 NET models are matched first, by exact model string, so they take their
            // own source before the IsAmt8000 test is reached. Any other model string falls
            // through to the family tests.
            if (panel.Model == "ANM 24 NET" || panel.Model == "ANM 24 NET - G2")
                _dataSource = new PasswordsDefaults24NetDataSource();
            else if (panel.IsAmt8000)
                _dataSource = new PasswordsDefaults8000DataSource();
            else
                _dataSource = new PasswordsDefaults2018DataSource();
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
