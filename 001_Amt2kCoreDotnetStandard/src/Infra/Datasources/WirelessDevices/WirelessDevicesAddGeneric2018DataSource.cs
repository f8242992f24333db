/*
 * Reads, writes, adds and deletes wireless devices on a panel through the shared socket service,
 * using the *_AMT2018_E_SMART EEPROM regions. ReadData pulls seven EEPROM blocks in region order
 * and hands them together to InterpreterInformation. UploadDevices writes serialized blocks back
 * one at a time and checks each acknowledgement. AddDevice and DeleteDevice send one four-byte
 * command each and take their status from the reply. CheckRegisteredPositions combines a
 * zone-sensor bitmap with the remote-control registration state read through a second data source.
 * Errors are caught and turned into an empty wrapper or
 * CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.Datasources.RemoteControl;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.WirelessDevices
{
    /// <summary>
    /// AddControl and CheckSignal throw NotSupportedException as soon as they are called, so
    /// callers that pick a data source by panel type must not send those two calls here.
    /// </summary>
    public class WirelessDevicesAddGeneric2018DataSource : IWirelessDevicesDataSource
    {
        /// <summary>
        /// Shared by every method; each method awaits its exchanges one after another, so one
        /// method never has two of its own requests in flight.
        /// </summary>
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        /// <summary>
        /// Used only by CheckRegisteredPositions; its ReadData result is cast to ControlsWrapper
        /// there.
        /// </summary>
        private IDataSource remoteControlDatasource;
        private string CLASS_NAME = "WirelessDevicesAddGeneric2018DataSource ";
        /// <summary>
        /// Resolves two services from the MvvmCross IoC container, so those registrations must
        /// exist before this object is built; the log writer and the remote-control source are
        /// created directly.
        /// </summary>
        public WirelessDevicesAddGeneric2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            remoteControlDatasource = new RemoteControl2018DataSource();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// Fetches the device table as seven EEPROM reads, six of 188 bytes and a last one of 152
        /// (1280 bytes in all), then parses the raw responses together. Any exception, from the
        /// socket or from the parser, returns the freshly created wrapper with RfDevices left at
        /// its default.
        /// </summary>
        public async Task<WirelessDevicesWrapper> ReadData()
        {
            WirelessDevicesWrapper wirelessDevicesWrapper = new WirelessDevicesWrapper();
            EEPROM readMem = new EEPROM();
            try
            {
                var rdQueryPart1 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_1_AMT2018_E_SMART, 188);
                byte[] response = await _socketCommunicationService.SendAndReceive(rdQueryPart1.FullPacket, 1024);
                var rdQueryPart2 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_2_AMT2018_E_SMART, 188);
                byte[] response2 = await _socketCommunicationService.SendAndReceive(rdQueryPart2.FullPacket, 1024);
                var rdQueryPart3 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_3_AMT2018_E_SMART, 188);
                byte[] response3 = await _socketCommunicationService.SendAndReceive(rdQueryPart3.FullPacket, 1024);
                var rdQueryPart4 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_4_AMT2018_E_SMART, 188);
                byte[] response4 = await _socketCommunicationService.SendAndReceive(rdQueryPart4.FullPacket, 1024);
                var rdQueryPart5 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_5_AMT2018_E_SMART, 188);
                byte[] response5 = await _socketCommunicationService.SendAndReceive(rdQueryPart5.FullPacket, 1024);
                var rdQueryPart6 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_6_AMT2018_E_SMART, 188);
                byte[] response6 = await _socketCommunicationService.SendAndReceive(rdQueryPart6.FullPacket, 1024);
                var rdQueryPart7 = readMem.ReadEEPROM(RegionToRead.WIRELESS_DEVICES_7_AMT2018_E_SMART, 152);
                byte[] response7 = await _socketCommunicationService.SendAndReceive(rdQueryPart7.FullPacket, 1024);

                // The responses are listed in region order 1 to 7, the same order in which they
                // were read.
                List<byte[]> bytesList = new List<byte[]>();
                bytesList.Add(response);
                bytesList.Add(response2);
                bytesList.Add(response3);
                bytesList.Add(response4);
                bytesList.Add(response5);
                bytesList.Add(response6);
                bytesList.Add(response7);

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
        /// Sends one add request wrapped in CMD_IP_COMMUNICATION. If the reply verifies as
        /// CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER, byte 4 of the reply is cast to CommandTypes and
        /// returned. An unverified reply returns CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER itself. An
        /// exception is logged and mapped to CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS.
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
                // Each cast keeps only the low byte, so a DeviceIndex of 300 is sent as 44.
                data[1] = (byte)addWirelessDevicesDto.DeviceType; 
                data[2] = ((byte)addWirelessDevicesDto.DeviceId);
                data[3] = (byte)addWirelessDevicesDto.DeviceIndex ;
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
                _logWriter.WriteLog("CANT ADD WIRELESSDEVICES (2018/1000): " + ex);
                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
            }
        }

        /// <summary>
        /// Serializes RfDevices into byte blocks and writes them in order, checking each
        /// acknowledgement before sending the next block. The first rejected write returns
        /// IN_PROGRESS, and the blocks written before it stay written. DONE comes only after all
        /// seven acknowledgements. If the builder returns fewer than seven arrays, or the wrapper
        /// is null, the exception is caught and also reported as IN_PROGRESS.
        /// </summary>
        public async Task<CommandTypes> UploadDevices(AddWirelessDevicesDto addWirelessDevicesDto)
        {
            try
            {
                EEPROM readMem = new EEPROM();
                var wiFiDevicesList = WriteInformationBuilder.WriteWirelessDevicesWrapper(addWirelessDevicesDto.WirelessDevicesWrapper.RfDevices);
                // Start addresses are cast straight to RegionToRead, and each one is 188 above the
                // one before. Each block's length comes from the builder's array rather than a
                // fixed size.
                var rdQueryPart1 = readMem.WriteEEPROM((RegionToRead)20480, wiFiDevicesList[0].Length, wiFiDevicesList[0]);
                byte[] response = await _socketCommunicationService.SendAndReceive(rdQueryPart1.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response, RegionToRead.WIRELESS_DEVICES_1_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart2 = readMem.WriteEEPROM((RegionToRead)20668, wiFiDevicesList[1].Length, wiFiDevicesList[1]);
                byte[] response2 = await _socketCommunicationService.SendAndReceive(rdQueryPart2.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response2, RegionToRead.WIRELESS_DEVICES_2_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart3 = readMem.WriteEEPROM((RegionToRead)20856, wiFiDevicesList[2].Length, wiFiDevicesList[2]);
                byte[] response3 = await _socketCommunicationService.SendAndReceive(rdQueryPart3.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response3, RegionToRead.WIRELESS_DEVICES_3_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart4 = readMem.WriteEEPROM((RegionToRead)21044, wiFiDevicesList[3].Length, wiFiDevicesList[3]);
                byte[] response4 = await _socketCommunicationService.SendAndReceive(rdQueryPart4.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response4, RegionToRead.WIRELESS_DEVICES_4_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart5 = readMem.WriteEEPROM((RegionToRead)21232, wiFiDevicesList[4].Length, wiFiDevicesList[4]);
                byte[] response5 = await _socketCommunicationService.SendAndReceive(rdQueryPart5.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response5, RegionToRead.WIRELESS_DEVICES_5_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart6 = readMem.WriteEEPROM((RegionToRead)21420, wiFiDevicesList[5].Length, wiFiDevicesList[5]);
                byte[] response6 = await _socketCommunicationService.SendAndReceive(rdQueryPart6.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response6, RegionToRead.WIRELESS_DEVICES_6_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }
                var rdQueryPart7 = readMem.WriteEEPROM((RegionToRead)21608, wiFiDevicesList[6].Length, wiFiDevicesList[6]);
                byte[] response7 = await _socketCommunicationService.SendAndReceive(rdQueryPart7.FullPacket, 1024);
                if (!readMem.CheckWriteAnswer(response7, RegionToRead.WIRELESS_DEVICES_7_AMT2018_E_SMART))
                {
                    return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                }

                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE;
            }
            catch (Exception)
            {
                return CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
            }
        }

        public Task<CommandTypes> AddControl(int deviceType)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Handles the request and the reply the same way as AddDevice. The payload carries
        /// DeviceId and then DeviceIndex split high byte first, so index 300 becomes 1 and then 44.
        /// A failure is logged and mapped to the add command's IN_PROGRESS value.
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
                //cmd idcontrol, centralid, identprodnumero
                data[3] =(byte) addWirelessDevicesDto.DeviceIndex;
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
        /// Builds a map of which positions hold registered devices: key 1 for zones with a wireless
        /// sensor, key 0 for remote controls whose buttons are all registered. An unverified zone
        /// reply returns the wrapper with neither key. An exception after the zone step, for
        /// example when the remote-control read does not give a ControlsWrapper, is logged and
        /// returns the wrapper holding only key 1.
        /// </summary>
        public async Task<WirelessDevicesWrapper> CheckRegisteredPositions()
        {
            WirelessDevicesWrapper wirelessDevicesWrapper = new WirelessDevicesWrapper();
            List<bool> zonesWithWirelessSensor = new List<bool>();
            try
            {
                //determino cuales zones tienen sensores como para poder identificar si estan en fallo
                Packet packet2018 = PacketBuilder.CreateInfoPacket(CommandTypes.CMD_LOCAL_ZONES_WITH_WIRELESS_SENSOR_2018_E_SMART);
                byte[] responseZonesWithSensor = await _socketCommunicationService.SendAndReceive(packet2018.FullPacket, 1024);
                if (!InterpreterInformation.VerifyExpectedPacket(responseZonesWithSensor, CommandTypes.CMD_LOCAL_ZONES_WITH_WIRELESS_SENSOR_ANSWER_2018_E_SMART))
                {
                    return wirelessDevicesWrapper;
                }
                // Reads bytes 7 to 9 of the reply bit by bit, 8 bits per byte, giving 24 flags in
                // byte-then-bit order.
                for (int i=7;i<10;i++)
                    for (int j = 0; j < 8; j++)
                    {
                        zonesWithWirelessSensor.Add(InterpreterInformation.ReadBit(responseZonesWithSensor, i, j));
                    }
                wirelessDevicesWrapper.HasRegisteredDevicePosition.Add(1, zonesWithWirelessSensor);
                //me traigo los controles
                var wrapper = await remoteControlDatasource.ReadData() as ControlsWrapper;
                // Gives one flag per control, in the order the remote-control data source returns
                // them.
                var hasControlsPosition = wrapper.Controls.Select(control => control.HasAllButtonsRegistered).ToList();
                wirelessDevicesWrapper.HasRegisteredDevicePosition.Add(0, hasControlsPosition);
                return wirelessDevicesWrapper;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("CANT read (2018/1000): " + ex);
                return wirelessDevicesWrapper;
            }
        }
    }
}
