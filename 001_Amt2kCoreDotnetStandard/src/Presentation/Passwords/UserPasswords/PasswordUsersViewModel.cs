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
    /// Per user: the name as text where the source reads one, then a cell with the password as the
    /// value to edit and the permission flags as its check boxes.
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
            CellsVMs = new ObservableCollection<CellViewModel>(_passwords.UsersPasswords.SelectMany((u, i) =>
                u.UserInfo.Where(e => e.Key == ItemKeys.USER_NAME).Select(name => new CellViewModel(name) { CellDisplayText = name.Name })
                .Append(new CellViewModel(new Item(ItemKeys.USER_PASSWORD, u.Password, ItemType.Password) { Name = u.Name, Id = i.ToString() })
                {
                    // A user with an empty name is labelled by its number, as the sources name users.
                    CellDisplayText = string.IsNullOrEmpty(u.Name) ? "User " + i : u.Name,
                    OneTypeList = new ObservableCollection<CellForOneTypeListViewModel>(u.UserInfo.Where(e => e.TargetType == ItemType.Flag)
                        .Select(flag => new CellForOneTypeListViewModel(flag, null) { CellDisplayText = flag.Name }))
                })));
        }

        private async Task Save()
        {
            foreach (var cell in CellsVMs.Where(c => c.CurrentItemModel.Key == ItemKeys.USER_PASSWORD))
            {
                var user = _passwords.UsersPasswords[int.Parse(cell.ItemId)];
                user.Password = cell.ItemValue;
                // The 4G communicator's writer takes the password from the user's USER_PASSWORD item.
                foreach (var item in user.UserInfo.Where(e => e.Key == ItemKeys.USER_PASSWORD))
                    item.Value = cell.ItemValue;
            }
            if (await _repository.SaveData(_passwords))
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 3000);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
