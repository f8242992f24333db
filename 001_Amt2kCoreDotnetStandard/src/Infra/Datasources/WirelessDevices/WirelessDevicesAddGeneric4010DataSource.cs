/*
 * Handles the same wireless-device operations as the 2018 variant, but against the
 * WIRELESS_DEVICES regions. It reads three EEPROM blocks and parses them, writes serialized blocks
 * back with a check on each acknowledgement, and sends single add and delete commands whose status
 * comes from byte 4 of the reply. Each method builds its own EEPROM or Packet objects and shares
 * only the injected socket service and log writer. Failures come back as an empty wrapper or
 * CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS. AddControl, CheckSignal and
 * CheckRegisteredPositions are not supported.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.WirelessDevices
{
    public class WirelessDevicesAddGeneric4010DataSource : IWirelessDevicesDataSource
    {
        /// <summary>
        /// Every exchange goes through this service's SendAndReceive with the full framed packet.
        /// </summary>
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "WirelessDevicesAddGeneric4010DataSource ";
        /// <summary>
        /// ICentralService and ISocketCommunicationService must be registered with MvvmCross before
        /// this object is built.
        /// </summary>
        public WirelessDevicesAddGeneric4010DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// Reads the table as three blocks of 188, 188 and 136 bytes (512 in all), in region order.
        /// Any exception returns the new wrapper with RfDevices unset.
        /// </summary>
        public async Task<WirelessDevicesWrapper> ReadData()
        {
            EEPROM readMem = new EEPROM();
            WirelessDevicesWrapper wirelessDevicesWrapper = new WirelessDevicesWrapper();
            try
            {
                var rdQueryPart1 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_1, 188);
                byte[] response = await _socketCommunicationService.SendAndReceive(rdQueryPart1.FullPacket, 1024);
                var rdQueryPart2 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_2, 188);
                byte[] response2 = await _socketCommunicationService.SendAndReceive(rdQueryPart2.FullPacket, 1024);
                var rdQueryPart3 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_3, 136);
                byte[] response3 = await _socketCommunicationService.SendAndReceive(rdQueryPart3.FullPacket, 1024);

                List<byte[]> bytesList = new List<byte[]>();
                bytesList.Add(response);
                bytesList.Add(response2);
                bytesList.Add(response3);

                var deviceWrapper = InterpreterInformation.ReadWirelessDevicesWrapper(bytesList);
                wirelessDevicesWrapper.RfDevices = deviceWrapper;
                return wirelessDevicesWrapper;
            }
            catch (Exception)
            {
                return wirelessDevicesWrapper;
            }
        }
        /// <summary>
        /// Sends the same add request as the 2018 variant, except that byte 2 is always zero.
        /// DeviceType and DeviceIndex keep only their low bytes, so index 260 is sent as 4. A
        /// verified reply returns byte 4 cast to CommandTypes; otherwise the plain answer code
        /// comes back, or IN_PROGRESS after a logged exception.
        /// </summary>
        public async Task<CommandTypes> AddDevice(AddWirelessDevicesDto addWirelessDevicesDto)
        {
            EEPROM readMem = new EEPROM();
            try
            {
                CommandTypes answer = CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER;
                answer = CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER;
                byte[] data = new byte[4];
                data[0] = 32;
                data[1] = ((byte)addWirelessDevicesDto.DeviceType);
                data[2] = ((byte)0x00);
                // en este caso siempre se manda 0, se controla el index 
                //para guardar en la posicion correcta, aca solo needs el type
                data[3] = (byte)addWirelessDevicesDto.DeviceIndex;
                Packet packet = new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);

                byte[] response = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                if (InterpreterInformation.VerifyExpectedPacket(response, CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER))
                {
                    answer = (CommandTypes)response[4];
                }
                return answer;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("CANT SAVE CONTROLS (2018/1000): " + ex);
                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
            }
        }

        /// <summary>
        /// Uses the 4010 serializer, which must give at least three blocks, and writes them at
        /// start addresses 188 apart. The first unacknowledged write stops the sequence and returns
        /// IN_PROGRESS, with earlier blocks already written. The catch block logs only the class
        /// name, not the exception.
        /// </summary>
        public async Task<CommandTypes> UploadDevices(AddWirelessDevicesDto addWirelessDevicesDto)
        {
            try
            {
                EEPROM memory = new EEPROM();
                var wiFiDevicesList = WriteInformationBuilder.WriteWirelessDevicesWrapper4010(addWirelessDevicesDto.WirelessDevicesWrapper.RfDevices);
                var rdQueryPart1 = memory.WriteEEPROM((RegionToRead)5376, wiFiDevicesList[0].Length, wiFiDevicesList[0]);
                byte[] response = await _socketCommunicationService.SendAndReceive(rdQueryPart1.FullPacket, 1024);
                if (!memory.CheckWriteAnswer(response, RegionToRead.WIRELESS_DEVICES_1))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart2 = memory.WriteEEPROM((RegionToRead)5564, wiFiDevicesList[1].Length, wiFiDevicesList[1]);
                byte[] response2 = await _socketCommunicationService.SendAndReceive(rdQueryPart2.FullPacket, 1024);
                if (!memory.CheckWriteAnswer(response2, RegionToRead.WIRELESS_DEVICES_2))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart3 = memory.WriteEEPROM((RegionToRead)5752, wiFiDevicesList[2].Length, wiFiDevicesList[2]);
                byte[] response3 = await _socketCommunicationService.SendAndReceive(rdQueryPart3.FullPacket, 1024);
                if (!memory.CheckWriteAnswer(response3, RegionToRead.WIRELESS_DEVICES_3))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE;
            }
            catch (Exception)
            {
                _logWriter.WriteLog("Error on uploading devices: " + CLASS_NAME);
                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
            }
        }

        /// <summary>
        /// Throws as soon as it is called, before any task is returned.
        /// </summary>
        public Task<CommandTypes> AddControl(int deviceType)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sends DeviceId and then DeviceIndex split high byte first, so index 513 becomes 2 and
        /// then 1. The reply is handled the same way as in AddDevice.
        /// </summary>
        public async Task<CommandTypes> DeleteDevice(AddWirelessDevicesDto addWirelessDevicesDto)
        {
            EEPROM readMem = new EEPROM();
            try
            {
                CommandTypes answer = CommandTypes.CMD_DELETE_WIRELESS_DEVICE_ANSWER;
                byte[] data = new byte[4];
                data[0] = 33;
                data[1] = ((byte)addWirelessDevicesDto.DeviceId);
                data[2] = ((byte)(addWirelessDevicesDto.DeviceIndex >> 8));
                data[3] =(byte)  addWirelessDevicesDto.DeviceIndex;
                Packet packet = new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);

                byte[] response = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                if (InterpreterInformation.VerifyExpectedPacket(response, CommandTypes.CMD_DELETE_WIRELESS_DEVICE_ANSWER))
                {
                    answer = (CommandTypes)response[4];
                }
                return answer;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("CANT Delete (2018/1000): " + ex);
                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
            }
        }

        public Task<int> CheckSignal(AddWirelessDevicesDto wirelessDevicesWrapper)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Because the method is async, the NotSupportedException is stored in the returned task
        /// and appears only when the task is awaited. AddControl and CheckSignal, by contrast,
        /// throw at the call itself.
        /// </summary>
        public async Task<WirelessDevicesWrapper> CheckRegisteredPositions()
        {
            throw new NotSupportedException();
        }
    }
}
