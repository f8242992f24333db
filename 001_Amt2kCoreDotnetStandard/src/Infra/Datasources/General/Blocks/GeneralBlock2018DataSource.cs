/*
 * Reads and writes the panel's general bits-config EEPROM regions over the shared socket service,
 * filling or serialising a GeneralWrapper. ReadData starts from an empty wrapper and reads byte 3.
 * Then, depending on the connected panel's model string, it reads byte 4 or byte 6; each reply
 * goes to an InterpreterInformation method that returns the updated wrapper or null. SaveData
 * follows the same order, using WriteInformationBuilder payloads inside EEPROM write packets.
 * ICentralService.ConnectedAlarmPanel must be set before either method is called, since its Model
 * is read on every path.
 */
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.Blocks
{
    public class GeneralBlock2018DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralBlock2018DataSource";

        /// <summary>
        /// Both services are resolved from the MvvmCross IoC container, so they must be registered
        /// before an instance is built; the log writer is created directly.
        /// </summary>
        public GeneralBlock2018DataSource()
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
            // The four sub-objects are created up front. If the first exchange throws, the catch
            // then returns this default-valued wrapper rather than one with null members.
            EEPROM readMem = new EEPROM();
            GeneralWrapper wrapper = new GeneralWrapper();
            wrapper.GeneralConfig = new Domain.Entities.GeneralConfig();
            wrapper.AutoActivation = new AutoActivation();
            wrapper.Sensors = new Amt2k.Core.DotnetStandard.Core.Sensor();
            wrapper.Fails = new Fails();

            try
            {
                Packet packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_3);
                byte[] getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                // ReadBlocks decodes the byte-3 reply into the wrapper; a null result ends the
                // read and is passed to the caller as null.
                wrapper = InterpreterInformation.ReadBlocks(getResult, _centralService.ConnectedAlarmPanel, wrapper);

                if (wrapper == null)
                    return wrapper;

                // Byte 4 is read only when Model equals one of these two strings exactly; string
                // Equals is ordinal and case-sensitive, so any other spelling skips this step.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                {
                    packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_4);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    wrapper = InterpreterInformation.ReadBlocksData(getResult, _centralService.ConnectedAlarmPanel, wrapper);
                    if (wrapper == null)
                        return wrapper;
                }

                // This check is independent of the one above, so a model in neither list returns
                // after byte 3 alone; the ReadFailures result, null included, is returned as is.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    packet = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_6);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    wrapper = InterpreterInformation.ReadFailures(getResult, _centralService.ConnectedAlarmPanel, wrapper);
                    return wrapper;
                }
                return wrapper;
            }
            catch (Exception e)
            {
                // The wrapper as last assigned is returned, so after a mid-sequence failure it
                // holds only the blocks decoded before it.
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object general)
        {
            EEPROM mem = new EEPROM();
            // The cast sits outside the try, so a non-GeneralWrapper argument throws
            // InvalidCastException to the caller instead of returning false.
            var generalWrapper = (GeneralWrapper) general;
            try
            {
                // WriteBlocks yields a single value, so the byte-3 payload is always one byte
                // long.
                byte[] data = new byte[] {WriteInformationBuilder.WriteBlocks(generalWrapper, new byte[1], _centralService.ConnectedAlarmPanel)};
                Packet packet = mem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_3,  data.Length, data);
                byte[] getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                // A rejected byte-3 write stops the save before any model-specific region is
                // written.
                if (!mem.CheckWriteAnswer(getResult, RegionToRead.BITS_CONFIG_BYTE_3))
                    return false;

                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                {
                    //Area de trilha dos setores 17 a 24
                    data = WriteInformationBuilder.WriteBlocksData(generalWrapper, new byte[1], _centralService.ConnectedAlarmPanel);
                    packet = mem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, data.Length, data);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                }
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") ||
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    // WriteGeneralBitConfig6 takes no seed byte; its array length sets the write
                    // size, and the reply is checked like byte 3.
                    data = WriteInformationBuilder.WriteGeneralBitConfig6(generalWrapper, _centralService.ConnectedAlarmPanel);
                    packet = mem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_6, data.Length, data);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    if (!mem.CheckWriteAnswer(getResult, RegionToRead.BITS_CONFIG_BYTE_6))
                        return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception gives false; writes already acknowledged stay on the panel.
                return false;
            }
        }
    }
}
