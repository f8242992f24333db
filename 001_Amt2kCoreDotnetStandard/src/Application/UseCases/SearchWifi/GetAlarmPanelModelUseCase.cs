using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.SearchWifi
{
    /// <summary>
    /// Asks the device on the open socket for its MAC and model and makes it the connected panel.
    /// Returns the Client, or null when nothing answered.
    /// </summary>
    public class GetAlarmPanelModelUseCase : UseCase
    {
        public event EventHandler Callback;

        private OnlineRepository _onlineRepository;
        private ICentralService _centralService;

        public GetAlarmPanelModelUseCase(OnlineRepository onlineRepository)
        {
            _onlineRepository = onlineRepository;
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        public async Task<object> Execute(object args = null)
        {
            Client panel = await _onlineRepository.GetAlarmPanelModel();
            if (panel != null)
                _centralService.ConnectedAlarmPanel = panel;
            return panel;
        }
    }
}
