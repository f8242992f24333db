/*
 * Reads and writes PGM operating modes with the CommandTypesAmt8000 operating-mode commands, one
 * packet each way. ReadData chooses the PGM count from the model string and lets
 * InterpreterInformationAmt8000.ReadPgmOperationMode build the wrapper from the reply. SaveData
 * sends the bytes from WriteInformationBuilder and reports whether an ACK came back.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmMode
{
    class PgmMode8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmMode8000DataSource ";

        public PgmMode8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            // The default is 16 PGMs; the two model strings below use 1, and the interpreter
            // receives this count with the reply.
            int numberOfPgms = 16;
            try
            {
                if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" ||
                    _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                {
                    numberOfPgms = 1;
                }
                byte[] dataToRead = { 0xFF };
                // The one-byte request payload is sent as given, together with the connection's
                // remote flag.
                Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_READ_PGM_MODO_OPERACAO, dataToRead, _centralService.IsRemoteConnection);

                // The interpreter's result is returned as is, null included; the empty wrapper
                // comes back only from the catch.
                return pgmWrapper =

                    InterpreterInformationAmt8000.ReadPgmOperationMode(await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket, 1024), numberOfPgms);
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }


        public async Task<bool> SaveData(object pgm)
        {
            // The cast is outside the try, so a wrong argument type throws InvalidCastException to
            // the caller rather than returning false.
            PgmWrapper pgmWrapper = (PgmWrapper)pgm;
            try
            {
                var dataToCheck = WriteInformationBuilder.WritePgmOperationModeAmt8000(pgmWrapper);
                Packet packageToSend = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_MODO_OPERACAO, dataToCheck, _centralService.IsRemoteConnection);

                // Any reply other than an ACK returns false, and so does any exception raised
                // while building or sending the packet.
                var response = await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024); if (!InterpreterInformationAmt8000.VerifyExpectedPacket(response, CommandTypesAmt8000.CMD_ACK))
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
