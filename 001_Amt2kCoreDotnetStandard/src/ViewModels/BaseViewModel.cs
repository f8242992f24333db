using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// Base of the screens: title, cells, bottom bar flags, navigation and dialogs.
    /// </summary>
    public class BaseViewModel : MvxViewModel<DetailParameters>
    {
        private string _title;
        private ObservableCollection<CellViewModel> _cellsVMs;
        private bool _showBottomBar;
        private bool _showBottomBarRegister;
        private bool _showCustomBottomBar;
        private string _customBottomBarText;
        private bool _listDisplay;
        private bool _showHelp;
        private bool _showToggleMenu;
        private bool _showDisplayToggle;

        /// <summary>
        /// Language of the app ("pt", "en" or "es"), set by the platform at start.
        /// </summary>
        public static string Language { get; set; } = "pt";

        public CrossDialogsService CrossDialogsService { get; } = new CrossDialogsService();

        public INavigationService NavigationService { get; } = new NavigationService();

        public string Title
        {
            get => _title;
            set { _title = value; RaisePropertyChanged(() => Title); }
        }

        public ObservableCollection<CellViewModel> CellsVMs
        {
            get => _cellsVMs;
            set { _cellsVMs = value; RaisePropertyChanged(() => CellsVMs); }
        }

        public bool ShowBottomBar
        {
            get => _showBottomBar;
            set { _showBottomBar = value; RaisePropertyChanged(() => ShowBottomBar); }
        }

        public bool ShowBottomBarRegister
        {
            get => _showBottomBarRegister;
            set { _showBottomBarRegister = value; RaisePropertyChanged(() => ShowBottomBarRegister); }
        }

        public bool ShowCustomBottomBar
        {
            get => _showCustomBottomBar;
            set { _showCustomBottomBar = value; RaisePropertyChanged(() => ShowCustomBottomBar); }
        }

        public string CustomBottomBarText
        {
            get => _customBottomBarText;
            set { _customBottomBarText = value; RaisePropertyChanged(() => CustomBottomBarText); }
        }

        public bool ListDisplay
        {
            get => _listDisplay;
            set { _listDisplay = value; RaisePropertyChanged(() => ListDisplay); }
        }

        public bool ShowHelp
        {
            get => _showHelp;
            set { _showHelp = value; RaisePropertyChanged(() => ShowHelp); }
        }

        public bool ShowToggleMenu
        {
            get => _showToggleMenu;
            set { _showToggleMenu = value; RaisePropertyChanged(() => ShowToggleMenu); }
        }

        public bool ShowDisplayToggle
        {
            get => _showDisplayToggle;
            set { _showDisplayToggle = value; RaisePropertyChanged(() => ShowDisplayToggle); }
        }

        public override void Prepare(DetailParameters parameter)
        {
        }

        /// <summary>
        /// Runs the tapped cell's own command, if it has one.
        /// </summary>
        public void ExecuteCellCommand(CellViewModel cell)
        {
            if (cell.ItemCommand != null)
                cell.ItemCommand.Execute(cell);
        }

        /// <summary>
        /// Subclasses reload their cells first; this then shows the reloaded cells.
        /// </summary>
        public virtual Task ExecuteResetChangesCommand()
        {
            RaisePropertyChanged(() => CellsVMs);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Clears every radio button cell, so the caller can then switch on the tapped one.
        /// </summary>
        public List<CellViewModel> CheckRadioButton(List<CellViewModel> cells)
        {
            foreach (var cell in cells.Where(c => c.CurrentItemModel != null && c.CurrentItemModel.TargetType == ItemType.RadioButton))
                cell.ItemValue = "false";
            return cells;
        }

        /// <summary>
        /// Clears the radio button cells of one key only, leaving other groups as they are.
        /// </summary>
        public List<CellViewModel> CheckRadioButton(List<CellViewModel> cells, ItemKeys key)
        {
            foreach (var cell in cells.Where(c => c.CurrentItemModel != null && c.CurrentItemModel.TargetType == ItemType.RadioButton && c.CurrentItemModel.Key == key))
                cell.ItemValue = "false";
            return cells;
        }
    }
}
