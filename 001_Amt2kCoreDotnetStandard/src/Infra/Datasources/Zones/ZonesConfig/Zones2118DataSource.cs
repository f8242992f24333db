/*
 * Reads and writes a zone-related group of alarm panel settings over the shared socket service,
 * one EEPROM region per exchange. Three regions are handled for every model. The key-switch zone
 * and two extra flag bytes are handled only when the connected panel's model is exactly "AMT 2018
 * E3G". ReadData fills a ZonesWrapper from byte 4 of each answer. SaveData writes the regions back
 * in the same order, merging flag bits into the bytes currently stored on the panel so that bits
 * this class does not expose are kept.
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
    public class Zones2118DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;

        private ICentralService _centralService;
        private string CLASS_NAME = "Zones2118DataSource ";

        /// <summary>
        /// Both services come from the MvvmCross IoC container and must be registered before
        /// construction. The central service is asked for the model on each read or save.
        /// </summary>
        public Zones2118DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// No version test applies here; only the model decides the extra reads. A null value from
        /// a single-byte read returns the wrapper filled so far, and any exception returns it too.
        /// The caller can tell a complete read from one cut short only by the items left null.
        /// </summary>
        public async Task<object> ReadData()
        {

            ZonesWrapper zonesWrapper = new ZonesWrapper();
            EEPROM readMem = new EEPROM();

            try
            {
                //WARNINGSTOCANCELZONE
                zonesWrapper.WarningsToCancelZone = new Item(ItemKeys.ZONES_WARNINGSTOCANCELZONE, string.Empty, ItemType.Number);
                Packet packet = readMem.ReadEEPROM(RegionToRead.WARNINGS_TO_CANCEL_ZONE);
                var answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                // A stored 10 is shown as 0, and SaveData turns a 0 back into 10. Other values
                // pass through unchanged.
                if (answer[4] == 10)
                {
                    answer[4] = 0;
                }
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
                // The interpreter returns the wrapper used from here on. SaveData later updates
                // only bit 7 of this byte, from AutomaticCancellingByZoneOpening.
                zonesWrapper = InterpreterInformation.ReadAutomaticCancellingZones(answer, zonesWrapper);

                //ZONELEAGUEENTRY
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G"))
                {
                    zonesWrapper.ZoneLeagueEntry = new Item(ItemKeys.ZONES_ZONELEAGUEENTRY, string.Empty, ItemType.Number);
                    // For this model the zone league entry value is kept in the KEY_SWITCH_ZONE
                    // region, and SaveData writes it back there.
                    packet = readMem.ReadEEPROM(RegionToRead.KEY_SWITCH_ZONE);
                    answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    if ((zonesWrapper.ZoneLeagueEntry.Value = InterpreterInformation.ReadByteToString(answer, 4)) == null)
                    {
                        return zonesWrapper;
                    }

                    packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_7);
                    answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    // Bits 0 and 1 of this byte are not read here; SaveData keeps them as stored on the panel.
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAC, Value = InterpreterInformation.ReadBitAsString(answer, 4, 2) });
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.GENERALCONFIG_BIP_IN_ACTV_DCTV_BY_XAT, Value = InterpreterInformation.ReadBitAsString(answer, 4, 3) });

                    zonesWrapper.PartitionALeagueEntry = new Item(ItemKeys.ZONES_PARTITIONALEAGUEENTRY, string.Empty, ItemType.Flag);
                    zonesWrapper.PartitionALeagueEntry.Value = InterpreterInformation.ReadBitAsString(answer, 4, 4);

                    zonesWrapper.PartitionBLeagueEntry = new Item(ItemKeys.ZONES_PARTITIONBLEAGUEENTRY, string.Empty, ItemType.Flag);
                    zonesWrapper.PartitionBLeagueEntry.Value = InterpreterInformation.ReadBitAsString(answer, 4, 5);

                    //Bits
                    packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_9);
                    answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    // Bit 3 of this byte is not read here; SaveData keeps it as stored on the panel.
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.BLOCKADE_BLOCK_EASY_ADD_WIRELLES_DEVICE, Value = InterpreterInformation.ReadBitAsString(answer, 4, 0) });
                    zonesWrapper.AtvLeagueEntry = new Item(ItemKeys.ZONES_ATVLEAGUEENTRY, InterpreterInformation.ReadBitAsString(answer, 4, 1), ItemType.Flag);
                    zonesWrapper.DtvLeagueEntry = new Item(ItemKeys.ZONES_DTVLEAGUEENTRY, InterpreterInformation.ReadBitAsString(answer, 4, 2), ItemType.Flag);

                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.ABRIR_ZONA_XEZ, Value = InterpreterInformation.ReadBitAsString(answer, 4, 4) });
                    zonesWrapper.Configurations.Add(new Item { Key = ItemKeys.TESTE_MANUAL, Value = InterpreterInformation.ReadBitAsString(answer, 4, 5) });
                }

                return zonesWrapper;
            }
            catch (Exception) { return zonesWrapper; }
        }

        /// <summary>
        /// Stops at the first failed step with false, leaving earlier writes in place on the panel.
        /// A Find that matches no key returns null, so its .Value throws; a flag string that
        /// Convert.ToBoolean rejects also throws. The catch maps both cases to false.
        /// </summary>
        public async Task<bool> SaveData(object zones)
        {
            EEPROM memory = new EEPROM();
            // The cast sits outside the try, so an argument that is not a ZonesWrapper throws
            // InvalidCastException instead of returning false.
            ZonesWrapper zonesInfo = (ZonesWrapper)zones;

            try
            {
                //WARNINGSTOCANCELZONE
                byte countWarningsToCancelZone = WriteInformationBuilder.ConvertStringHex(zonesInfo.WarningsToCancelZone);
                // Reverse of the mapping in ReadData: a converted 0 is written as 10, which
                // ReadData shows as 0 again.
                if (countWarningsToCancelZone == 0)
                {
                    countWarningsToCancelZone = 10;
                }

                Packet packet = memory.WriteEEPROM(RegionToRead.WARNINGS_TO_CANCEL_ZONE, new byte[] { countWarningsToCancelZone }.Length, new byte[] { countWarningsToCancelZone });
                var answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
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
                packet = memory.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_2);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                if (InterpreterInformation.VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER))
                {
                    byte b = answer[4];
                    b = WriteInformationBuilder.InsertBitIntoByte(b, 7, Convert.ToBoolean(zonesInfo.AutomaticCancellingByZoneOpening.Value));
                    packet = memory.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_2, new byte[] { b }.Length, new byte[] { b });
                    answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    if (!memory.CheckWriteAnswer(answer, RegionToRead.BITS_CONFIG_BYTE_2))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                //ZONELEAGUEENTRY
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G"))
                {
                    // The E3G block spaces its panel exchanges with five 150 ms delays, 750 ms in
                    // total.
                    await Task.Delay(150);
                    byte countZoneLeagueEntry = WriteInformationBuilder.ConvertStringHex(zonesInfo.ZoneLeagueEntry);
                    packet = memory.WriteEEPROM(RegionToRead.KEY_SWITCH_ZONE, new byte[] { countZoneLeagueEntry }.Length, new byte[] { countZoneLeagueEntry });
                    answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    if (!memory.CheckWriteAnswer(answer, RegionToRead.KEY_SWITCH_ZONE))
                    {
                        return false;
                    }

                    await Task.Delay(150);
                    // The byte starts from the panel value, so bits 0, 1, 6 and 7 are kept.
                    byte[] storedByte7 = await PanelSettings.Read(RegionToRead.BITS_CONFIG_BYTE_7, 1);
                    // Without the stored byte the kept bits would be unknown, so a null read ends
                    // the save with false.
                    if (storedByte7 == null)
                    {
                        return false;
                    }
                    await Task.Delay(150);
                    byte bTemp = storedByte7[0];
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

                    //Bits
                    await Task.Delay(150);
                    // The byte starts from the panel value, so bits 3, 6 and 7 are kept.
                    byte[] storedByte9 = await PanelSettings.Read(RegionToRead.BITS_CONFIG_BYTE_9, 1);
                    // A null read here also ends the save with false, after the byte-7 write has
                    // already gone through.
                    if (storedByte9 == null)
                    {
                        return false;
                    }
                    await Task.Delay(150);
                    byte bTemp2 = storedByte9[0];
                    // Five flags replace bits 0, 1, 2, 4 and 5. If ReadData stopped before this
                    // block, these items and lookups are null, and the save fails through the
                    // catch.
                    bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 0, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.BLOCKADE_BLOCK_EASY_ADD_WIRELLES_DEVICE).Value));
                    bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 1, Convert.ToBoolean(zonesInfo.AtvLeagueEntry.Value));
                    bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 2, Convert.ToBoolean(zonesInfo.DtvLeagueEntry.Value));
                    bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 4, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.ABRIR_ZONA_XEZ).Value));
                    bTemp2 = WriteInformationBuilder.InsertBitIntoByte(bTemp2, 5, Convert.ToBoolean(zonesInfo.Configurations.Find(x => x.Key == ItemKeys.TESTE_MANUAL).Value));
                    Packet pTemp2 = memory.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_9, 0x01, new byte[] { bTemp2 });
                    var aTemp2 = await _socketCommunicationService.SendAndReceive(pTemp2.FullPacket);
                    if (!memory.CheckWriteAnswer(aTemp2, RegionToRead.BITS_CONFIG_BYTE_9))
                    {
                        return false;
                    }
                }

                // For models other than E3G this is reached right after the byte-2 write.
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
