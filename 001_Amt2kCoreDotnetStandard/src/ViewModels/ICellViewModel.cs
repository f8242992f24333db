namespace Amt2k.Core.DotnetStandard.ViewModels
{
    /// <summary>
    /// Marks a screen whose cells are tapped through a CellCommand.
    /// </summary>
    public interface ICellViewModel
    {
    }
}
