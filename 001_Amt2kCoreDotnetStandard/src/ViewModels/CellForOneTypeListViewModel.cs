using System.Windows.Input;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// A check box row inside a cell's OneTypeList; it is checked while its Item's Value reads
    /// true.
    /// </summary>
    public class CellForOneTypeListViewModel : CellViewModel
    {
        public CellForOneTypeListViewModel(Item item, ICommand itemCommand) : base(item, null, itemCommand)
        {
        }

        public bool CheckboxIsChecked => bool.TryParse(ItemValue, out bool isChecked) && isChecked;
    }
}
