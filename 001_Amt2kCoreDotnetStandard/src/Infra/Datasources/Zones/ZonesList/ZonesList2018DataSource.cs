/*
 * Reads and writes the connected panel's zone settings as raw EEPROM regions over the shared
 * socket service. ReadData requests each region in turn and passes each reply to an
 * InterpreterInformation step that builds or extends a ZonesWrapper. SaveData turns the wrapper
 * back into byte arrays with WriteInformationBuilder and writes them one region at a time,
 * checking each reply before the next. Model, zone count and version are read from
 * ICentralService.ConnectedAlarmPanel on every call. The "AMT 2018 E/Smart" and "AMT 1000 Smart"
 * models add stay, electric fence, doorbell and tamper regions, and version 300 or higher adds an
 * opened-door region.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesList
{
    public class ZonesList2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
		private string CLASS_NAME = "ZonesList2018DataSource ";
		private ICentralService _centralService;
        public ZonesList2018DataSource()
        {
			// Both services come from the MvvmCross IoC container, so they must be registered
			// before this class is created.
			_centralService = Mvx.IoCProvider.Resolve<ICentralService>();
			_socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
		/// <summary>
		/// A null from ReadZonesWrapper returns the wrapper with null Zones. Each later step's
		/// result replaces zonesWrapper before the null test, so a null from any later step returns
		/// null itself. An exception returns the wrapper that was assigned last.
		/// </summary>
		public async Task<object> ReadData()
		{
			ZonesWrapper zonesWrapper = new ZonesWrapper();
			EEPROM readMem = new EEPROM();
            try
            {
				int version = _centralService.ConnectedAlarmPanel.Version;
				int packetLength = 128;
				// The zone block is read as 128 bytes and the chime block as 8 bytes, and
				// ReadZonesWrapper takes both replies together.
				Packet readZonesInfoPacket = readMem.ReadEEPROM(RegionToRead.ZONES_PARTITION_A, packetLength);
                var readZonesInfoData = await _socketCommunicationService.SendAndReceive(readZonesInfoPacket.FullPacket);
                Packet readChimeFunctionPacket = readMem.ReadEEPROM(RegionToRead.CHIME_FUNCTION, 8);

                var chimeData = await _socketCommunicationService.SendAndReceive(readChimeFunctionPacket.FullPacket);
                if ((zonesWrapper.Zones = InterpreterInformation.ReadZonesWrapper(readZonesInfoData, chimeData, _centralService.ConnectedAlarmPanel.NumberOfZones, _centralService.ConnectedAlarmPanel)) == null)
                {
                    return zonesWrapper;
                }
                int stayZonesLength = 6; // 6 bytes
				// The model names are compared by exact string equality, so any other model
				// returns only the zone and chime data.
				if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                {
                    Packet stayZonesPacket = readMem.ReadEEPROM(RegionToRead.STAY_ZONES, stayZonesLength);
                    var stayZonesData = await _socketCommunicationService.SendAndReceive(stayZonesPacket.FullPacket);
                    // Each step takes the current wrapper and returns it, so the call order
                    // decides which fields are already set when each step runs. Stay mode is read
                    // as 6 bytes, fence and doorbell as 16 bytes each, and tamper as 8 bytes.
                    if ((zonesWrapper = InterpreterInformation.ReadStayZoneModeWrapper(stayZonesData, _centralService.ConnectedAlarmPanel.NumberOfZones, zonesWrapper)) == null)
                    {
                        return zonesWrapper;
                    }
                    int eletricFenceLength = 16; // 16 bytes
                    Packet eletricFencePacket = readMem.ReadEEPROM(RegionToRead.ZONE_ELCTRICAL_FENCE, eletricFenceLength);
                    var eletricFenceData = await _socketCommunicationService.SendAndReceive(eletricFencePacket.FullPacket);
                    if ((zonesWrapper = InterpreterInformation.ReadZonesEletricFenceTrigger(eletricFenceData, zonesWrapper, _centralService.ConnectedAlarmPanel)) == null)
                    {
                        return zonesWrapper;
                    }
                    int doorbellLength = 16; // 16 bytes
                    Packet doorbellPacket = readMem.ReadEEPROM(RegionToRead.ZONE_DOORBELL, doorbellLength);
                    var doorbellData = await _socketCommunicationService.SendAndReceive(doorbellPacket.FullPacket);
                    if ((zonesWrapper = InterpreterInformation.ReadZonesDoorbell(doorbellData, zonesWrapper, _centralService.ConnectedAlarmPanel)) == null)
                    {
                        return zonesWrapper;
                    }
                    int packetTamperLength = 8;
                    Packet readTamperInfoPacket = readMem.ReadEEPROM(RegionToRead.TAMPER_SF_ZONES_2018ESmart, packetTamperLength);
                    var readTamperInfoData = await _socketCommunicationService.SendAndReceive(readTamperInfoPacket.FullPacket);
                    if ((zonesWrapper = InterpreterInformation.ReadZonesModeTamperSfWrapper(readTamperInfoData, _centralService.ConnectedAlarmPanel.NumberOfZones, zonesWrapper)) == null)
                    {
                        return zonesWrapper;
					}
					if (version >= 300) 
					{
						int openedZonePackageLenght = 8;
						Packet readOpenedZonePacket = readMem.ReadEEPROM(RegionToRead.OPENED_DOOR_ZONE_E_SMART, openedZonePackageLenght);
						var readOpenedZoneData = await _socketCommunicationService.SendAndReceive(readOpenedZonePacket.FullPacket);
						if ((zonesWrapper = InterpreterInformation.ReadOpenedDoorZone(readOpenedZoneData, _centralService.ConnectedAlarmPanel.NumberOfZones, zonesWrapper)) == null)
						{
							return zonesWrapper;
						}
					}
				}
				if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
				{
					// For the AMT 1000 Smart, entries 12 through 23 are removed, so a 32-entry
					// list keeps 0–11 and 24–31. With fewer than 24 entries RemoveRange throws,
					// and the catch returns the wrapper with its list unchanged.
					zonesWrapper.Zones.RemoveRange(12, 12);
				}
				return zonesWrapper;
            }
            catch (Exception ex)
            {
                return zonesWrapper;
            }
        }

		/// <summary>
		/// The cast to ZonesWrapper is outside the try, so an argument of another type faults the
		/// returned task instead of giving false. The first write that CheckWriteAnswer rejects
		/// returns false, and regions already written are not undone.
		/// </summary>
		public async Task<bool> SaveData(object zones)
		{
			EEPROM memory = new EEPROM();
			ZonesWrapper zonesInfo = (ZonesWrapper)zones;
            try
            {
				int version = _centralService.ConnectedAlarmPanel.Version;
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

				if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart")  || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
				{
					// The fence and doorbell builders take only the 1000 flag, while the tamper
					// and stay builders get the E/Smart flag first and the 1000 flag second.
					bool isAmt1000 = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart");
					bool isAmt2018ESmart = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart");
					// This empty array is replaced at once, and dataArray3, writePacket3 and
					// retorno3 are reused for the fence, doorbell and tamper writes.
					byte[] dataArray3 = new byte[0];
					dataArray3 = WriteInformationBuilder.WriteZonesAsEletricFenceTrigger2018(zonesInfo, isAmt1000);
					Packet writePacket3 = memory.WriteEEPROM(RegionToRead.ZONE_ELCTRICAL_FENCE, dataArray3.Length, dataArray3);
					var retorno3 = await _socketCommunicationService.SendAndReceive(writePacket3.FullPacket);
					if (!memory.CheckWriteAnswer(retorno3, RegionToRead.ZONE_ELCTRICAL_FENCE))
					{
						return false;
					}

					dataArray3 = WriteInformationBuilder.WriteZonesAsDoorbell2018(zonesInfo, isAmt1000);
					writePacket3 = memory.WriteEEPROM(RegionToRead.ZONE_DOORBELL, dataArray3.Length, dataArray3);
					retorno3 = await _socketCommunicationService.SendAndReceive(writePacket3.FullPacket);
					if (!memory.CheckWriteAnswer(retorno3, RegionToRead.ZONE_DOORBELL))
					{
						return false;
					}

					RegionToRead regionGetter = RegionToRead.TAMPER_SF_ZONES_2018ESmart;
					dataArray3 = WriteInformationBuilder.WriteTamperSFZoneMode(zonesInfo, isAmt2018ESmart, isAmt1000);
					writePacket3 = memory.WriteEEPROM(regionGetter, dataArray3.Length, dataArray3);
					retorno3 = await _socketCommunicationService.SendAndReceive(writePacket3.FullPacket);
					if (!memory.CheckWriteAnswer(retorno3, regionGetter))
					{
						return false;
					}

					byte[] dataArray4 = WriteInformationBuilder.WriteStayZoneMode(zonesInfo, isAmt2018ESmart, isAmt1000);
					Packet writePacket4 = memory.WriteEEPROM(RegionToRead.STAY_ZONES, dataArray4.Length, dataArray4);
					var retorno4 = await _socketCommunicationService.SendAndReceive(writePacket4.FullPacket);
					if (!memory.CheckWriteAnswer(retorno4, RegionToRead.STAY_ZONES))
					{
						return false;
					}
					if (version >= 300)
					{
						regionGetter = RegionToRead.OPENED_DOOR_ZONE_E_SMART;
						// Opened-door flags are packed one bit per zone, least significant bit
						// first. var is the bit position and increment is the byte index, so zone
						// 9 goes to byte 1, bit 1.
						byte[] value = new byte[8];
						int increment = 0;
						int var = 0;
						for (int zoneIndex = 0; zoneIndex < zonesInfo.Zones.Count; zoneIndex++)
						{
							// For the AMT 1000 Smart, zones 8–11 fill bits 0–3 of byte 1, and zone
							// 12 then moves to byte 3, bit 0. This leaves 12 bit positions unused,
							// the same number of entries ReadData removes.
							if(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") && zoneIndex == 12)
							{
								var = 0;
								increment += 2;
							}
							// Convert.ToByte turns the boolean into 1 or 0, so only set flags
							// change the byte.
							byte tempVariable = (byte)(Convert.ToByte(Convert.ToBoolean(zonesInfo.Zones[zoneIndex].OpenedDoorZone.Value)) << var);
							value[increment] = (byte)(value[increment] | tempVariable);
							var++;
							// If a list needs more than the 8 bytes, value[increment] throws and
							// the catch returns false.
							if (var == 8)
							{
								var = 0; increment++;
							}
						}
						Packet openedDoorZonePacket = memory.WriteEEPROM(regionGetter, 8, value);
						var retorno5 = await _socketCommunicationService.SendAndReceive(openedDoorZonePacket.FullPacket);
						// The reply must be non-empty and accepted by CheckWriteAnswer.
						if (retorno5 == null || retorno5.Length == 0 || !memory.CheckWriteAnswer(retorno5, regionGetter))
						{
							return false;
						}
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
