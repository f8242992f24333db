/*
 * Passes reads and saves straight to a NetworkConnection2018DataSource. This repository always
 * uses that one data source, whatever panel model is connected.
 */
using System;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.DataSource.Tcp;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Repository;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.Repository
{
    class NetworkConnectionRepositoryImpl : INetworkConnectionRepository
    {
        private IDataSource _networkConnectionDataSource;
        public NetworkConnectionRepositoryImpl()
        {
            _networkConnectionDataSource = new NetworkConnection2018DataSource();
        }

        public async Task<NetworkConnectionEntity> ReadData()
        {
            // The object result is cast back to the entity type. A null result, which the data
            // source returns on a read error, comes through as null.
            return (NetworkConnectionEntity)await _networkConnectionDataSource.ReadData();
        }

        public Task<bool> SaveData(NetworkConnectionEntity entity)
        {
            return _networkConnectionDataSource.SaveData(entity);
        }
    }
}
