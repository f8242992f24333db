/*
 * Connects through the cloud address and port of the given routes strategy, selects the panel by
 * MAC and then logs in; each step runs only if the one before it succeeded.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Logs in through the cloud server of the routes, which finds the panel by MAC.
    /// </summary>
    public class CloudConnection : LoginUseCase
    {
        private RoutesStrategy _strategy;

        public CloudConnection(ILoginRepository loginRepository, RoutesStrategy strategy) : base(loginRepository)
        {
            _strategy = strategy;
        }

        protected override async Task<bool> Connect(Client client, int timeout)
        {
            // Keeps only hex digits, so "AA:BB:CC:DD:EE:FF" becomes "AABBCCDDEEFF" and then the
            // six bytes AA to FF. Fewer than 12 digits makes Substring throw, and extra digits are
            // ignored.
            var hex = new string(client.MacAddress.Where(Uri.IsHexDigit).ToArray());
            var mac = Enumerable.Range(0, 6).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return await _loginRepository.Connect(_strategy.IP_CLOUD, _strategy.PORT_CLOUD, timeout)
                && await _loginRepository.SelectPanel(CommandTypesAmt8000.CMD_CONNECT_RELAY_MAC, mac)
                && await _loginRepository.Login(client, true, false);
        }
    }
}
