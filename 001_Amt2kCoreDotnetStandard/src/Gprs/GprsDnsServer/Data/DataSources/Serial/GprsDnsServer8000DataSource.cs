/*
 * Reads and writes an 8000-family panel's GPRS DNS servers over the shared socket service,
 * converting between panel packets and a GprsWrapper. A read sends one request with selector 0xFF
 * and passes the answer to the 8000 interpreter. A save builds a nine-byte payload and reports
 * whether the panel answered with an ACK. Both methods turn any exception into an empty wrapper or
 * false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.DataSources.Serial
{
    /// <summary>
    /// The two GPRS DNS servers of an 8000-family panel, read and written with one command each.
    /// </summary>
    class GprsDnsServer8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public GprsDnsServer8000DataSource()
        {
            // Both services come from the MvvmCross container, so they must be registered before
            // this class is constructed.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            try
            {
                // 0xFF selects both servers, as in the Wi-Fi DNS read.
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_GPRS_SERVIDOR_DNS, new byte[] { 0xFF }, _centralService.IsRemoteConnection);
                return InterpreterInformationAmt8000.ReadGprsDnsAmt8000(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0));
            }
            catch (Exception)
            {
                // A failed read yields an empty wrapper, not null and not an exception.
                return new GprsWrapper();
            }
        }

        public async Task<bool> SaveData(object gprs)
        {
            try
            {
                // Holds the selector byte and then what WriteGprsDnsServers returns. CopyTo throws
                // if that result is longer than eight bytes, and the save then returns false.
                byte[] buffer = new byte[9];
                buffer[0] = 0xFF;
                // The cast throws if the argument is not a GprsWrapper, and the catch turns that
                // into false.
                WriteInformationBuilder.WriteGprsDnsServers(((GprsWrapper)gprs).DnsServer).CopyTo(buffer, 1);
                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_GPRS_SERVIDOR_DNS, buffer, _centralService.IsRemoteConnection);
                return InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
