/*
 * Routes Ethernet IP settings to one of four data sources, chosen once from the connected panel's
 * model in the constructor. ReadData and SaveData only forward to that source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    public class EthernetIpConfigRepositoryImpl:IEthernetIpConfigRepository
    {
        private IDataSource _ethernetIpConfigDataSource;
        private ICentralService _centralService;

        public EthernetIpConfigRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Order matters because the tests overlap: "8000" and "24" match anywhere in the name.
            // A model containing both goes to the 8000 source. After those, only the two exact
            // Smart names get the 2018 source, and all else gets the default source. A null panel
            // throws NullReferenceException.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._ethernetIpConfigDataSource = new EthernetIpConfig8000DataSource();
            else if(_centralService.ConnectedAlarmPanel.Model.Contains("24"))
                this._ethernetIpConfigDataSource = new EthernetIpConfig24NetDataSource();
            else if(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                this._ethernetIpConfigDataSource = new EthernetIpConfig2018DataSource();
            else
                this._ethernetIpConfigDataSource = new EthernetIpConfigDataSource();
        }

        public async Task<EthernetWrapper> ReadData()
        {
            // The untyped read result is cast to EthernetWrapper, so a source that returns another
            // type throws InvalidCastException.
            return (EthernetWrapper) (await _ethernetIpConfigDataSource.ReadData());           
        }

        public Task<bool> SaveData(EthernetWrapper data)
        {
            return _ethernetIpConfigDataSource.SaveData(data);
        }
    }
}
