/*
 * Reads the Wi-Fi settings through IEthernetWifiConfigRepository. Execute ignores args and returns
 * the awaited ReadData result as object. SaveEthernetWifiConfigUseCase writes an EthernetWrapper
 * back through the same interface.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;

namespace Amt2k.Core.DotnetStandard.Ethernet.EthernetWifiConfig
{
    /// <summary>
    /// Reads the Wi-Fi settings; returns the EthernetWrapper of the repository.
    /// </summary>
    public class EthernetWifiConfigUseCase : UseCase
    {
        public event EventHandler Callback;

        private IEthernetWifiConfigRepository _repository;

        public EthernetWifiConfigUseCase(IEthernetWifiConfigRepository repo)
        {
            _repository = repo;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.ReadData();
        }
    }
}
