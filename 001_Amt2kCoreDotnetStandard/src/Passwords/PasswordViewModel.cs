/*
 * Shows and saves the panel's passwords. Initialize reads a PasswordWrapper from the defaults
 * repository and builds the cells: one for each non-null system password, one for each listed
 * user's password with the user's list index as its Id, and then each listed user's
 * temporary-password items. Save writes the cell values back into the same wrapper, the system
 * passwords by key and the user passwords by that index, and then saves the whole wrapper in one
 * call.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.DefaultPasswords;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Passwords
{
    /// <summary>
    /// The system passwords the model's source reads, one cell each, saved back together: master,
    /// installer, duress and remote on the EEPROM family, the master password (user 0) on the 8000
    /// family; then the users' passwords and the AMT 4010 Smart's temporary passwords.
    /// </summary>
    public class PasswordViewModel : BaseViewModel
    {
        /// <summary>
        /// Reading and saving both go through this single repository instance.
        /// </summary>
        private readonly IPasswordsDefaultsRepository _repository = new PasswordsDefaultsRepositoryImpl();
        /// <summary>
        /// Kept from Initialize until Save, so fields that have no cell, such as NumberOfDigits and
        /// PgmsPasswords, are written back unchanged.
        /// </summary>
        private PasswordWrapper _passwords;

        public PasswordViewModel()
        {
            Title = WordsAndPhrases.PasswordView;
            SaveChangesCommand = new MvxCommand(async () => await Save());
        }

        public IMvxCommand SaveChangesCommand { get; }

        public override async Task Initialize()
        {
            _passwords = await _repository.ReadData();
            // When the read fails, the error is shown and no cells are built.
            if (_passwords == null)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
                return;
            }
            // The connected panel decides which users are listed, as the comment below explains.
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // User 0 of the 8000 family is the master password; the ANM 24 NET's users have their own screen.
            var users = _passwords.UsersPasswords.Select((user, index) => (user, index)).Skip(panel.IsAmt8000 ? 1 : 0)
                .Where(u => !panel.Model.StartsWith("ANM 24 NET")).ToList();
            // Cells come in this order: system passwords, then user passwords, then temporary
            // passwords. Each system password is a (key, value) pair, and a null value drops its
            // cell, so a model without that password shows no row for it. A user cell's Id is the
            // user's position in UsersPasswords; on the 8000 family index 0 is skipped, so the
            // first user cell carries Id "1". Temporary-password cells wrap the users' own
            // UserInfo items and are labelled with the user's position plus one, e.g. index 2
            // gives "Name 3"; Save copies nothing back for them.
            CellsVMs = new ObservableCollection<CellViewModel>(new[]
            {
                (ItemKeys.PASSWORD_MASTERPASSWORD, _passwords.MasterPassword), (ItemKeys.PASSWORD_INSTALLER, _passwords.Installer),
                (ItemKeys.PASSWORD_COERCION, _passwords.Coercion), (ItemKeys.PASSWORD_REMOTECONFIGURATION, _passwords.RemoteConfiguration)
            }.Where(field => field.Item2 != null).Select(field =>
                new CellViewModel(new Item(field.Item1, field.Item2, ItemType.Password)) { CellDisplayText = field.Item1.GiveMeTheName() })
                .Concat(users.Select(u => new CellViewModel(new Item(ItemKeys.USER_PASSWORD, u.user.Password, ItemType.Password) { Id = u.index.ToString() })
                { CellDisplayText = u.user.Name }))
                .Concat(users.SelectMany(u => u.user.UserInfo.Where(e => e.Key == ItemKeys.USER_TEMPORARYPASSWORD)
                    .Select(item => new CellViewModel(item) { CellDisplayText = $"{item.Name} {u.index + 1}" }))));
        }

        /// <summary>
        /// Returns the value of the first cell with this key, or null when there are no cells or no
        /// cell has that key.
        /// </summary>
        private string Field(ItemKeys key)
        {
            return CellsVMs?.FirstOrDefault(cell => cell.CurrentItemModel.Key == key)?.ItemValue;
        }

        private async Task Save()
        {
            // If nothing was read, a fresh wrapper with a digit count of 4 is saved instead.
            _passwords = _passwords ?? new PasswordWrapper { NumberOfDigits = 4 };
            // In the 8000 family user 0 is the master password.
            if (_passwords.UsersPasswords.Count > 0 && _passwords.UsersPasswords[0].Password == _passwords.MasterPassword)
                _passwords.UsersPasswords[0].Password = Field(ItemKeys.PASSWORD_MASTERPASSWORD);
            // Each user cell's ItemId is the index it was given in Initialize, so parsing it finds
            // the user the cell came from.
            foreach (var cell in CellsVMs?.Where(c => c.CurrentItemModel.Key == ItemKeys.USER_PASSWORD) ?? Enumerable.Empty<CellViewModel>())
                _passwords.UsersPasswords[int.Parse(cell.ItemId)].Password = cell.ItemValue;
            // This assignment comes after the user-0 check above, because that check needs the old
            // master value to recognise user 0.
            _passwords.MasterPassword = Field(ItemKeys.PASSWORD_MASTERPASSWORD);
            _passwords.Installer = Field(ItemKeys.PASSWORD_INSTALLER);
            _passwords.Coercion = Field(ItemKeys.PASSWORD_COERCION);
            _passwords.RemoteConfiguration = Field(ItemKeys.PASSWORD_REMOTECONFIGURATION);
            // The dialog reports the repository's result for the whole wrapper.
            if (await _repository.SaveData(_passwords))
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 3000);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
