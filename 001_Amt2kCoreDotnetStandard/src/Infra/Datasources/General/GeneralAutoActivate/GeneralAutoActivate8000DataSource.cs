/*
 * Reads and writes only the auto-activation inactivity time. It uses the CMD_READ_AUTO_ARME_TEMPO
 * and CMD_WRITE_AUTO_ARME_TEMPO commands of CommandTypesAmt8000 rather than EEPROM region access.
 * Each method builds one Packet flagged with the central service's IsRemoteConnection, sends it on
 * the shared socket and reads the reply with InterpreterInformationAmt8000. Failures give a
 * wrapper with no items, or false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate
{
    public class GeneralAutoActivate8000DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralAutoActivate8000DataSource";

        public GeneralAutoActivate8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            GeneralWrapper generalWrapper = new GeneralWrapper() { AutoActivation = new Domain.Entities.AutoActivation() };
            try
            {
                // The read command carries a single zero byte as its payload.
                byte[] bByte = new byte[1];
                bByte[0] = 0;
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_ARME_TEMPO, bByte, _centralService.IsRemoteConnection);
                var returnPacket = await
     _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                // A null parse leaves AutoActivation empty; otherwise the wrapper holds exactly
                // one item.
                var readInativityTime = InterpreterInformationAmt8000.ReadInativityTime(returnPacket);
                if (readInativityTime == null)
                    return generalWrapper;
                generalWrapper.AutoActivation.Items.Add(readInativityTime);
                return generalWrapper;
            }
            catch (Exception ex)
            {
                return generalWrapper;
            }
        }

        public async Task<bool> SaveData(object general)
        {
            // The cast runs before the try, so a wrong argument type throws to the caller.
            GeneralWrapper generalWrapper = (GeneralWrapper)general;

            try
            {
                // The payload is two bytes: byte 0 is zero and byte 1 is the first byte returned
                // by WriteInativityTime. If the builder returns an empty array, indexing it throws
                // and SaveData returns false.
                byte[] bByte = new byte[2];
                
                bByte = new byte[2];
                bByte[0] = 0;
                bByte[1] = WriteInformationBuilder.WriteInativityTime(generalWrapper.AutoActivation)[0];

                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_AUTO_ARME_TEMPO, bByte, _centralService.IsRemoteConnection);
                var returnPacket = await
     _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                // The save succeeds only when the reply is the CMD_ACK packet; any other reply
                // returns false.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(returnPacket, CommandTypesAmt8000.CMD_ACK))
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
