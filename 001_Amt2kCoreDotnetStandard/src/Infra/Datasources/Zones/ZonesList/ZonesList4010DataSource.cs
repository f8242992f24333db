/*
 * Reads and writes the connected panel's zone settings as EEPROM regions over the shared socket
 * service. These are the zone and chime blocks, a 64-byte PGM block and a 16-byte region at the
 * electric-fence address, plus tamper and stay regions from version 50. Each read reply goes to an
 * InterpreterInformation step that extends the ZonesWrapper. SaveData rebuilds each region with
 * WriteInformationBuilder and checks every write reply before the next. The version is captured
 * once in the constructor, while zone count and model are read from ConnectedAlarmPanel on each
 * call.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesList
{
    public class ZonesList4010DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private string CLASS_NAME = "ZonesList4010DataSource";
        private ICentralService _centralService;
        /// <summary>
        /// Set once at construction, so a panel must already be connected then. An instance keeps
        /// that panel's version even if a different panel is connected later.
        /// </summary>
        private int panelVersion;
        public ZonesList4010DataSource()
        {

            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
            this.panelVersion = _centralService.ConnectedAlarmPanel.Version;
        }
        /// <summary>
        /// The regions are read in sequence, and each interpreter step takes and returns the
        /// wrapper. A null from the first step returns a wrapper with null Zones; a null from any
        /// later step returns null. An exception returns null.
        /// </summary>
        public async Task<object> ReadData()
        {
            ZonesWrapper zonesWrapper = new ZonesWrapper();
            EEPROM readMem = new EEPROM();
            try
            {
                
                // The zone block is read as 120 bytes and the chime block as 8, and
                // ReadZonesWrapper takes both replies together. The list it returns is the base
                // that each later step extends.
                int packetLength = 120;
                Packet readZonesInfoPacket = readMem.ReadEEPROM(RegionToRead.ZONES_PARTITION_A, packetLength);
                var readZonesInfoData = await _socketCommunicationService.SendAndReceive(readZonesInfoPacket.FullPacket);
                Packet readChimeFunctionPacket = readMem.ReadEEPROM(RegionToRead.CHIME_FUNCTION, 8);
                var chimeData = await _socketCommunicationService.SendAndReceive(readChimeFunctionPacket.FullPacket);
                if ((zonesWrapper.Zones = InterpreterInformation.ReadZonesWrapper(readZonesInfoData, chimeData, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel)) == null)
                {
                    return zonesWrapper;
                }

                // The 64-byte PGM block is applied before the fence-address region. That region is
                // decoded by ReadZonesTypes2, and SaveData writes the same address from
                // WriteZonesTypes4010.
                Packet pgmReadPacket = readMem.ReadEEPROM(RegionToRead.PGM_BLOCK_1, 64);
                var pgmData = await _socketCommunicationService.SendAndReceive(pgmReadPacket.FullPacket);
                if ((zonesWrapper = InterpreterInformation.ReadZonesPgmBlock(pgmData, zonesWrapper)) == null)
                {
                    return zonesWrapper;
                }

                int eletricFenceLength = 16; // 16 bytes
                Packet eletricFencePacket = readMem.ReadEEPROM(RegionToRead.ZONE_ELCTRICAL_FENCE, eletricFenceLength);
                var eletricFenceData = await _socketCommunicationService.SendAndReceive(eletricFencePacket.FullPacket);
                if ((zonesWrapper = InterpreterInformation.ReadZonesTypes2(eletricFenceData, zonesWrapper, _centralService.ConnectedAlarmPanel)) == null)
                {
                    return zonesWrapper;
                }

                // Version 50 or higher adds 8-byte reads of the tamper region and the stay region.
                // Below 50, the read ends after the fence-address step.
                if (panelVersion >= 50)
				{
					int packetTamperLength = 8;
					Packet readTamperInfoPacket = readMem.ReadEEPROM(RegionToRead.TAMPER_SF_ZONES_4010Smart, packetTamperLength);
					var readTamperInfoData = await _socketCommunicationService.SendAndReceive(readTamperInfoPacket.FullPacket);
					if ((zonesWrapper = InterpreterInformation.ReadZonesModeTamperSfWrapper(readTamperInfoData, _centralService.ConnectedAlarmPanel.NumberOfZones, zonesWrapper)) == null)
					{
						return zonesWrapper;
					}
					int stayZonesLength = 8; // 8 bytes
					Packet stayZonesPacket = readMem.ReadEEPROM(RegionToRead.STAY_ZONES, stayZonesLength);
					var stayZonesData = await _socketCommunicationService.SendAndReceive(stayZonesPacket.FullPacket);
					if ((zonesWrapper = InterpreterInformation.ReadStayZoneModeWrapper(stayZonesData, _centralService.ConnectedAlarmPanel.NumberOfZones, zonesWrapper)) == null)
					{
						return zonesWrapper;
					}
				}


                return zonesWrapper;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Writes the zone, chime, PGM and fence-address regions in that order, then the tamper and
        /// stay regions from version 50. The first reply CheckWriteAnswer rejects returns false
        /// without undoing earlier writes. The cast to ZonesWrapper is outside the try, so an
        /// argument of another type faults the task instead of giving false.
        /// </summary>
        public async Task<bool> SaveData(object zones)
        {
            EEPROM memory = new EEPROM();
            ZonesWrapper zonesInfo = (ZonesWrapper)zones;
            try
            {
                byte[] dataArray = WriteInformationBuilder.WriteZonesWrapper(zonesInfo, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel.Model);
                Packet writePacket = memory.WriteEEPROM(RegionToRead.ZONES_PARTITION_A, dataArray.Length, dataArray);
                var retorno = await _socketCommunicationService.SendAndReceive(writePacket.FullPacket);
                if (!memory.CheckWriteAnswer(retorno, RegionToRead.ZONES_PARTITION_A))
                {
                    return false;
                }

                byte[] dataArray2 = WriteInformationBuilder.WriteZonesChimeInfo(zonesInfo, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel.Model);
                Packet writePacket2 = memory.WriteEEPROM(RegionToRead.CHIME_FUNCTION, dataArray2.Length, dataArray2);
                var retorno2 = await _socketCommunicationService.SendAndReceive(writePacket2.FullPacket);
                if (!memory.CheckWriteAnswer(retorno2, RegionToRead.CHIME_FUNCTION))
                {
                    return false;
                }

                byte[] dataArray3 = WriteInformationBuilder.WriteZonesPgmBlocksAmt4010(zonesInfo);
                Packet writePacket3 = memory.WriteEEPROM(RegionToRead.PGM_BLOCK_1, dataArray3.Length, dataArray3);
                var retorno3 = await _socketCommunicationService.SendAndReceive(writePacket3.FullPacket);
                if (!memory.CheckWriteAnswer(retorno3, RegionToRead.PGM_BLOCK_1))
                {
                    return false;
                }

                // This empty array is replaced at once, and dataArray4, writePacket4 and retorno4
                // are reused for the tamper write below.
                byte[] dataArray4 = new byte[0];
                dataArray4 = WriteInformationBuilder.WriteZonesTypes4010(zonesInfo);
                Packet writePacket4 = memory.WriteEEPROM(RegionToRead.ZONE_ELCTRICAL_FENCE, dataArray4.Length, dataArray4);
                var retorno4 = await _socketCommunicationService.SendAndReceive(writePacket4.FullPacket);
                if (!memory.CheckWriteAnswer(retorno4, RegionToRead.ZONE_ELCTRICAL_FENCE))
                {
                    return false;
                }

                if (panelVersion >= 50)
				{
					// The starting values are overwritten before use, so the tamper builder
					// receives false and then true as its two flags.
					bool isAmt1000 = true, isAmt2018ESmart = false;
					RegionToRead regionGetter = RegionToRead.TAMPER_SF_ZONES_4010Smart;
					isAmt1000 = false;
					isAmt2018ESmart = true;
					dataArray4 = WriteInformationBuilder.WriteTamperSFZoneMode(zonesInfo, isAmt1000, isAmt2018ESmart);
					writePacket4 = memory.WriteEEPROM(regionGetter, dataArray4.Length, dataArray4);
					retorno4 = await _socketCommunicationService.SendAndReceive(writePacket4.FullPacket);
					if (!memory.CheckWriteAnswer(retorno4, regionGetter))
					{
						return false;
					}

					// The stay builder receives false for both flags.
					isAmt1000 = false;
					isAmt2018ESmart = false;
					byte[] dataArray5 = WriteInformationBuilder.WriteStayZoneMode(zonesInfo, isAmt1000, isAmt2018ESmart);
					Packet writePacket5 = memory.WriteEEPROM(RegionToRead.STAY_ZONES, dataArray5.Length, dataArray5);
					var retorno5 = await _socketCommunicationService.SendAndReceive(writePacket5.FullPacket);
					if (!memory.CheckWriteAnswer(retorno5, RegionToRead.STAY_ZONES))
					{
						return false;
					}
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
