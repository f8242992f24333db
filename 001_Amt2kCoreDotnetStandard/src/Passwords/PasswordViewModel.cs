using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.DefaultPasswords;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Passwords
{
    /// <summary>
    /// The system passwords (master, installer, duress, remote) read from the panel and saved back
    /// together.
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

        public string MasterPassword { get; set; }
        public string Installer { get; set; }
        public string Coercion { get; set; }
        public string RemoteConfiguration { get; set; }
        public IMvxCommand SaveChangesCommand { get; }

        public override async Task Initialize()
        {
            _passwords = await _repository.ReadData();
            if (_passwords == null)
            {
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
                return;
            }
            MasterPassword = _passwords.MasterPassword;
            Installer = _passwords.Installer;
            Coercion = _passwords.Coercion;
            RemoteConfiguration = _passwords.RemoteConfiguration;
        }

        private async Task Save()
        {
            _passwords = _passwords ?? new PasswordWrapper { NumberOfDigits = 4 };
            // In the 8000 family user 0 is the master password.
            if (_passwords.UsersPasswords.Count > 0 && _passwords.UsersPasswords[0].Password == _passwords.MasterPassword)
                _passwords.UsersPasswords[0].Password = MasterPassword;
            _passwords.MasterPassword = MasterPassword;
            _passwords.Installer = Installer;
            _passwords.Coercion = Coercion;
            _passwords.RemoteConfiguration = RemoteConfiguration;
            if (await _repository.SaveData(_passwords))
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 3000);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
