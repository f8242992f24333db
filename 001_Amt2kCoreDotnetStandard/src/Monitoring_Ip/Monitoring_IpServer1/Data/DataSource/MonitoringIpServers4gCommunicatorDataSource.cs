/*
 * Reads and writes the 4G communicator's monitoring-server memory block over the socket service
 * resolved from the container. ReadData sends a read-memory packet and, if the reply passes the
 * packet check, lets SelrenoInterpreterInformation fill an IpMonitoringWrapper from it. SaveData
 * builds the write payload from the wrapper it is given and checks the panel's reply against the
 * packet sent. Errors inside either call are caught: reading falls back to the wrapper with its
 * empty Server1 list, and saving returns false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer1.Data.DataSource
{
    /// <summary>
    /// Both monitoring servers of the 4G communicator: the memory block at 0x0100 (0x60 bytes)
    /// that SelrenoWriteInformationBuilder.Write4gCommunicatorServersData writes.
    /// </summary>
    class MonitoringIpServers4gCommunicatorDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;

        public MonitoringIpServers4gCommunicatorDataSource()
        {
            // Resolved once, when the source is constructed, so the socket service must already be
            // registered with the container.
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            var wrapper = new IpMonitoringWrapper();
            try
            {
                // The payload gives address 0x0100 and length 0x60, the block named above.
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, new byte[] { 0x01, 0x00, 0x00, 0x60 });
                // The reply is read into a buffer of up to 1024 bytes.
                byte[] answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                // A reply that isn't a read-memory answer yields the empty wrapper instead of
                // parsed data.
                return SelrenoInterpreterInformation.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_READ_MEMORY_)
                    ? SelrenoInterpreterInformation.Read4gCommunicatorServersData(answer, wrapper) : wrapper;
            }
            catch (Exception)
            {
                // Any exception, such as a lost connection, also returns the empty wrapper, so
                // callers see no servers rather than an error.
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object ipMonitoring)
        {
            try
            {
                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, SelrenoWriteInformationBuilder.Write4gCommunicatorServersData((IpMonitoringWrapper)ipMonitoring));
                // Success only when the reply is the expected acknowledgement for this packet; a
                // nack or an unexpected reply gives false.
                return SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), packet.FullPacket);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
