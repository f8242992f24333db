using Amt2k.Core.DotnetStandard.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.IpCamera
{
    /// <summary>
    /// IP cameras of the AMT 8000 PRO and LITE through their command pairs (layout at the commands):
    /// each read answers the four cameras from byte 9, each write sets one camera's record.
    /// </summary>
    public class IpCamera8000DataSource : IIpCameraDataSource
    {
        private readonly IpCameraSmartDataSource _smart = new IpCameraSmartDataSource();

        /// <summary>
        /// Builds four cameras with ids 0 to 3; a read the panel refuses returns the list empty.
        /// </summary>
        public async Task<List<IpCameraEntity>> ReadCameraInfos()
        {
            List<IpCameraEntity> ipCameraEntities = new List<IpCameraEntity>();
            try
            {
                List<List<string>> ips = IpCameraInterpreter.ReadIpCameraConfigs(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_IP));
                List<string> ports = IpCameraInterpreter.ReadCameraPorts(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_PORTA));
                List<int> modes = IpCameraInterpreter.ReadCameraOperationMode(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_MODO_OPERACAO));
                List<string> usernames = IpCameraInterpreter.ReadCameraUsernames(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_USUARIO));
                List<string> passwords = IpCameraInterpreter.ReadCameraPasswords(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_SENHA));
                List<List<bool>> channels = IpCameraInterpreter.ReadCameraEnabledVideoChannels(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_CANAIS_VIDEO));
                List<int> zones = IpCameraInterpreter.ReadCameraZones(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_ZONA));
                List<int> delays = IpCameraInterpreter.ReadCameraNoMovementZones(await Read(CommandTypesAmt8000.CMD_READ_CAMERA_TEMPO_SEM_MOVIMENTO));
                for (int id = 0; id < 4; id++)
                {
                    ipCameraEntities.Add(IpCameraEntity.Create(id, String.Join(".", ips[id]), usernames[id], passwords[id], zones[id], ports[id], modes[id], delays[id], channels[id]));
                }
                return ipCameraEntities;
            }
            catch (Exception)
            {
                return new List<IpCameraEntity>();
            }
        }

        /// <summary>
        /// No reader of this family covers the keep-alive interval, so it stays with the Smart source.
        /// </summary>
        public Task<IpCameraConfigurationEntity> ReadIpCameraConfigurations()
        {
            return _smart.ReadIpCameraConfigurations();
        }

        public Task<bool> SaveIpCameraConfigurations(IpCameraConfigurationEntity ipCameraConfigurationEntity)
        {
            return _smart.SaveIpCameraConfigurations(ipCameraConfigurationEntity);
        }

        public Task<bool> WriteCameraInfos(IpCameraEntity ipCamera)
        {
            return Write(ipCamera, ipCamera.Id);
        }

        /// <summary>
        /// A camera's position in the list selects its slot, as in the Smart source.
        /// </summary>
        public async Task<bool> WriteListCameraInfos(List<IpCameraEntity> ipCamera)
        {
            for (int i = 0; i < ipCamera.Count; i++)
            {
                if (!await Write(ipCamera[i], i))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes one camera's records in the order IP, port, mode, username, password, channels,
        /// zone, inactivity; a refusal stops there. A bad value (IP, port, a text over 40 bytes)
        /// returns false.
        /// </summary>
        private async Task<bool> Write(IpCameraEntity camera, int slot)
        {
            try
            {
                byte[] channels = new byte[8];
                for (int j = 0; j < (camera.EnabledVideoChannels?.Count ?? 0) && j < 32; j++)
                {
                    channels[j / 8] = WriteInformationBuilder.InsertBitIntoByte(channels[j / 8], j % 8, camera.EnabledVideoChannels[j]);
                }
                int port = int.Parse(camera.Port);
                byte id = (byte)slot;
                return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_IP, id, camera.Ip.Split('.').Select(o => (byte)int.Parse(o)).ToArray())
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_PORTA, id, new byte[] { (byte)(port >> 8), (byte)port, 0 })
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_MODO_OPERACAO, id, new byte[] { (byte)camera.OperationMode, 0 })
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_USUARIO, id, Text(camera.Username))
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_SENHA, id, Text(camera.Password))
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_CANAIS_VIDEO, id, channels)
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_ZONA, id, new byte[] { (byte)camera.Zone, 0 })
                    && await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_CAMERA_TEMPO_SEM_MOVIMENTO, id, new byte[] { (byte)camera.NoMovementDelay });
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A 40-byte zero-filled slot; a longer text throws.
        /// </summary>
        private static byte[] Text(string text)
        {
            byte[] buffer = new byte[40];
            byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(text ?? "");
            Array.Copy(bytes, buffer, bytes.Length);
            return buffer;
        }

        /// <summary>
        /// The whole answer, for the readers take the four cameras from byte 9.
        /// </summary>
        private static async Task<byte[]> Read(CommandTypesAmt8000 cmd)
        {
            return await PanelSettings.Answer(cmd, 0xFF) ?? throw new InvalidOperationException(cmd.ToString());
        }
    }
}
