/*
 * Builds the keypad configuration screen as a list of tab cells. When Prepare runs, LoadCellVMs
 * picks a ConfigPanelTab8k decorator that matches the connected panel's model and publishes the
 * cells from its GetTabs call. The models "AMT 8000", "AMT 8000 LITE" and "AMT 8000 PRO" get a
 * messages tab and a keypad list tab. Any other model gets a ConfigPanelTab8k with no tabs passed
 * in.
 */
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs;
using Amt2k.Core.DotnetStandard.Presentation.General.CentralNetConfig;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads.SetReceivedRemotePasswords;
using Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads.SetMessageReceivedFromKeypad;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Device;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Gprs;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Presentation.General.PerifericoSupervision;
using Amt2k.Core.DotnetStandard.Presentation.General.MonitorizedZone;
using Amt2k.Core.DotnetStandard.Presentation.General.CentralEnergySupervision;

namespace Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads
{
    public class KeypadsConfigViewModel: BaseViewModel
    {
        private readonly ICentralService _centralService;

        public KeypadsConfigViewModel()
        {
            Title = WordsAndPhrases.KeypadViewTitle;
            // The central service is resolved when the view model is constructed, so it must
            // already be registered in the IoC container by then.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        public override async void Prepare()
        {
            CellsVMs = await LoadCellVMs();
        }

        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();
            string version = _centralService.ConnectedAlarmPanel.VersionString;

            TabsDecorator tabs;

            // Models are matched by exact, case-sensitive string equality. For example, "AMT 8000
            // Lite" would fall through to the else branch.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000"))
            {
                tabs = new ConfigPanelTab8k(
                    new MessagesKeypadTab(),
                    new KeyPadsListTab()
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE"))
            {
                tabs = new ConfigPanelTab8k(
                    new MessagesKeypadTab(),
                    new KeyPadsListTab()
                );
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO"))
            {
                tabs = new ConfigPanelTab8k(
                    new MessagesKeypadTab(),
                    new KeyPadsListTab()
                );
            }
            else
            {
                // No inner tabs are passed here, so the cells come only from what ConfigPanelTab8k
                // itself returns.
                tabs = new ConfigPanelTab8k();
            }

            // Cells appear in the order that GetTabs returns them.
            cells.AddRange(tabs.GetTabs());

            return new ObservableCollection<CellViewModel>(cells);
        }
    }
}
