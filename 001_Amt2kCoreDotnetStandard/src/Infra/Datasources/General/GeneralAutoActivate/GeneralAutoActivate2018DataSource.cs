/*
 * Loads and saves the auto-activation settings, plus one general-config flag, into a single
 * GeneralWrapper spread over several EEPROM regions. Which regions are used depends on the
 * connected panel from ICentralService. BITS_02AC is used only from version 270, and
 * AUTO_ACTIVATION_TIME only for models other than "AMT 1000 Smart" and "AMT 2018 E/Smart".
 * ReadData and SaveData visit the regions one request/reply at a time on the shared socket. A read
 * ends early at a null parse and returns what it has gathered; a save stops at the first rejected
 * write. Exceptions are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate
{
    public class GeneralAutoActivate2018DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralAutoActivate2018DataSource";

        public GeneralAutoActivate2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            // Both lists are created up front so that, if the first exchange throws, the catch
            // still returns a wrapper whose AutoActivation and GeneralConfig are not null.
            GeneralWrapper generalWrapper = new GeneralWrapper()
            {AutoActivation = new Domain.Entities.AutoActivation(), GeneralConfig = new Domain.Entities.GeneralConfig()};
            try
            {
                byte[] byteReceive = new byte[0];
                Packet frame = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_1, 1);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                // The interpreter receives this wrapper and returns the one to keep using from
                // here on. If it returns null, the read ends with null.
                generalWrapper = InterpreterInformation.ReadAutoActivationData(byteReceive, _centralService.ConnectedAlarmPanel, generalWrapper);
                if (generalWrapper == null)
                    return generalWrapper;
                // From version 270 four more flags live in bits 0 to 3 of BITS_02AC, and SaveData
                // writes the same four bits back in the same positions.
                if (_centralService.ConnectedAlarmPanel.Version >= 270)
                {
                    frame = readMem.ReadEEPROM(RegionToRead.BITS_02AC, 1);
                    byteReceive =
                await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                    // Bit 0 is stored under STAY_PARTITION_A for the "AMT 1000 Smart" and under
                    // AWAY_PARTITION_B_ for other models, each cast to ItemKeys. SaveData looks
                    // this bit up by STAYPARTITIONA or AUTO_ACTIVATION_STAY.
                    InformationCode informationCode = _centralService.ConnectedAlarmPanel.Model == "AMT 1000 Smart" ? InformationCode.STAY_PARTITION_A : InformationCode.AWAY_PARTITION_B_;
                    generalWrapper.AutoActivation.Items.Add(new Item() { Key = (ItemKeys)informationCode, Value = InterpreterInformation.ReadBitAsString(byteReceive, 4, 0), TargetType = ItemType.Flag});
                    // Bit 1 is read only for models other than the "AMT 1000 Smart"; for that
                    // model SaveData writes the bit as false.
                    if (!_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                        generalWrapper.AutoActivation.Items.Add(new Item() { Key = ItemKeys.STAYPARTITIONB, Value = InterpreterInformation.ReadBitAsString(byteReceive, 4, 1), TargetType = ItemType.Flag });
                    generalWrapper.GeneralConfig.Items.Add(new Item(ItemKeys.TIMERED_ZONES_OPENED_ACTIVATION, InterpreterInformation.ReadBitAsString(byteReceive, 4, 2), ItemType.Flag));
                    // Bit 3 selects one of two radio buttons. If it reads true, HOUR gets "True"
                    // and MINUTES gets "False"; if it reads false, the values are swapped.
                    bool autoActivationHour = System.Convert.ToBoolean(InterpreterInformation.ReadBitAsString(byteReceive, 4, 3));
                    generalWrapper.AutoActivation.Items.Add(new Item() { Key = ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME_MINUTES, Value = (!autoActivationHour).ToString(), TargetType = ItemType.RadioButton});
                    generalWrapper.AutoActivation.Items.Add(new Item() { Key = ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME_HOUR, Value = autoActivationHour.ToString(), TargetType = ItemType.RadioButton });
                }
                frame = readMem.ReadEEPROM(RegionToRead.INATIVITY_TIME, 1);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                Item inativityTime = InterpreterInformation.ReadInativityTime(byteReceive);
                // Because && binds tighter than ||, the key is switched for every "AMT 1000 Smart"
                // and for "AMT 2018 E/Smart" only from version 270.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart") &&
                    _centralService.ConnectedAlarmPanel.Version >= 270)
                {
                    inativityTime.Key = ItemKeys.AUTOACTIVATION_INATIVITYTIME_;
                }

                if (inativityTime == null)
                    return generalWrapper;
                generalWrapper.AutoActivation.Items.Add(inativityTime);


                // Only models outside these two read the two-byte AUTO_ACTIVATION_TIME region, and
                // SaveData applies the same model test before writing it.
                if (!_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") && !_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    frame = readMem.ReadEEPROM(RegionToRead.AUTO_ACTIVATION_TIME, 2);
                    byteReceive =
                await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                    Domain.Entities.AutoActivation activationTime = InterpreterInformation.ReadActivationTime(byteReceive);
                    if (activationTime == null)
                        return generalWrapper;
                    generalWrapper.AutoActivation.Items.AddRange(activationTime.Items);
                }

                return generalWrapper;
            }
            catch (Exception ex)
            {
                // Any exception, such as a socket failure partway through, returns the wrapper
                // with whatever items were gathered before it.
                return generalWrapper;
            }
        }

        /// <summary>
        /// Writes BITS_CONFIG_BYTE_1, then AUTO_ACTIVATION_TIME where the model has it, then
        /// INATIVITY_TIME, then BITS_02AC from version 270. Each write must pass CheckWriteAnswer
        /// before the next is sent, so a rejected write returns false and leaves the regions
        /// already written changed on the panel.
        /// </summary>
        public async Task<bool> SaveData(object general)
        {
            EEPROM mem = new EEPROM();
            // The cast runs before the try, so a wrong argument type throws to the caller instead
            // of returning false.
            GeneralWrapper generalWrapper = (GeneralWrapper)general;
            try
            {
                byte[] byteReceive = new byte[0];
                // The builder is given a new one-byte buffer and the connected panel, and the
                // write length follows the array it returns.
                byte[] byteSend = WriteInformationBuilder.WriteGeneralAutoActivation(generalWrapper, new byte[1], _centralService.ConnectedAlarmPanel);
                Packet frame = mem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_1, byteSend.Length, byteSend);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.BITS_CONFIG_BYTE_1))
                    return false;
                if (!_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") && !_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    byte[] timeBytes = WriteInformationBuilder.WriteActivationTime(generalWrapper.AutoActivation);
                    frame = mem.WriteEEPROM(RegionToRead.AUTO_ACTIVATION_TIME, timeBytes.Length, timeBytes);
                    byteReceive =
                await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                    if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.AUTO_ACTIVATION_TIME))
                        return false;
                }

                // Inactivity time is written for every model, after the optional time region.
                byte[] inactivateTime = WriteInformationBuilder.WriteInativityTime(generalWrapper.AutoActivation);
                frame = mem.WriteEEPROM(RegionToRead.INATIVITY_TIME, inactivateTime.Length, inactivateTime);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.INATIVITY_TIME))
                    return false;

                if (_centralService.ConnectedAlarmPanel.Version >= 270)
                {
                    // The byte is built up from zero rather than read back first, as the Fxo8000
                    // save does. Bits 0 to 3 are then filled from the wrapper's items.
                    byte config4 = 0;
                    // Find returns null when no item has the key, and reading .Value on null
                    // throws, which the catch turns into false. The same holds for the three
                    // lookups below.
                    config4 = WriteInformationBuilder.InsertBitIntoByte(config4, 0,
                        Convert.ToBoolean(generalWrapper.AutoActivation.Items
                                   .Find(x => x.Key == ItemKeys.STAYPARTITIONA || x.Key == ItemKeys.AUTO_ACTIVATION_STAY)
                                   .Value));
                    // The "AMT 1000 Smart" always has bit 1 written as false, matching ReadData,
                    // which reads no STAYPARTITIONB item for that model.
                    if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                    {
                        config4 = WriteInformationBuilder.InsertBitIntoByte(config4, 1, false);
                    }
                    else
                    {
                        config4 = WriteInformationBuilder.InsertBitIntoByte(config4, 1, Convert.ToBoolean(generalWrapper.AutoActivation.Items
                                       .Find(x => x.Key == ItemKeys.STAYPARTITIONB)
                                       .Value));
                    }
                    
                    config4 = WriteInformationBuilder.InsertBitIntoByte(config4, 2,
                        Convert.ToBoolean(generalWrapper.GeneralConfig.Items
                                   .Find(e => e.Key == ItemKeys.TIMERED_ZONES_OPENED_ACTIVATION).Value));
                    config4 = WriteInformationBuilder.InsertBitIntoByte(config4, 3,
                        Convert.ToBoolean(generalWrapper.AutoActivation.Items
                                   .Find(e => e.Key == ItemKeys.AUTO_ACTIVATION_INACTIVITY_TIME_HOUR).Value));
                    frame = mem.WriteEEPROM(RegionToRead.BITS_02AC, 1, new byte[] {config4});
                    var answer = await
         _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                    // This answer is also checked for null before CheckWriteAnswer runs.
                    if (answer == null || !mem.CheckWriteAnswer(answer, RegionToRead.BITS_02AC))
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every exception ends in false without being logged, including a missing item, a
                // bad conversion or a socket failure.
                return false;
            }
        }
    }

}
