/*
 * Holds the display state of one list row, and every setter raises a property change so bound
 * views refresh. Value, Id and IsEnabled are routed: while CurrentItemModel is set they live on
 * that Item, and otherwise they live in private fields. The constructor prefers item over model,
 * so model counts only when item is null. A command assigned later through ItemCommand replaces
 * the one given to the constructor.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// One row of a screen's list. When the cell holds an Item, ItemValue, ItemId and IsEnabled
    /// read and write that Item, so edits reach the wrapper that is saved.
    /// </summary>
    public class CellViewModel : MvxViewModel
    {
        private string _cellDisplayText;
        private string _cellDisplaySubText;
        private string _cellDisplaySubText2;
        /// <summary>
        /// This field, _itemId and _isEnabled are used only while CurrentItemModel is null.
        /// </summary>
        private string _itemValue;
        private string _itemId;
        /// <summary>
        /// A cell with no Item starts out enabled.
        /// </summary>
        private bool _isEnabled = true;
        private ICommand _itemCommand;
        private bool _cellIsDescription;
        private bool _cellIsGap;
        private string _drawablePath;
        private string _targetType;
        private ObservableCollection<string> _spinnerSource;
        private string _selectedZone;
        private ObservableCollection<CellForOneTypeListViewModel> _oneTypeList;

        public CellViewModel(Item item = null, Item model = null, ICommand itemCommand = null)
        {
            // If both item and model are null, the cell keeps its values in its own fields.
            CurrentItemModel = item ?? model;
            _itemCommand = itemCommand;
        }

        /// <summary>
        /// Setting this raises no change. ItemValue, ItemId and IsEnabled switch their source at
        /// once without telling the view, and values already held in the private fields are not
        /// copied to the Item.
        /// </summary>
        public Item CurrentItemModel { get; set; }

        public string CellDisplayText
        {
            get => _cellDisplayText;
            set { _cellDisplayText = value; RaisePropertyChanged(() => CellDisplayText); }
        }

        public string CellDisplaySubText
        {
            get => _cellDisplaySubText;
            set { _cellDisplaySubText = value; RaisePropertyChanged(() => CellDisplaySubText); }
        }

        public string CellDisplaySubText2
        {
            get => _cellDisplaySubText2;
            set { _cellDisplaySubText2 = value; RaisePropertyChanged(() => CellDisplaySubText2); }
        }

        public string ItemValue
        {
            // Reading through the Item means a change made directly on the Item shows here too,
            // though no change event is raised for it.
            get => CurrentItemModel != null ? CurrentItemModel.Value : _itemValue;
            set
            {
                // Writes go straight into the Item, so BaseViewModel.CheckRadioButton setting
                // "false" changes the Item itself.
                if (CurrentItemModel != null)
                    CurrentItemModel.Value = value;
                else
                    _itemValue = value;
                // The change is raised on both routes, so the view refreshes either way.
                RaisePropertyChanged(() => ItemValue);
            }
        }

        public string ItemId
        {
            // The Id is routed like ItemValue; some screens store a group number here to regroup
            // cells on save.
            get => CurrentItemModel != null ? CurrentItemModel.Id : _itemId;
            set
            {
                if (CurrentItemModel != null)
                    CurrentItemModel.Id = value;
                else
                    _itemId = value;
                RaisePropertyChanged(() => ItemId);
            }
        }

        public bool IsEnabled
        {
            // Routed like ItemValue: with an Item, enabling or disabling the cell changes the
            // Item's IsEnabled.
            get => CurrentItemModel != null ? CurrentItemModel.IsEnabled : _isEnabled;
            set
            {
                if (CurrentItemModel != null)
                    CurrentItemModel.IsEnabled = value;
                else
                    _isEnabled = value;
                RaisePropertyChanged(() => IsEnabled);
            }
        }

        /// <summary>
        /// BaseViewModel.ExecuteCellCommand runs this with the cell itself as its parameter, and
        /// only when it is not null.
        /// </summary>
        public ICommand ItemCommand
        {
            get => _itemCommand;
            set { _itemCommand = value; RaisePropertyChanged(() => ItemCommand); }
        }

        public bool CellIsDescription
        {
            get => _cellIsDescription;
            set { _cellIsDescription = value; RaisePropertyChanged(() => CellIsDescription); }
        }

        public bool CellIsGap
        {
            get => _cellIsGap;
            set { _cellIsGap = value; RaisePropertyChanged(() => CellIsGap); }
        }

        public string DrawablePath
        {
            get => _drawablePath;
            set { _drawablePath = value; RaisePropertyChanged(() => DrawablePath); }
        }

        public string TargetType
        {
            get => _targetType;
            set { _targetType = value; RaisePropertyChanged(() => TargetType); }
        }

        /// <summary>
        /// Replacing the collection notifies the view, and additions or removals inside it are
        /// reported by ObservableCollection itself.
        /// </summary>
        public ObservableCollection<string> SpinnerSource
        {
            get => _spinnerSource;
            set { _spinnerSource = value; RaisePropertyChanged(() => SpinnerSource); }
        }

        public string SelectedZone
        {
            get => _selectedZone;
            set { _selectedZone = value; RaisePropertyChanged(() => SelectedZone); }
        }

        /// <summary>
        /// Each row of this list is itself a cell and reads its checked state from its own Item's
        /// Value.
        /// </summary>
        public ObservableCollection<CellForOneTypeListViewModel> OneTypeList
        {
            get => _oneTypeList;
            set { _oneTypeList = value; RaisePropertyChanged(() => OneTypeList); }
        }
    }
}
