/*
 * Reads and writes the auto-activation inactivity time using the same CMD_READ_AUTO_ARME_TEMPO and
 * CMD_WRITE_AUTO_ARME_TEMPO commands and InterpreterInformationAmt8000 as the AMT 8000 data
 * source. ReadData returns a bare Item rather than a GeneralWrapper and falls back to a default
 * item, while SaveData expects a GeneralWrapper. Exceptions are logged and end in the default item
 * or false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate24Net
{
    public class GeneralAutoActivate24NetDataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "IGeneralAutoActivate24NetDataSource";


        public GeneralAutoActivate24NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            // This default is returned when the reply yields no item or the exchange throws: key
            // AUTOACTIVATION_INATIVITYTIME, value "0", target type Number.
            Item inactivityTime = new Item()
            {
                Key = ItemKeys.AUTOACTIVATION_INATIVITYTIME,
                Value = "0",
                TargetType = ItemType.Number
            };
            try
            {
                // A new byte array is zero-filled, so the read payload is one zero byte, the same
                // as in the 8000 data source.
                byte[] bByte = new byte[1];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_ARME_TEMPO, bByte, _centralService.IsRemoteConnection);
                var returnPacket = await
     _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                var readInativityTime = InterpreterInformationAmt8000.ReadInativityTime(returnPacket);
                // A null parse falls back to the default item through ??, so ReadData never
                // returns null.
                return readInativityTime ?? inactivityTime;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("Exception pacote 0x346A: {0}" + ex);
                return inactivityTime;
            }
        }

        public async Task<bool> SaveData(object general)
        {
            // The cast runs before the try, so a wrong argument type throws to the caller instead
            // of being logged.
            GeneralWrapper generalWrapper = (GeneralWrapper)general;

            try
            {
                // The payload is byte 0 set to zero and byte 1 set to the first byte of
                // WriteInativityTime's result. An empty result throws and is logged below.
                byte[] bByte = new byte[2];
                
                bByte = new byte[2];
                bByte[0] = 0;
                bByte[1] = WriteInformationBuilder.WriteInativityTime(generalWrapper.AutoActivation)[0];

                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_AUTO_ARME_TEMPO, bByte, _centralService.IsRemoteConnection);
                var returnPacket = await

     _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                // The save succeeds only when the reply is the CMD_ACK packet.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(returnPacket, CommandTypesAmt8000.CMD_ACK))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("Exception pacote 0x246A: " + ex.Message);
                return false;
            }
        }
    }

}
