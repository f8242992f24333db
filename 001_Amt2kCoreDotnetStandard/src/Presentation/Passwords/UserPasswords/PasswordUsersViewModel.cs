using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Passwords.UserPasswords;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Passwords.UserPasswords
{
    /// <summary>
    /// One cell a user: the name as text, the password as the value to edit.
    /// </summary>
    public class PasswordUsersViewModel : BaseViewModel
    {
        private readonly IPasswordsUserRepository _repository = new PasswordsUserRepositoryImpl();
        private PasswordWrapper _passwords;

        public PasswordUsersViewModel()
        {
            Title = WordsAndPhrases.Usuarios;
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
            CellsVMs = new ObservableCollection<CellViewModel>(_passwords.UsersPasswords.Select(u =>
                new CellViewModel(new Item(ItemKeys.USER_PASSWORD, u.Password, ItemType.Password) { Name = u.Name })
                {
                    CellDisplayText = u.Name
                }));
        }

        private async Task Save()
        {
            for (int i = 0; i < CellsVMs.Count; i++)
            {
                _passwords.UsersPasswords[i].Password = CellsVMs[i].ItemValue;
                // The 4G communicator's writer takes the password from the user's USER_PASSWORD item.
                foreach (var item in _passwords.UsersPasswords[i].UserInfo.Where(e => e.Key == ItemKeys.USER_PASSWORD))
                    item.Value = CellsVMs[i].ItemValue;
            }
            if (await _repository.SaveData(_passwords))
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 3000);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
