/*
 * Reads and writes the IP camera settings of the connected panel through the socket service, one
 * EEPROM region per setting. ReadCameraInfos fetches the IP, port, mode, username, password,
 * video-channel and zone regions in turn, parses each with the Smart parsers of
 * IpCameraInterpreter and combines them into four IpCameraEntity objects. WriteCameraInfos writes
 * one camera's slice of each region at base plus slot size times its Id, then moves its zone with
 * two IP communication commands. WriteListCameraInfos writes whole regions for up to four cameras
 * at once. The keep-alive interval is handled only when the panel's VersionString is 3.0.40 or
 * later.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.IpCamera
{
    public class IpCameraSmartDataSource : IIpCameraDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;
        /// <summary>
        /// Both services come from the MvvmCross IoC container, so they must be registered before
        /// this class is constructed.
        /// </summary>
        public IpCameraSmartDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        /// <summary>
        /// Reads run strictly in sequence. A null reply ends the method early, and from the
        /// operation-mode read on, so does a reply in which every byte is zero. Entities are added
        /// only in the final loop, so any early return gives an empty list.
        /// </summary>
        public async Task<List<IpCameraEntity>> ReadCameraInfos()
        {
            List<IpCameraEntity> ipCameraEntities = new List<IpCameraEntity>();

            EEPROM read = new EEPROM();
            try
            {

                // Le os informações de IP das Cameras
                // SMART 16 POSIÇÕES
                Packet packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_IP_ADDRESS, 16);
                byte[] result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null)
                {
                    return ipCameraEntities;
                }
                // Each entry is four decimal octet strings, later joined with dots: 192, 168, 0,
                // 10 becomes 192.168.0.10.
                List<List<string>> ips = IpCameraInterpreter.ReadIpCameraConfigsSmart(result);


                // Le as portas das cameras
                // SMART 8 POSIÇÕES
                packet = read.ReadEEPROM(RegionToRead.TIMEZONE_2118_2018E3G_2016E3G, 8);
                result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null)
                {
                    return ipCameraEntities;
                }
                List<string> ports = IpCameraInterpreter.ReadCameraPortsSmart(result);

                // Le os modos de operação
                packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_OPERATION_MODE, 4);
                result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                // The zero test scans the whole reply, so only a reply with no nonzero byte at all
                // is rejected.
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return ipCameraEntities;

                List<int> modes = IpCameraInterpreter.ReadCameraOperationModeSmarts(result);



                // Le os usernames das cameras
                packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_USERNAMES, 160);
                result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return ipCameraEntities;

                List<string> usernames = IpCameraInterpreter.ReadCameraUsernamesSmart(result);

                // Le os passwords das cameras
                packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_PASSWORDS, 160);
                result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return ipCameraEntities;

                List<string> passwords = IpCameraInterpreter.ReadCameraPasswordsSmart(result);

                // Le os canais habilitados para uma camera

                List<List<bool>> enabledVideoChannels = new List<List<bool>>();
                // SMART 32 POSIÇÕES
                packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_ENABLED_CHANNELS, 32);
                result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return ipCameraEntities;

                enabledVideoChannels = IpCameraInterpreter.ReadCameraEnabledVideoChannelsSmart(result);

                // Le a zona que esta na camera
                // SMART 4 POSIÇÕES
                packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_ZONE, 4);
                result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return ipCameraEntities;

                List<int> zones = IpCameraInterpreter.ReadCameraZonesSmart(result);

                // Every list needs indexes 0 to 3. The parsers return four entries each, one a
                // camera.
                for (int id = 0; id < 4; id++)
                {
                    ipCameraEntities.Add(
                                IpCameraEntity.Create(
                                    id,
                                    String.Join(".", ips[id]) ,
                                    usernames[id],
                                    passwords[id],
                                    zones[id],
                                    ports[id],
                                    modes[id]
                                )
                            );
                    ipCameraEntities[id].UpdateEnabledVideoChannels(enabledVideoChannels[id]);
                }
                
                return ipCameraEntities;
            }
            catch (Exception e)
            {
                // Any exception, including an index error from a short reply, is swallowed and the
                // list built so far is returned.
                return ipCameraEntities;
            }
        }

        /// <summary>
        /// If VersionString is below 3.0.40, the interval is 0 and no request is sent. Otherwise
        /// one byte is read and taken from reply index 4, the same offset the Smart parsers start
        /// at. An all-zero reply also gives 0. Exceptions from the exchange are not caught here and
        /// reach the caller.
        /// </summary>
        public async Task<IpCameraConfigurationEntity> ReadIpCameraConfigurations()
        {
            int keepAliveInterval = 0;

            EEPROM read = new EEPROM();

            if (VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.40"))
            {
                Packet packet = read.ReadEEPROM(RegionToRead.IP_CAMERA_KEEP_ALIVE_INTERVAL, 1);
                byte[] result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return new IpCameraConfigurationEntity(0);

                keepAliveInterval = (int)result[4];

                return IpCameraConfigurationEntity.Create(keepAliveInterval);
            }
            
            return IpCameraConfigurationEntity.Create(keepAliveInterval);
        }

        public async Task<bool> SaveIpCameraConfigurations(IpCameraConfigurationEntity ipCameraConfigurationEntity)
        {
            EEPROM memory = new EEPROM();

            // Gravar o intervalo para manter o IP da Camera
            if (VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.0.40"))
            {
                // The cast keeps only the low 8 bits, so a KeepAliveTimeout of 300 is stored as
                // 44.
                byte[] buffer = new byte[1] { (byte)ipCameraConfigurationEntity.KeepAliveTimeout };

                Packet packet = memory.WriteEEPROM((RegionToRead)RegionToRead.IP_CAMERA_KEEP_ALIVE_INTERVAL, 1, buffer);
                byte[] result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (!memory.CheckWriteAnswer(result, RegionToRead.IP_CAMERA_KEEP_ALIVE_INTERVAL))
                {
                    return false;
                }

                return true;
            }        
            
            // If VersionString is below 3.0.40, returns false without writing.
            return false;
        }

        /// <summary>
        /// Each value goes to its own region at base + slot size × Id, so Id must be 0–3 to stay
        /// inside the regions ReadCameraInfos reads back. Steps run in order and stop at the first
        /// failed reply; writes already sent are not undone. Any exception ends in false, for
        /// example an IP with more than four parts, a non-numeric port or a username over 40 bytes.
        /// </summary>
        public async Task<bool> WriteCameraInfos(IpCameraEntity ipCamera)
        {
            EEPROM memory = new EEPROM();
            try
            {

                byte[] buffer = new byte[4];
                int c = 0;

                string[] d = ipCamera.Ip.Split('.');
                for (int j = 0; j < d.Length; j++)
                {
                    buffer[c] = (byte)int.Parse(d[j]);
                    c++;
                }

                // Apartir da posição 1808 pega 4 posições
                // SMART 16 POSIÇÕES
                int ipCameraIpAddress = ((int)RegionToRead.IP_CAMERA_IP_ADDRESS) + buffer.Length * ipCamera.Id;
                // For Id 2 the IP lands at IP_CAMERA_IP_ADDRESS + 8, the third 4-byte slot.
                Packet ipPacket = memory.WriteEEPROM(ipCameraIpAddress, buffer.Length, buffer);
                byte[] result = await _socketCommunicationService.SendAndReceive(ipPacket.FullPacket, 1024);

                // The first three writes treat any non-null reply as success. The later memory
                // writes also reject an all-zero reply.
                if (result == null)
                {
                    return false;
                }

                //Set up ports
                buffer = new byte[2];
                c = 0;

                // The port is stored big-endian: "8080" gives 0x1F then 0x90, written at
                // IP_CAMERA_PORT + 2 × Id.
                buffer[c] = (byte)(int.Parse(ipCamera.Port) >> 8);
                c++;
                buffer[c] = (byte)(int.Parse(ipCamera.Port) & 0xFF);
                c++;
                int ipCameraPort = ((int)RegionToRead.IP_CAMERA_PORT) + buffer.Length * ipCamera.Id;

                // Sobescrevendo as informações na posição + o ID da câmera
                Packet portPacket = memory.WriteEEPROM(ipCameraPort, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(portPacket.FullPacket, 1024);

                if (result == null)
                {
                    return false;
                }

                //Set up operation mode
                buffer = new byte[1];
                // One mode byte per camera, at IP_CAMERA_OPERATION_MODE + Id.
                buffer[0] = (byte)ipCamera.OperationMode;

                // Sobescrevendo as informações na posição + o ID da câmera
                int ipCameraOperationMode = ((int)RegionToRead.IP_CAMERA_OPERATION_MODE) + buffer.Length * ipCamera.Id;

                Packet operationModePacket = memory.WriteEEPROM(ipCameraOperationMode, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(operationModePacket.FullPacket, 1024);
                if (result == null)
                {
                    return false;
                }


                // Set up usernames
                buffer = new byte[40];
                c = 0;

                // The 40-byte slot starts zeroed, so a shorter Latin-1 username is NUL-padded, and
                // the reader strips that padding. More than 40 bytes makes Array.Copy throw, which
                // returns false.
                byte[] asciiBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(ipCamera.Username);
                Array.Copy(asciiBytes, 0, buffer, c, asciiBytes.Length);

                // Sobescrevendo as informações na posição + o ID da câmera
                int ipCameraUsername = ((int)RegionToRead.IP_CAMERA_USERNAMES) + buffer.Length * ipCamera.Id;

                Packet usernamePacket = memory.WriteEEPROM(ipCameraUsername, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(usernamePacket.FullPacket, 1024);
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return false;


                // Set up passwords
                buffer = new byte[40];
                c = 0;

                // Passwords use the same zero-padded 40-byte slot, at IP_CAMERA_PASSWORDS + 40 ×
                // Id.
                byte[] asciiBytes2 = Encoding.GetEncoding("ISO-8859-1").GetBytes(ipCamera.Password);
                Array.Copy(asciiBytes2, 0, buffer, c, asciiBytes2.Length);

                // Sobescrevendo as informações na posição + o ID da câmera
                int ipCameraPassword = ((int)RegionToRead.IP_CAMERA_PASSWORDS) + buffer.Length * ipCamera.Id;

                Packet passwordPacket = memory.WriteEEPROM(ipCameraPassword, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(passwordPacket.FullPacket, 1024);
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return false;

                // Set up enabled video channels
                buffer = new byte[8];
                c = 0;
                int addBits = 0;

                // Flags are packed eight per byte from bit 0 upward, so channel 9 goes to byte 1,
                // bit 1. Thirty-two flags fill bytes 0–3, and bytes 4–7 of the 8-byte slot stay
                // zero.
                for (int j = 0; j < ipCamera.EnabledVideoChannels.Count;j++)
                {
                    buffer[c] = WriteInformationBuilder.InsertBitIntoByte(buffer[c],addBits,ipCamera.EnabledVideoChannels[j]);
                    
                    addBits++;

                    if(addBits == 8)
                    {
                        addBits = 0;
                        c++;
                    }
                }

                // Sobescrevendo as informações na posição + o ID da câmera
                //SMART 32 POSIÇÕES
                int ipCameraEnabledChannel = ((int)RegionToRead.IP_CAMERA_ENABLED_CHANNELS) + buffer.Length * ipCamera.Id;


                Packet enabledVideoChannelsPacket = memory.WriteEEPROM(ipCameraEnabledChannel, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(enabledVideoChannelsPacket.FullPacket, 1024);
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return false;

                //Deletamos a zona anterior
                buffer = new byte[4];
                // The previous zone is released first, with the old zone number in the last byte.
                // The reply must be a CMD_DELETE_WIRELESS_DEVICE_ANSWER packet before the new zone
                // is added.
                buffer[0] = 33;
                buffer[1] = 7;
                buffer[2] = 0;
                buffer[3] = (byte)ipCamera.OldZoneNumber;

                Packet p = new Packet(CommandTypes.CMD_IP_COMMUNICATION, buffer);
                byte[] resultFromDeleteZone = await _socketCommunicationService.SendAndReceive(p.FullPacket, 1024);
                if (!InterpreterInformation.VerifyExpectedPacket(resultFromDeleteZone, CommandTypes.CMD_DELETE_WIRELESS_DEVICE_ANSWER))
                {
                    return false;
                }


                // Adicionamos a zona nova
                buffer = new byte[4];
                buffer[0] = 32;
                buffer[1] = 7;
                // The add command carries the camera Id and the new zone. Success requires a
                // CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER reply.
                buffer[2] = (byte)ipCamera.Id;
                buffer[3] = (byte)ipCamera.Zone;

                p = new Packet(CommandTypes.CMD_IP_COMMUNICATION, buffer);
                byte[] resultFromAddNewZone = await _socketCommunicationService.SendAndReceive(p.FullPacket, 1024);
                if (!InterpreterInformation.VerifyExpectedPacket(resultFromAddNewZone, CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER))
                {
                    return false;
                }
                return true;
            }
            catch(Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes every region as one block from its base address, and list position, not Id, picks
        /// the slot. Buffers hold four cameras, so with fewer the remaining slots stay zero, and a
        /// fifth camera throws and returns false. Unlike WriteCameraInfos, no zone is deleted
        /// before the new zones are added.
        /// </summary>
        public async Task<bool> WriteListCameraInfos(List<IpCameraEntity> ipCamera)
        {
            EEPROM memory = new EEPROM();
            try
            {

                byte[] buffer = new byte[16];
                int c = 0;

                for (int i = 0; i < ipCamera.Count; i++)
                {
                    // Octets are appended in list order, so the second camera's IP fills bytes
                    // 4–7.
                    string[] d = ipCamera[i].Ip.Split('.');
                    for (int j = 0; j < d.Length; j++)
                    {
                        buffer[c] = (byte)int.Parse(d[j]);
                        c++;
                    }
                }

                // Apartir da posição 1808 pega 16 posições
                // SMART 16 POSIÇÕES
                int ipCameraIpAddress = ((int)RegionToRead.IP_CAMERA_IP_ADDRESS);
                Packet ipPacket = memory.WriteEEPROM((RegionToRead)ipCameraIpAddress, buffer.Length, buffer);
                byte[] result = await _socketCommunicationService.SendAndReceive(ipPacket.FullPacket, 1024);

                if (result == null)
                {
                    return false;
                }

                //Set up ports
                buffer = new byte[8];
                c = 0;

                // Two big-endian bytes per camera: camera i at bytes 2i and 2i+1.
                for (int i = 0; i < ipCamera.Count; i++)
                {
                    buffer[c] = (byte)(int.Parse(ipCamera[i].Port) >> 8);
                    c++;
                    buffer[c] = (byte)(int.Parse(ipCamera[i].Port) & 0xFF);
                    c++;
                }

                int ipCameraPort = ((int)RegionToRead.IP_CAMERA_PORT);

                Packet portPacket = memory.WriteEEPROM((RegionToRead)ipCameraPort, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(portPacket.FullPacket, 1024);

                if (result == null)
                {
                    return false;
                }

                //Set up operation mode
                buffer = new byte[4];
                c = 0;
                for (int i = 0; i < ipCamera.Count; i++)
                {
                    buffer[i] = (byte)ipCamera[i].OperationMode;
                }


                int ipCameraOperationMode = ((int)RegionToRead.IP_CAMERA_OPERATION_MODE);

                Packet operationModePacket = memory.WriteEEPROM((RegionToRead)ipCameraOperationMode, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(operationModePacket.FullPacket, 1024);
                if (result == null)
                {
                    return false;
                }


                // Set up usernames
                buffer = new byte[160];
                c = 0;

                // c advances 40 per camera whatever the name length, so camera i's username starts
                // at byte 40i.
                for (int i = 0; i < ipCamera.Count; i++)
                {
                    byte[] asciiBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(ipCamera[i].Username);
                    Array.Copy(asciiBytes, 0, buffer, c, asciiBytes.Length);
                    c = c + 40;
                }


                int ipCameraUsername = ((int)RegionToRead.IP_CAMERA_USERNAMES);

                Packet usernamePacket = memory.WriteEEPROM((RegionToRead)ipCameraUsername, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(usernamePacket.FullPacket, 1024);
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return false;


                // Set up passwords
                buffer = new byte[160];
                c = 0;

                for (int i = 0; i < ipCamera.Count; i++)
                {
                    byte[] asciiBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(ipCamera[i].Password);
                    Array.Copy(asciiBytes, 0, buffer, c, asciiBytes.Length);
                    c = c + 40;
                }

                int ipCameraPassword = ((int)RegionToRead.IP_CAMERA_PASSWORDS);

                Packet passwordPacket = memory.WriteEEPROM((RegionToRead)ipCameraPassword, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(passwordPacket.FullPacket, 1024);
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return false;

                // Set up enabled video channels
                buffer = new byte[32];
                c = 0;
                int addBits = 0;

                for (int i = 0; i < ipCamera.Count; i++)
                {
                    for (int j= 0; j < ipCamera[i].EnabledVideoChannels.Count; j++)
                    {
                        buffer[c] = WriteInformationBuilder.InsertBitIntoByte(buffer[c], addBits, ipCamera[i].EnabledVideoChannels[j]);

                        addBits++;
                        if (addBits == 8)
                        {
                            addBits = 0;
                            c++;
                        }
                    }
                    // After each camera's flags c jumps 4 more. With 32 flags, camera i fills
                    // bytes 8i to 8i+3 and bytes 8i+4 to 8i+7 stay zero, the layout
                    // ReadCameraEnabledVideoChannelsSmart expects.
                    c = c + 4;
                }

                //SMART 32 POSIÇÕES
                int ipCameraEnabledChannel = ((int)RegionToRead.IP_CAMERA_ENABLED_CHANNELS);


                Packet enabledVideoChannelsPacket = memory.WriteEEPROM((RegionToRead)ipCameraEnabledChannel, buffer.Length, buffer);
                result = await _socketCommunicationService.SendAndReceive(enabledVideoChannelsPacket.FullPacket, 1024);
                if (result == null || result.Where(e => e != 0).Count() <= 0)
                    return false;


                // Adicionamos a zona nova
                for (int i = 0; i < ipCamera.Count; i++)
                {
                    buffer = new byte[4];
                    buffer[0] = 32;
                    buffer[1] = 7;
                    buffer[2] = (byte)i;
                    buffer[3] = (byte)ipCamera[i].Zone;

                    Packet addNewZonePacket = new Packet(CommandTypes.CMD_IP_COMMUNICATION, buffer);
                    await _socketCommunicationService.SendAndReceive(addNewZonePacket.FullPacket, 1024);
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception gives false, possibly after some regions were already written.
                return false;
            }
        }
    }
}
