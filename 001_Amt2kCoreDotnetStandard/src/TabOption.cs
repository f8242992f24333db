using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// A menu entry cell; each subclass sets its caption and the command that opens its screen.
    /// </summary>
    public class TabOption : CellViewModel
    {
    }
}
