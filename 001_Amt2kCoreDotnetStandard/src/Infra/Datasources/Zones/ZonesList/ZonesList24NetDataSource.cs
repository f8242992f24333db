/*
 * Reads and writes zone types with dedicated CommandTypesAmt8000 command packets instead of EEPROM
 * addresses, and decodes and checks replies with InterpreterInformationAmt8000. Each packet
 * carries the service's IsRemoteConnection flag. Zone count and panel details are read from
 * ConnectedAlarmPanel on every call.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesList
{
    public class ZonesList24NetDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private string CLASS_NAME = "ZonesList24NetDataSource ";
        private ICentralService _centralService;
        public ZonesList24NetDataSource()
        {

            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
        public async Task<object> ReadData()
        {
            ZonesWrapper zonesWrapper = new ZonesWrapper();
            byte[] commandBuffer = new byte[1];
            try
            {
                // The single byte 0xFF is the whole request payload. The reply is decoded for
                // NumberOfZones zones, and an exception returns the newly created wrapper.
                commandBuffer[0] = 0xFF;
                Packet readTypeZonePacket = new Packet(CommandTypesAmt8000.CMD_READ_ZONAS_TIPO, commandBuffer, _centralService.IsRemoteConnection);
                var readTypeZoneData = await _socketCommunicationService.SendAndReceive(readTypeZonePacket.FullPacket);
                zonesWrapper.Zones = InterpreterInformationAmt8000.ReadZonesTypes24Net(readTypeZoneData, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel);
                return zonesWrapper;
            }
            catch (Exception ex)
            {
                return zonesWrapper;
            }
        }

        public async Task<bool> SaveData(object zones)
        {
            ZonesWrapper zonesWrapper = (ZonesWrapper)zones;
            try
            {
                // The payload is built from both the wrapper and the panel. The save succeeds only
                // when VerifyExpectedPacket accepts the reply as CMD_ACK, and any other reply or
                // any exception inside the try gives false.
                byte[] sendZoneToSavePacket = WriteInformationBuilder.WriteZonesTypes24Net(zonesWrapper, _centralService.ConnectedAlarmPanel);
                Packet writePacket = new Packet(CommandTypesAmt8000.CMD_WRITE_ZONAS_TIPO, sendZoneToSavePacket, _centralService.IsRemoteConnection);
                var retorno = await _socketCommunicationService.SendAndReceive(writePacket.FullPacket);
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(retorno, CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
