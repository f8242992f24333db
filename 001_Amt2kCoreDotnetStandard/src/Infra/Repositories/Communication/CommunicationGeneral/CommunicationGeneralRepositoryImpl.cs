using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Communication.CommunicationGeneral
{
    /// <summary>
    /// General communication parameters. The 4G communicator's source is the only one the code
    /// names, so every model goes through it.
    /// </summary>
    public class CommunicationGeneralRepositoryImpl
    {
        private IDataSource _dataSource = new Communication4gCommunicatorDataSource();

        public async Task<CommunicationWrapper> ReadData()
        {
            return (CommunicationWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(CommunicationWrapper communicationWrapper)
        {
            return _dataSource.SaveData(communicationWrapper);
        }
    }
}
