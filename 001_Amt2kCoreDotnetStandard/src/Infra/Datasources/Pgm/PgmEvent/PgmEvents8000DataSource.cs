/*
 * Reads and writes PGM operation modes with the dedicated read and write operation-mode commands,
 * and both packets carry the remote-connection flag. ReadData sends one request and lets
 * InterpreterInformationAmt8000 parse the answer for a PGM count chosen from the panel model.
 * SaveData serialises the wrapper held in a SavePgmEventDto and succeeds only when the reply is
 * CMD_ACK.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmEvent
{
    internal class PgmEvents8000DataSource : IDataSource
    {
        private readonly ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private readonly ICentralService _centralService;

        private string CLASS_NAME = "PgmEvents8000DataSource ";

        public PgmEvents8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            // The count is sixteen PGMs unless the model exactly matches one of the two ANM 24 NET
            // names, which get one.
            int numerOfPgms = 16;
            try
            {
                if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" || _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                {
                    numerOfPgms = 1;
                }
                
                
                byte[] param = new byte[1];
                param[0] = 0xFF;

                Packet readPgmModoOperacaoPacket = new Packet(CommandTypesAmt8000.CMD_READ_PGM_MODO_OPERACAO, param, _centralService.IsRemoteConnection);
                 var answer = await _socketCommunicationService.SendAndReceive(readPgmModoOperacaoPacket.FullPacket);
                
                // The parser's result is returned directly, so a null from it reaches the caller.
                // Only an exception falls back to the empty wrapper created above.
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmOperationMode(answer, numerOfPgms);

                return pgmWrapper;
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }

        public async Task<bool> SaveData(object parameter)
        {
            // The cast is outside the try, so an argument of another type faults the task. A null
            // dto passes the cast, then fails at dto.PgmWraper inside the try and returns false.
            SavePgmEventDto dto = (SavePgmEventDto)parameter;

            try
            {
                var operationDtoInformation = WriteInformationBuilder.WritePgmOperationModeAmt8000(dto.PgmWraper);

                Packet writePgmPacket = new Packet(
                    CommandTypesAmt8000.CMD_WRITE_PGM_MODO_OPERACAO,
                    operationDtoInformation,
                    _centralService.IsRemoteConnection
                );

                var answerPgmOperationMode = await _socketCommunicationService.SendAndReceive(writePgmPacket.FullPacket);

                // Only a CMD_ACK reply counts as success.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(answerPgmOperationMode, CommandTypesAmt8000.CMD_ACK))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
