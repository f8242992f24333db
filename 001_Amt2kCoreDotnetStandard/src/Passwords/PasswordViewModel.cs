using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.DefaultPasswords;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Passwords
{
    /// <summary>
    /// The system passwords the model's source reads, one cell each, saved back together: master,
    /// installer, duress and remote on the EEPROM family, the master password (user 0) alone on the
    /// 8000 family.
    /// </summary>
    public class PasswordViewModel : BaseViewModel
    {
        private readonly IPasswordsDefaultsRepository _repository = new PasswordsDefaultsRepositoryImpl();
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
            if (_passwords == null)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
                return;
            }
            CellsVMs = new ObservableCollection<CellViewModel>(new[]
            {
                (ItemKeys.PASSWORD_MASTERPASSWORD, _passwords.MasterPassword), (ItemKeys.PASSWORD_INSTALLER, _passwords.Installer),
                (ItemKeys.PASSWORD_COERCION, _passwords.Coercion), (ItemKeys.PASSWORD_REMOTECONFIGURATION, _passwords.RemoteConfiguration)
            }.Where(field => field.Item2 != null).Select(field =>
                new CellViewModel(new Item(field.Item1, field.Item2, ItemType.Password)) { CellDisplayText = field.Item1.GiveMeTheName() }));
        }

        private string Field(ItemKeys key)
        {
            return CellsVMs?.FirstOrDefault(cell => cell.CurrentItemModel.Key == key)?.ItemValue;
        }

        private async Task Save()
        {
            _passwords = _passwords ?? new PasswordWrapper { NumberOfDigits = 4 };
            // In the 8000 family user 0 is the master password.
            if (_passwords.UsersPasswords.Count > 0 && _passwords.UsersPasswords[0].Password == _passwords.MasterPassword)
                _passwords.UsersPasswords[0].Password = Field(ItemKeys.PASSWORD_MASTERPASSWORD);
            _passwords.MasterPassword = Field(ItemKeys.PASSWORD_MASTERPASSWORD);
            _passwords.Installer = Field(ItemKeys.PASSWORD_INSTALLER);
            _passwords.Coercion = Field(ItemKeys.PASSWORD_COERCION);
            _passwords.RemoteConfiguration = Field(ItemKeys.PASSWORD_REMOTECONFIGURATION);
            if (await _repository.SaveData(_passwords))
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 3000);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
