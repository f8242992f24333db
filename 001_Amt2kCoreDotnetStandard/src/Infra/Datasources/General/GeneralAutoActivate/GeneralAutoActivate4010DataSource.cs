/*
 * Loads and saves auto-activation settings into a GeneralWrapper. It decodes BITS_CONFIG_BYTE_1
 * with the shared interpreter and BITS_CONFIG_BYTE_4 with the 4010-specific interpreter and
 * builder methods. The AUTO_ACTIVATION_TIME region is used only when the connected panel's version
 * is 23 or lower, and INATIVITY_TIME is handled last in both directions. Each step is one request
 * and reply on the shared socket. A read ends at a null parse and keeps what it has; a save stops
 * at the first rejected write and returns false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using Blockade = Amt2k.Protocol.Models.DotnetStandard.Blockade;
using Sensor = Amt2k.Core.DotnetStandard.Core.Sensor;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate
{
    public class GeneralAutoActivate4010DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralAutoActivate4010DataSource";

        public GeneralAutoActivate4010DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            // All four members are created up front so that, if the first exchange throws, the
            // catch returns a wrapper with none of them null.
            GeneralWrapper generalWrapper = new GeneralWrapper()
            {
                AutoActivation = new Domain.Entities.AutoActivation(),
                GeneralConfig = new Domain.Entities.GeneralConfig(),
                Sensors = new Sensor(),
                Blockade = new Blockade()
            };
            try
            {
                byte[] byteReceive = new byte[0];
                Packet frame = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_1, 1);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                // The BITS_CONFIG_BYTE_1 result becomes the wrapper that the BITS_CONFIG_BYTE_4
                // interpreter extends next. A null return from either interpreter ends the read
                // with null.
                generalWrapper = InterpreterInformation.ReadAutoActivationData(byteReceive, _centralService.ConnectedAlarmPanel, generalWrapper);
                if (generalWrapper == null)
                    return generalWrapper;
                frame = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, 1);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                generalWrapper = InterpreterInformation.ReadAutoActivationData4010(byteReceive, _centralService.ConnectedAlarmPanel, generalWrapper);
                if (generalWrapper == null)
                    return generalWrapper;
                // Versions up to 23 also carry the two-byte AUTO_ACTIVATION_TIME region. Later
                // versions skip it here and in SaveData.
                if (_centralService.ConnectedAlarmPanel.Version <= 23)
                {
                    frame = readMem.ReadEEPROM(RegionToRead.AUTO_ACTIVATION_TIME, 2);
                    byteReceive =
                await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                    Domain.Entities.AutoActivation activationTime = InterpreterInformation.ReadActivationTime(byteReceive);
                    if (activationTime == null)
                        return generalWrapper;
                    generalWrapper.AutoActivation.Items.AddRange(activationTime.Items);
                }
                frame = readMem.ReadEEPROM(RegionToRead.INATIVITY_TIME, 1);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                Item inativityTime = InterpreterInformation.ReadInativityTime(byteReceive);
                // A null inactivity item ends the read with the wrapper as built so far.
                if (inativityTime == null)
                    return generalWrapper;
                generalWrapper.AutoActivation.Items.Add(inativityTime);

                return generalWrapper;
            }
            catch (Exception ex)
            {
                // Socket or parse exceptions return the partly filled wrapper without logging.
                return generalWrapper;
            }
        }

        public async Task<bool> SaveData(object general)
        {
            EEPROM mem = new EEPROM();
            // The as-cast yields null for a wrong argument type. Any exception this causes later
            // inside the try ends in false rather than reaching the caller.
            var generalWrapper = (general as GeneralWrapper);
            try
            {
                byte[] byteSend = WriteInformationBuilder.WriteGeneralAutoActivation(generalWrapper, new byte[1], _centralService.ConnectedAlarmPanel);
                Packet frame = mem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_1, byteSend.Length, byteSend);
                byte[] byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.BITS_CONFIG_BYTE_1))
                    return false;

                // A fresh one-byte buffer is passed again, so nothing from the BITS_CONFIG_BYTE_1
                // write carries over into BITS_CONFIG_BYTE_4.
                byteSend = WriteInformationBuilder.WriteGeneralAutoActivation4010(generalWrapper, new byte[1], _centralService.ConnectedAlarmPanel);
                frame = mem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, byteSend.Length, byteSend);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.BITS_CONFIG_BYTE_4))
                    return false;
                // The same version test as ReadData keeps the time region in sync in both
                // directions.
                if (_centralService.ConnectedAlarmPanel.Version <= 23)
                {
                    byte[] timeBytes = WriteInformationBuilder.WriteActivationTime(generalWrapper.AutoActivation);
                    frame = mem.WriteEEPROM(RegionToRead.AUTO_ACTIVATION_TIME, timeBytes.Length, timeBytes);
                    byteReceive =
                await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                    if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.AUTO_ACTIVATION_TIME))
                        return false;
                }

                // The inactivity time is always the last write, and it must be acknowledged for
                // SaveData to report success.
                byte[] inactivateTime = WriteInformationBuilder.WriteInativityTime(generalWrapper.AutoActivation);
                frame = mem.WriteEEPROM(RegionToRead.INATIVITY_TIME, inactivateTime.Length, inactivateTime);
                byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.INATIVITY_TIME))
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }

}
