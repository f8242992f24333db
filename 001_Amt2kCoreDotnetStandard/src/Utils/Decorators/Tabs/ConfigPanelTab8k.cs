using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs
{
    /// <summary>
    /// The menu entries given to the constructor, in that order.
    /// </summary>
    public class ConfigPanelTab8k : TabsDecorator
    {
        private readonly List<TabOption> _tabs;

        public ConfigPanelTab8k(params TabOption[] tabs)
        {
            _tabs = new List<TabOption>(tabs);
        }

        public override IEnumerable<CellViewModel> GetTabs()
        {
            return _tabs;
        }
    }
}
