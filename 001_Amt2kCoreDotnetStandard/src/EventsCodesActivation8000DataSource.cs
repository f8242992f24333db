/*
 * Reads and writes one settings block of the connected panel through the shared socket service.
 * ReadData sends a read command and lets the protocol interpreter fill an EventCodesWrapper.
 * SaveData serialises a wrapper with a model-specific builder and sends it as a write command.
 * Both methods build their packets with the central service's remote-connection flag. A failure
 * inside either try block ends as the wrapper as it stood, or as false.
 */
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public class EventsCodesActivation8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "EventsCodesActivation8000DataSource ";
        public EventsCodesActivation8000DataSource()
        {
            // Both services come from the MvvmCross container, so they must be registered before
            // this type is built. The central service supplies the connected panel and the remote
            // flag used in every packet.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EventCodesWrapper eventCodesInfo = new EventCodesWrapper();

            try
            {
                byte[] data = new byte[1];
                data[0] = 0xFF;
                // The read request carries a single data byte, 0xFF.
                Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_READ_C_ID_ARMAR_ALARME, data, _centralService.IsRemoteConnection);
                byte[] bytesReceive = await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket);

                // The interpreter gets the wrapper created above and the connected panel, and its
                // result replaces the local value. Any exception, including one from a short
                // reply, returns the wrapper as it stood.
                eventCodesInfo = InterpreterInformationAmt8000.ReadSystemArmAmt8000(bytesReceive, eventCodesInfo, _centralService.ConnectedAlarmPanel);
                return eventCodesInfo;
            }
            catch (Exception)
            {
                return eventCodesInfo;
            }
        }

        public async Task<bool> SaveData(object eventsWrapper)
        {
            // The argument must be an EventCodesWrapper. This cast sits outside the try, so
            // another type faults the returned task instead of producing false.
            EventCodesWrapper eventCodesWrapper = (EventCodesWrapper)eventsWrapper;

            try
            {
                byte[] data;
                // The two models compared here get the alternate write layout, and every other
                // model uses the default builder.
                if (_centralService.ConnectedAlarmPanel.Model == "AMT 8000 PRO" || _centralService.ConnectedAlarmPanel.Model == "AMT 8000 LITE")
                {
                    data = WriteInformationBuilder.WriteSystemArmAmt8000ProLite(eventCodesWrapper);
                }
                else
                {
                    data = WriteInformationBuilder.WriteSystemArmAmt8000(eventCodesWrapper);
                }
                Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_WRITE_C_ID_ARMAR_ALARME, data, _centralService.IsRemoteConnection);
                byte[] bytesReceive = await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket);
                // Only an ACK reply counts as saved; any other reply, or an exception, gives
                // false.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(bytesReceive, CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
