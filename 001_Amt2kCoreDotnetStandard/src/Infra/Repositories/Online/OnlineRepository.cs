using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.SearchPanel;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online
{
    public class OnlineRepository
    {
        /// <summary>
        /// Identifies the device on the open socket by its MAC and model.
        /// </summary>
        public Task<Client> GetAlarmPanelModel()
        {
            return new SearchPanelsDataSource().SearchWithPanelAlreadyConnected();
        }
    }
}
