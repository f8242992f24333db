/*
 * Reads and writes the PGM on-time setting using CommandTypesAmt8000 packets over the shared
 * socket service. ReadData sends one request with a single-byte payload of 255 and lets
 * ReadPgmTime fill a new wrapper. SaveData sends one write built from a SavePgmEventDto and
 * succeeds only on a CMD_ACK reply.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmTime
{
    class PgmTime8000DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        ILogWriter _logWriter;
        ICentralService _centralService;
        string CLASS_NAME = "PgmTime8000DataSource";
        public PgmTime8000DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<Object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            try
            {
                ////PGM ON TIME 
                byte[] readData = new byte[1];
                readData[0] = 255;
                var read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_TEMPO_LIGADA, readData, _centralService.IsRemoteConnection);
                byte[] packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                // The reader gets the fresh wrapper and the count 16, and its result is what the
                // caller receives.
                return (pgmWrapper = InterpreterInformationAmt8000.ReadPgmTime(packetData, pgmWrapper, 16)) ?? pgmWrapper;
            }
            catch (Exception ex)
            {
                // Any exception while sending or decoding yields null rather than an empty
                // wrapper.
                return null;
            }
        }

        public async Task<Boolean> SaveData(object pgm)
        {
            var dto = (SavePgmEventDto)pgm;
            try
            {
                ////PGM ON TIME
                byte[] dataToSend = WriteInformationBuilder.WritePgmTimeAmt8000(dto.PgmWraper);
                var writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_TEMPO_LIGADA, dataToSend, _centralService.IsRemoteConnection);
                // A reply other than CMD_ACK, or an exception, makes SaveData return false.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
    }
}
