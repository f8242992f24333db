using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs
{
    /// <summary>
    /// A set of menu entries a screen shows as its cells.
    /// </summary>
    public abstract class TabsDecorator
    {
        public abstract IEnumerable<CellViewModel> GetTabs();
    }
}
