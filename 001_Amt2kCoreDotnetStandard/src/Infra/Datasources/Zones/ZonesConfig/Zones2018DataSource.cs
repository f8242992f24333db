/*
 * Reads and writes a zone-related group of alarm panel settings, one EEPROM region per
 * request/response exchange over the shared socket service. ReadData sends a read packet for each
 * region, takes the value from byte 4 of each answer and fills a ZonesWrapper. SaveData takes the
 * same wrapper back, encodes each field and writes the regions in the same order, checking each
 * write before moving on. Which regions are touched depends on the connected panel's firmware
 * version (thresholds 270 and 300) and on its model string. Both are read from the central service
 * on every call, so a read/edit/save round trip lines up only when both calls see the same panel.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesConfig
{
    public class Zones2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;

        private ICentralService _centralService;
        private string CLASS_NAME = "Zones2018DataSource ";

        /// <summary>
        /// Both services are resolved from the MvvmCross IoC container, so they must be registered
        /// before this class is constructed. The central service is queried again on each read or
        /// save for the panel's version and model.
        /// </summary>
        public Zones2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// Returns a ZonesWrapper as object, with items for regions not yet reached left unset. A
        /// null value from a single-byte read ends the method early with what has been filled so
        /// far. Any exception, such as a null answer indexed at [4] or a null Model, is swallowed
        /// by the catch at the end. Callers therefore get a partial wrapper rather than an error.
        /// </summary>
        public async Task<object> ReadData()
        {
            ZonesWrapper zonesWrapper = new ZonesWrapper();
            EEPROM readMem = new EEPROM();
            var version = _centralService.ConnectedAlarmPanel.Version;

            try
            {
                //WARNINGSTOCANCELZONE
                zonesWrapper.WarningsToCancelZone = new Item(ItemKeys.ZONES_WARNINGSTOCANCELZONE, string.Empty, ItemType.Number);
                Packet packet = readMem.ReadEEPROM(RegionToRead.WARNINGS_TO_CANCEL_ZONE);
                var answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                // The panel stores 10 where the user sees 0, and SaveData does the reverse. A
                // stored 10 reads as 0, and saving 0 writes 10 again. Any other value, for example
                // 3, passes through unchanged.
                if (answer[4] == 10)
                {
                    answer[4] = 0;
                }
                // Assigns and tests in one step. A null result leaves the item's Value null and
                // stops the reading of every later region.
                if ((zonesWrapper.WarningsToCancelZone.Value = InterpreterInformation.ReadByteToString(answer, 4)) == null)
                {
                    return zonesWrapper;
                }

                //SMARTZONETIME
                zonesWrapper.SmartZoneTime = new Item(ItemKeys.ZONES_SMARTZONETIME, string.Empty, ItemType.Number);
                packet = readMem.ReadEEPROM(RegionToRead.SMART_ZONE_TIME);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                if ((zonesWrapper.SmartZoneTime.Value = InterpreterInformation.ReadByteToString(answer, 4)) == null)
                {
                    return zonesWrapper;
                }

                //BITS
                zonesWrapper.AutomaticCancellingByZoneOpening = new Item(ItemKeys.ZONES_AUTOMATICCANCELLINGBYZONEOPENING, string.Empty, ItemType.Flag);
                packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_2);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                // The interpreter returns the wrapper that the rest of the method keeps filling.
                zonesWrapper = InterpreterInformation.ReadAutomaticCancellingZones(answer, zonesWrapper);

                //STAY PARTITION A and B
                if (version >= 270)
                {
                    Packet pTemp = readMem.ReadEEPROM(RegionToRead.BITS_02AC);
                    byte[] aTemp = await _socketCommunicationService.SendAndReceive(pTemp.FullPacket);

                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.STAYPARTITIONA, Value = InterpreterInformation.ReadBitAsString(aTemp, 4, 0) });
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.STAYPARTITIONB, Value = InterpreterInformation.ReadBitAsString(aTemp, 4, 1) });

                    zonesWrapper.TimeredZonesOpenedActivation = new Item(ItemKeys.TIMERED_ZONES_OPENED_ACTIVATION, string.Empty, ItemType.Flag);
                    zonesWrapper.TimeredZonesOpenedActivation.Value = InterpreterInformation.ReadBitAsString(aTemp, 4, 2);

                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME_MINUTES_HOUR, TargetType = ItemType.RadioButton, Value = InterpreterInformation.ReadBitAsString(aTemp, 4, 3) });

                    //OPEN DOOR TIME
                    if (version >= 300)
                    {
                        zonesWrapper.OpenedDoorTime = new Item(ItemKeys.OPENED_DOOR_TIME, string.Empty, ItemType.Number);
                        pTemp = readMem.ReadEEPROM(RegionToRead.OPENED_DOOR_TIME, 2);
                        aTemp = await _socketCommunicationService.SendAndReceive(pTemp.FullPacket);
                        // Only a null answer stops the read here; the two data bytes are then
                        // taken from indexes 4 and 5.
                        if (aTemp == null)
                        {
                            return zonesWrapper;
                        }

                        // Big-endian 16-bit value: answer bytes 0x01 and 0x2C give (1 << 8) | 44 =
                        // 300. SaveData splits the value back into two bytes the same way.
                        var value = ((int)aTemp[4] << 8 | ((int)aTemp[5] & 0xFF));
                        zonesWrapper.OpenedDoorTime.Value = value.ToString();
                    }
                }

                //ZONELEAGUEENTRY
                zonesWrapper.ZoneLeagueEntry = new Item(ItemKeys.ZONES_ZONELEAGUEENTRY, string.Empty, ItemType.Number);
                // The item key depends on the exact model string, and any other model keeps the
                // generic key. Equals on a null Model throws, and the catch then ends the read.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                {
                    zonesWrapper.ZoneLeagueEntry.Key = ItemKeys.ZONES_ZONELEAGUEENTRY_1000;
                }
                else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    zonesWrapper.ZoneLeagueEntry.Key = ItemKeys.ZONES_ZONELEAGUEENTRY_2018;
                }
                packet = readMem.ReadEEPROM(RegionToRead.ZONE_LEAGUE_ENTRY);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                if ((zonesWrapper.ZoneLeagueEntry.Value = InterpreterInformation.ReadByteToString(answer, 4)) == null)
                {
                    return zonesWrapper;
                }

                //BITS
                packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_7);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                //Portalias Join
                if (_centralService.ConnectedAlarmPanel.Model != "AMT 1000 Smart")
                {
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.FAILS_SMARTSUPERVISION, Value = InterpreterInformation.ReadBitAsString(answer, 4, 0) });
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.FAILS_SIRENINSMARTSUPERVISION, Value = InterpreterInformation.ReadBitAsString(answer, 4, 1) });
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAC, Value = InterpreterInformation.ReadBitAsString(answer, 4, 2) });
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAT, Value = InterpreterInformation.ReadBitAsString(answer, 4, 3) });

                    zonesWrapper.PartitionALeagueEntry = new Item(ItemKeys.ZONES_PARTITIONALEAGUEENTRY, string.Empty, ItemType.Flag);
                    zonesWrapper.PartitionALeagueEntry.Value = InterpreterInformation.ReadBitAsString(answer, 4, 4);

                    zonesWrapper.PartitionBLeagueEntry = new Item(ItemKeys.ZONES_PARTITIONBLEAGUEENTRY, string.Empty, ItemType.Flag);
                    zonesWrapper.PartitionBLeagueEntry.Value = InterpreterInformation.ReadBitAsString(answer, 4, 5);
                }

                //Bits
                packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_9);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                // Only bits 1 and 2 of this byte are shown. SaveData reads the byte back from the
                // panel, so the other bits keep their stored values.
                zonesWrapper.AtvLeagueEntry = new Item(ItemKeys.ZONES_ATVLEAGUEENTRY, string.Empty, ItemType.Flag);
                zonesWrapper.DtvLeagueEntry = new Item(ItemKeys.ZONES_DTVLEAGUEENTRY, string.Empty, ItemType.Flag);
                zonesWrapper.AtvLeagueEntry.Value = InterpreterInformation.ReadBitAsString(answer, 4, 1);
                zonesWrapper.DtvLeagueEntry.Value = InterpreterInformation.ReadBitAsString(answer, 4, 2);
            }
            catch (Exception) { }

            return zonesWrapper;
        }

        /// <summary>
        /// Writes each region in the order ReadData read it and returns false at the first failed
        /// step. Writes already sent stay on the panel. Exceptions inside the try also yield false,
        /// for example a missing Configurations key (Find returns null) or a flag string that
        /// Convert.ToBoolean cannot parse.
        /// </summary>
        public async Task<bool> SaveData(object zones)
        {
            EEPROM memory = new EEPROM();
            // The cast and the version lookup sit outside the try. An argument that is not a
            // ZonesWrapper therefore throws InvalidCastException to the caller instead of
            // returning false.
            ZonesWrapper zonesInfo = (ZonesWrapper)zones;
            var version = _centralService.ConnectedAlarmPanel.Version;

            try
            {
                //WARNINGSTOCANCELZONE
                byte countWarningsToCancelZone = WriteInformationBuilder.ConvertStringHex(zonesInfo.WarningsToCancelZone);
                // Reverse of the mapping in ReadData: a converted value of 0 is written as 10,
                // which ReadData shows as 0 again.
                if (countWarningsToCancelZone == 0)
                {
                    countWarningsToCancelZone = 10;
                }

                Packet packet = memory.WriteEEPROM(RegionToRead.WARNINGS_TO_CANCEL_ZONE, new byte[] { countWarningsToCancelZone }.Length, new byte[] { countWarningsToCancelZone });
                var answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                // CheckWriteAnswer checks the answer against the region just written; false stops
                // the save here.
                if (!memory.CheckWriteAnswer(answer, RegionToRead.WARNINGS_TO_CANCEL_ZONE))
                {
                    return false;
                }

                //SMARTZONETIME
                byte countSmartZoneTime = WriteInformationBuilder.ConvertStringHex(zonesInfo.SmartZoneTime);
                packet = memory.WriteEEPROM(RegionToRead.SMART_ZONE_TIME, new byte[] { countSmartZoneTime }.Length, new byte[] { countSmartZoneTime });
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                if (!memory.CheckWriteAnswer(answer, RegionToRead.SMART_ZONE_TIME))
                {
                    return false;
                }

                //BITS
                //AutomaticCancellingByZoneOpening
                byte byteTemp = WriteInformationBuilder.WriteZoneCancellingByZoneOpening(zonesInfo);
                packet = memory.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_2, new byte[] { byteTemp }.Length, new byte[] { byteTemp });
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                if (!memory.CheckWriteAnswer(answer, RegionToRead.BITS_CONFIG_BYTE_2))
                {
                    return false;
                }

                if (version >= 270)
                {
                    // Starts from 0x00, so bits 4 to 7 of this byte are written as zero whatever
                    // the panel held. Bits 0 to 3 come from the four flags that ReadData loads for
                    // version 270 and later.
                    byte bTemp = 0x00;
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 0, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.STAYPARTITIONA).Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 1, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.STAYPARTITIONB).Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 2, Convert.ToBoolean(zonesInfo.TimeredZonesOpenedActivation.Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 3, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME_MINUTES_HOUR).Value));
                    Packet pTemp = memory.WriteEEPROM(RegionToRead.BITS_02AC, 0x01, new byte[] { bTemp });
                    var aTemp = await _socketCommunicationService.SendAndReceive(pTemp.FullPacket);
                    // For this region only a null answer counts as failure; the answer's content
                    // is not checked.
                    if (aTemp == null)
                    {
                        return false;
                    }

                    if (version >= 300)
                    {
                        // Convert.ToInt32 treats a null string as 0 and throws on non-numeric
                        // text, which the catch turns into false. For example, 300 becomes the
                        // bytes 0x01 and 0x2C. Values above 65535 lose their upper bits through
                        // the masks.
                        var val = Convert.ToInt32(zonesInfo.OpenedDoorTime.Value);
                        byte[] OPENED_DOOR_TIME = new byte[2];
                        OPENED_DOOR_TIME[0] = (byte)((val >> 8) & 0xFF);
                        OPENED_DOOR_TIME[1] = (byte)(val & 0xFF);
                        pTemp = memory.WriteEEPROM(RegionToRead.OPENED_DOOR_TIME, 0x02, OPENED_DOOR_TIME);
                        aTemp = await _socketCommunicationService.SendAndReceive(pTemp.FullPacket);
                        if (aTemp == null)
                        {
                            return false;
                        }
                    }
                }

                //ZoneLeagueEntry
                byte countZoneLeagueEntry = WriteInformationBuilder.ConvertStringHex(zonesInfo.ZoneLeagueEntry);
                packet = memory.WriteEEPROM(RegionToRead.ZONE_LEAGUE_ENTRY, new byte[] { countZoneLeagueEntry }.Length, new byte[] { countZoneLeagueEntry });
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                if (!memory.CheckWriteAnswer(answer, RegionToRead.ZONE_LEAGUE_ENTRY))
                {
                    return false;
                }

                //Portalias Join
                if (_centralService.ConnectedAlarmPanel.Model != "AMT 1000 Smart")
                {
                    // Only bits 0 to 5 are set; bits 6 and 7 keep the panel's value.
                    byte[] storedByte7 = await PanelSettings.Read(RegionToRead.BITS_CONFIG_BYTE_7, 1);
                    // Without the stored byte, bits 6 and 7 would be unknown, so a null read ends
                    // the save with false.
                    if (storedByte7 == null)
                    {
                        return false;
                    }
                    byte bTemp = storedByte7[0];
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 0, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.FAILS_SMARTSUPERVISION).Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 1, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.FAILS_SIRENINSMARTSUPERVISION).Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 2, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAC).Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 3, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAT).Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 4, Convert.ToBoolean(zonesInfo.PartitionALeagueEntry.Value));
                    bTemp = WriteInformationBuilder.InsertBitIntoByte(bTemp, 5, Convert.ToBoolean(zonesInfo.PartitionBLeagueEntry.Value));
                    packet = memory.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_7, new byte[] { bTemp }.Length, new byte[] { bTemp });
                    answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    if (!memory.CheckWriteAnswer(answer, RegionToRead.BITS_CONFIG_BYTE_7))
                    {
                        return false;
                    }
                }

                //Bits
                byte[] storedByte9 = await PanelSettings.Read(RegionToRead.BITS_CONFIG_BYTE_9, 1);
                if (storedByte9 == null)
                {
                    return false;
                }
                byte bTemp2 = storedByte9[0];
                bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 1, Convert.ToBoolean(zonesInfo.AtvLeagueEntry.Value));
                bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 2, Convert.ToBoolean(zonesInfo.DtvLeagueEntry.Value));
                Packet pTemp2 = memory.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_9, 0x01, new byte[] { bTemp2 });
                var aTemp2 = await _socketCommunicationService.SendAndReceive(pTemp2.FullPacket);
                if (!memory.CheckWriteAnswer(aTemp2, RegionToRead.BITS_CONFIG_BYTE_9))
                {
                    return false;
                }

                // Reached only when every step above succeeded.
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
