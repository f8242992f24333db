/*
 * Reports wireless sensor status for a panel and saves sensor configuration. ReadData builds a
 * placeholder Status with 48 empty zones and, on panel version 180 or later, overlays wireless
 * sensor status read from the panel. It then drops the first 24 zones and turns the remaining ones
 * into Sensor entries. SaveData sends three commands in turn (sensor configuration, digital
 * tamper, zone tamper), each built from the same SensorsWrapper, and stops at the first reply that
 * is not an ACK.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Zones;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Sensors
{
    public class SensorsSmartDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "SensorsSmartDataSource";

        public SensorsSmartDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            SensorsWrapper wrapper = new SensorsWrapper();

            // Default values give a Status whose zone list exists even when the panel read is
            // skipped.
            Status status = Status.Create(
                "0.0V",
                "",
                false,
                "",
                "",
                0,
                "",
                "",
                0,
                "",
                "",
                "",
                false,
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                false
            );

            var listTemp = new System.Collections.Generic.List<ZoneEntity>();

            // Zone Ids 0 to 47 come from the loop index.
            for (int i = 0; i < 48; i++)
            {
                listTemp.Add(ZoneEntity.Create(
                    i,
                    "",
                    false,
                    false,
                    false,
                    false,
                    false,
                    null,
                    0,
                    false
                   ));
            }

            //Create 48 items on list
            status.UpdateZones(listTemp);

            try
            {
                // Panels below version 180 skip the read, so their sensors are built only from the
                // placeholder zones.
                if (_centralService.ConnectedAlarmPanel.Version >= 180)
                {
                    Packet wirelessSensorReadPacket = PacketBuilder.CreateInfoPacket(CommandTypes.CMD_LOCAL_WIRELESS_SENSORS_STATUS);

                    byte[] byteWirelessSensor = await _socketCommunicationService.SendAndReceive(wirelessSensorReadPacket.FullPacket);
                    // A null reply returns the wrapper with no sensors added.
                    if (byteWirelessSensor == null)
                        return wrapper;

                    status = OnlineZoneInterpreter.ReadZonesWirelessSensorStatus(byteWirelessSensor, status);
                }

                // With the 48 placeholders, zones with Id 24 to 47 remain. A list shorter than 24
                // makes RemoveRange throw, and the catch returns the empty wrapper.
                status.Zones.RemoveRange(0, 24);

                foreach (ZoneEntity zone in status.Zones)
                {
                    // Sensor Ids are zone Id + 1, so zone 24 becomes sensor 25. FirmwareError
                    // takes the zone's HasSensor value.
                    wrapper.Sensors.Add(new Core.Sensor
                    {
                        Id = zone.Id + 1,
                        FirmwareError = zone.HasSensor
                    });
                }

                return wrapper;
            }
            catch (Exception)
            {
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object sensors)
        {
            // The cast sits outside the try, so an argument of the wrong type throws to the
            // caller.
            SensorsWrapper sensorsWrapper = (SensorsWrapper)sensors;
            try
            {
                byte[] data = WriteInformationBuilder.WriteSensorsConfiguration(sensorsWrapper);
                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_CONFIGURACAO_SENSOR, data, _centralService.IsRemoteConnection);

                byte[] sensorConfigurationData = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                // Each of the three writes must be acknowledged. A failure returns false without
                // logging and leaves the earlier writes applied.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(sensorConfigurationData, CommandTypesAmt8000.CMD_ACK))
                    return false;

                data = WriteInformationBuilder.WriteTamperData(sensorsWrapper);
                Packet packet2 = new Packet(CommandTypesAmt8000.CMD_WRITE_ZONES_DIGITAL_TAMPER, data, _centralService.IsRemoteConnection);

                var digitalTamperConfigurationData = await _socketCommunicationService.SendAndReceive(packet2.FullPacket);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(digitalTamperConfigurationData, CommandTypesAmt8000.CMD_ACK))
                    return false;

                data = WriteInformationBuilder.WriteZoneTamperData(sensorsWrapper);
                Packet packet3 = new Packet(CommandTypesAmt8000.CMD_WRITE_ZONES_TAMPER, data, _centralService.IsRemoteConnection);

                var zoneTamper = await _socketCommunicationService.SendAndReceive(packet3.FullPacket);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(zoneTamper, CommandTypesAmt8000.CMD_ACK))
                    return false;

                return true;
            }
            catch (Exception e)
            {
                _logWriter.WriteLog($"CANT SAVE CONTROLS (8000): {e}");
                return false;
            }
        }
    }
}
