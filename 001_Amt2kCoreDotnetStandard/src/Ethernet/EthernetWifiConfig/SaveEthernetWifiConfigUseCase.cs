using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;

namespace Amt2k.Core.DotnetStandard.Ethernet.EthernetWifiConfig
{
    /// <summary>
    /// Saves the EthernetWrapper given as args; returns whether the panel took it.
    /// </summary>
    public class SaveEthernetWifiConfigUseCase : UseCase
    {
        public event EventHandler Callback;

        private IEthernetWifiConfigRepository _repository;

        public SaveEthernetWifiConfigUseCase(IEthernetWifiConfigRepository repo)
        {
            _repository = repo;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.SaveData((EthernetWrapper)args);
        }
    }
}
