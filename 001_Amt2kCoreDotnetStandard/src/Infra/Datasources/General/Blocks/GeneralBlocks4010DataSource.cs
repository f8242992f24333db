/*
 * Reads and writes the general bits-config EEPROM regions, with one request and reply per region
 * over the shared socket service. ReadData starts with byte 3, reads byte 4 only for two model
 * strings, then byte 6, and finally byte 9 when the panel's Version is below 33. Each reply is
 * decoded into the same GeneralWrapper, and a null decode ends the sequence. SaveData writes the
 * same regions in reverse order: byte 9, byte 4, byte 6, then byte 3 last. The connected panel
 * held by ICentralService supplies the model and version that choose the regions.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.Blocks
{
    public class GeneralBlocks4010DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private int version;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralBlocks4010DataSource";
        
        /// <summary>
        /// Both services come from the MvvmCross IoC container, so they must be registered before
        /// construction.
        /// </summary>
        public GeneralBlocks4010DataSource()
        {
            _centralService =
                Mvx.IoCProvider
                    .Resolve<Amt2k.Core.DotnetStandard.Services.ICentralService>();
            _socketCommunicationService =
                Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }


        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            GeneralWrapper wrapper = new GeneralWrapper();
            wrapper.GeneralConfig = new Domain.Entities.GeneralConfig();
            wrapper.AutoActivation = new AutoActivation();
            wrapper.Sensors = new Amt2k.Core.DotnetStandard.Core.Sensor();
            wrapper.Fails = new Fails();

            try
            {
                byte[] getResult = new byte[0];
                //Bloqueios, PGMs, Keypad Led Blink, Tempo ativação sirene, Opções de Trilha (Tempo silencio problemas e disparos emergencias)
                Packet packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_3);
                getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                // Only a read-EEPROM answer is decoded. Any other reply returns the freshly built,
                // still-empty wrapper.
                if (!InterpreterInformation.VerifyExpectedPacket(getResult, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER))
                    return wrapper;
                
                wrapper = InterpreterInformation.ReadBlocks(getResult, _centralService.ConnectedAlarmPanel, wrapper);

                // ReadBlocks returning null ends the read with null.
                if (wrapper == null)
                    return wrapper;

                //Opções de Trilha dos setores 17 a 24
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                {
                    packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_4);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    wrapper = InterpreterInformation.ReadBlocksData(getResult, _centralService.ConnectedAlarmPanel, wrapper);

                    // A null from ReadBlocksData also ends the read with null.
                    if (wrapper == null)
                        return wrapper;
                }

                ////Bit config 6
                packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_6);
                // Byte 6 is requested for every model here, unlike the 2018 data source; the
                // ReadFailures result replaces the wrapper.
                getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                wrapper = InterpreterInformation.ReadFailures(getResult,
                    _centralService.ConnectedAlarmPanel, wrapper);

                if (wrapper == null)
                    return wrapper;

                // Byte 9 is read only for Version below 33. For example, Version 32 reads three or
                // four regions depending on model, while Version 33 reads two or three.
                if (_centralService.ConnectedAlarmPanel.Version < 33)
                {
                    packet =
                        readMem.ReadEEPROM(
                            RegionToRead.BITS_CONFIG_BYTE_9);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    // If the byte-9 reply is not a read answer, the wrapper is returned with bytes
                    // 3 to 6 decoded but byte 9 not applied.
                    if (!InterpreterInformation.VerifyExpectedPacket(getResult, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER))
                        return wrapper;

                    wrapper = InterpreterInformation.ReadBlocks2(getResult, _centralService.ConnectedAlarmPanel, wrapper);
                }
                
                return wrapper;
            }
            catch (Exception e) 
            {
                // Any exception returns the wrapper as last assigned, possibly only partly filled.
                return wrapper;            
            }

        }

        public async Task<bool> SaveData(object generalWrapper)
        {
            EEPROM readMem = new EEPROM();
            // The cast is outside the try, so a wrong argument type throws to the caller rather
            // than returning false.
            var wrapper = (GeneralWrapper) generalWrapper;
            try
            {
                // Byte 9 is written first, and only for Version below 33, matching ReadData; a
                // rejected write aborts before any other region changes.
                if (_centralService.ConnectedAlarmPanel.Version < 33)
                {
                    // WriteBlocks2 yields one value, so the byte-9 payload is a single byte.
                    byte[] data = new byte[]
                        {WriteInformationBuilder.WriteBlocks2(wrapper, new byte[1], _centralService.ConnectedAlarmPanel)};
                    Packet packet1 = readMem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_9, data.Length, data);
                    byte[] getResult1 = await _socketCommunicationService.SendAndReceive(packet1.FullPacket, 1024);

                    if (!readMem.CheckWriteAnswer(getResult1, RegionToRead.BITS_CONFIG_BYTE_9))
                        return false;
                }

                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                {
                    //Area de trilha dos setores 17 a 24
                    byte[] data = WriteInformationBuilder.WriteBlocksData(wrapper, new byte[1], _centralService.ConnectedAlarmPanel);
                    Packet packet = readMem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, data.Length, data);
                    byte[] getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    // For byte 4 the save fails only on a null or empty reply; CheckWriteAnswer is
                    // not applied to it.
                    if(getResult == null || getResult.Length == 0)
                        return false;               }

                //AreaBitConfig6
                byte[] data1 = WriteInformationBuilder.WriteGeneralBitConfig6(wrapper, _centralService.ConnectedAlarmPanel);
                // Byte 6 is written for every model, with its length taken from the builder's
                // array.
                Packet packet2 = readMem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_6, data1.Length, data1);
                byte[] getResult2 = await _socketCommunicationService.SendAndReceive(packet2.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(getResult2, RegionToRead.BITS_CONFIG_BYTE_6))
                    return false;
                
                // Byte 3 is written last, so a failure in any earlier region leaves byte 3
                // unchanged on the panel.
                byte[] dataBits = new byte[] {WriteInformationBuilder.WriteBlocks(wrapper, new byte[1], _centralService.ConnectedAlarmPanel)};
                Packet packetBits = readMem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_3, dataBits.Length, dataBits);
                byte[] getResult3 = await _socketCommunicationService.SendAndReceive(packetBits.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(getResult3, RegionToRead.BITS_CONFIG_BYTE_3))
                    return false;

                return true;
            }
            catch (Exception e)
            {
                // Exceptions give false; regions already written are left as written.
                return false;
            }

        }
    }
}
