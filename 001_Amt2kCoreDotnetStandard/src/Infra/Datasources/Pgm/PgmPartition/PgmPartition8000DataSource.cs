/*
 * Reads and writes the partition assignment of the PGMs with the CommandTypesAmt8000 partition
 * commands, one packet each way. ReadData sends one read and passes the reply and an empty wrapper
 * to InterpreterInformationAmt8000.ReadPgmPartition. SaveData builds the payload from the wrapper
 * and needs an ACK back.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmPartition
{
    class PgmPartition8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmPartition8000DataSource ";

        public PgmPartition8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            try
            {
                byte[] dataToRead = { 0xFF };
                Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_READ_PGM_PARTICAO, dataToRead, _centralService.IsRemoteConnection);

                // The interpreter's result is returned, null included; the empty wrapper passed in
                // comes back by itself only when an exception is caught.
                return pgmWrapper =
                    InterpreterInformationAmt8000.ReadPgmPartition(await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket, 1024), pgmWrapper);
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }

        public async Task<bool> SaveData(object pgm)
        {
            try
            {
                // Here the cast sits inside the try, so a wrong argument type returns false
                // instead of throwing to the caller.
                var newPgmPartitions = WriteInformationBuilder.WritePgmPartitionAmt8000((PgmWrapper)pgm);
                Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_PARTICAO, newPgmPartitions, _centralService.IsRemoteConnection);

                // The result depends only on whether this single reply is an ACK.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket, 1024), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
