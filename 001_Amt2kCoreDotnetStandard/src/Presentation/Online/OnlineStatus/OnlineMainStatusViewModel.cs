/*
 * Builds the menu of status tabs that fits the connected alarm panel. The constructor resolves the
 * central service from the MvvmCross container. Prepare assigns the cells produced by LoadCellVMs.
 * LoadCellVMs chooses a tab set from the panel's IsAmt8000 flag and its model string. It wraps the
 * chosen tabs in a ConfigPanelTab8k and publishes whatever GetTabs returns as an observable
 * collection, in the order the tabs were passed.
 */
using Amt2k.Core.DotnetStandard.Services.ConnectionStatus;
using Amt2k.Core.DotnetStandard.Services.Dialog;
using Amt2k.Core.DotnetStandard.Utils.Views.Settings;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.ViewModels;
using System.Collections.ObjectModel;
using MvvmCross.Commands;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Navigation;
using Amt2k.Core.DotnetStandard.Domain.Enums;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Services.Write;
using MvvmCross;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs;
using Amt2k.Core.DotnetStandard.Utils.Decorators.Tabs.TabOptions.Online;
using Amt2k.Core.DotnetStandard.Services.Decorators;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.OnlineStatus
{
    public class OnlineMainStatusViewModel : BaseViewModel
    {
        private ICentralService _centralService;
        public OnlineMainStatusViewModel()
        {
            Title = WordsAndPhrases.MenuStatus;
            // The service is resolved at construction, so ICentralService must be registered in
            // the IoC container before this view model is created.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            ShowBottomBar = false;
        }

        /// <summary>
        /// async void with no catch: an exception from LoadCellVMs is not observed by the caller.
        /// </summary>
        public override async void Prepare()
        {
            CellsVMs = await LoadCellVMs();
        }

        async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();

            TabsDecorator networkCardTabs = null;

            // A switch on a bool: case true handles 8000-series panels, and default covers every
            // panel where the flag is false.
            switch (_centralService.ConnectedAlarmPanel.IsAmt8000)
            {
                case true:
                    {
                        // For 8000 panels, three tabs in this order: connections, cell
                        // information, network card.
                        networkCardTabs = new ConfigPanelTab8k(
                        new OnlineConnectionsTab(WordsAndPhrases.Connections),
                        new OnlineCellTab(WordsAndPhrases.InformationCell),
                        new OnlineNetworkTab(WordsAndPhrases.NetworkCard));
                        break;
                    }
                default:
                    {
                        // string.Equals is an exact, case-sensitive ordinal match, so a model
                        // string differing only in case or spacing falls through to the empty tab
                        // set. A null Model throws here.
                        if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                        {
                            // Both matched models get the bus devices tab first, followed by the
                            // same three tabs used for 8000 panels.
                            networkCardTabs = new ConfigPanelTab8k(
                                new OnlineBusDevicesTab(WordsAndPhrases.BusPresentDevices),
                                new OnlineConnectionsTab(WordsAndPhrases.Connections),
                                new OnlineCellTab(WordsAndPhrases.InformationCell),
                                new OnlineNetworkTab(WordsAndPhrases.NetworkCard));
                        } else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                        {
                            networkCardTabs = new ConfigPanelTab8k(
                                new OnlineBusDevicesTab(WordsAndPhrases.BusPresentDevices),
                                new OnlineConnectionsTab(WordsAndPhrases.Connections),
                                new OnlineCellTab(WordsAndPhrases.InformationCell),
                                new OnlineNetworkTab(WordsAndPhrases.NetworkCard));
                        } else
                        {
                            // No tabs are passed for any other model, so the resulting list
                            // depends only on what ConfigPanelTab8k.GetTabs yields with no
                            // arguments.
                            networkCardTabs = new ConfigPanelTab8k();
                        }


                        break;
                    }
            }

            var observable = new ObservableCollection<CellViewModel>(networkCardTabs.GetTabs());
            return observable;
        }
    }
}
