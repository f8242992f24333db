/*
 * Reads and writes only the connected panel's zone and chime EEPROM regions over the shared socket
 * service. ReadData decodes them into a ZonesWrapper, and SaveData encodes the wrapper back. Zone
 * count and model are read from ICentralService.ConnectedAlarmPanel on every call.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesList
{
    public class ZonesList2118DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private string CLASS_NAME = "ZonesList2118DataSource";
        private ICentralService _centralService;
        public ZonesList2118DataSource()
        {

            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
        public async Task<object> ReadData()
        {
            ZonesWrapper zonesWrapper = new ZonesWrapper();
            EEPROM readMem = new EEPROM();
            try
            {
                // The zone block is read as 120 bytes and the chime block as 8, and
                // ReadZonesWrapper takes both replies together. Its result is stored without a
                // null test, so a null comes back as a wrapper with null Zones. An exception
                // returns the newly created wrapper.
                int packetLength = 120;
                Packet readZonesInfoPacket = readMem.ReadEEPROM(RegionToRead.ZONES_PARTITION_A, packetLength);
                var readZonesInfoData = await _socketCommunicationService.SendAndReceive(readZonesInfoPacket.FullPacket);

                int packetChimeLength = 8;
                Packet readChimeInfoPacket = readMem.ReadEEPROM(RegionToRead.CHIME_FUNCTION, packetChimeLength);
                var readChimeInfoData = await _socketCommunicationService.SendAndReceive(readChimeInfoPacket.FullPacket);
                zonesWrapper.Zones = InterpreterInformation.ReadZonesWrapper(readZonesInfoData, readChimeInfoData, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel);
                return zonesWrapper;
            }
            catch (Exception ex)
            {
                return zonesWrapper;
            }
        }

        /// <summary>
        /// The chime region is written before the zone region, so a chime write that
        /// CheckWriteAnswer rejects returns false and leaves the zone region unwritten. The cast to
        /// ZonesWrapper is outside the try, so an argument of another type faults the task instead
        /// of giving false.
        /// </summary>
        public async Task<bool> SaveData(object zones)
        {
            EEPROM memory = new EEPROM();
            ZonesWrapper zonesInfo = (ZonesWrapper)zones;
            try
            {
                byte[] dataArray = WriteInformationBuilder.WriteZonesChimeInfo(zonesInfo, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel.Model);
                Packet writePacket = memory.WriteEEPROM(RegionToRead.CHIME_FUNCTION, dataArray.Length, dataArray);
                var retorno = await _socketCommunicationService.SendAndReceive(writePacket.FullPacket);
                if (!memory.CheckWriteAnswer(retorno, RegionToRead.CHIME_FUNCTION))
                {
                    return false;
                }

                byte[] dataArray2 = WriteInformationBuilder.WriteZonesWrapper(zonesInfo, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel.Model);
                Packet writePacket2 = memory.WriteEEPROM(RegionToRead.ZONES_PARTITION_A, dataArray2.Length, dataArray2);
                var retorno2 = await _socketCommunicationService.SendAndReceive(writePacket2.FullPacket);
                if (!memory.CheckWriteAnswer(retorno2, RegionToRead.ZONES_PARTITION_A))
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
