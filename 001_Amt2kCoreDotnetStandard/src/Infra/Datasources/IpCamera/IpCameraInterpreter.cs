/*
 * Static parsers that turn raw EEPROM reply bytes into per-camera values for four IP cameras;
 * every method returns four entries. Each setting has a Smart variant reading from byte 4 of the
 * reply and another reading from byte 9. None checks the length, so a short reply throws an index
 * or argument exception. The data source calls one parser per region it reads and indexes the
 * results by camera id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Amt2k.Core.DotnetStandard.Utils.Helpers;


namespace Amt2k.Core.DotnetStandard.Infra.Datasources.IpCamera
{
    public class IpCameraInterpreter
    {
        public static List<List<string>> ReadIpCameraConfigsSmart(byte[] data)
        {
            List<List<string>> ip = new List<List<string>>();

            // Le os IPs das cameras
            for (int j = 4; j < 20; j+=3, j++)
            {
                List<string> c = new List<string>();
                for (int k = 0; k < 4; k++)
                    c.Add(data[j + k].ToString());

                ip.Add(c);
            }
            

            return ip;
        }

        public static List<List<string>> ReadIpCameraConfigs(byte[] data)
        {
            List<List<string>> ip = new List<List<string>>();

            // Le os IPs das cameras
            for (int j = 9; j < 25; j += 3, j++)
            {
                List<string> c = new List<string>();
                for (int k = 0; k < 4; k++)
                    c.Add(data[j + k].ToString());

                ip.Add(c);
            }

            return ip;
        }

        // Le o username da camera
        public static List<string> ReadCameraUsernamesSmart(byte[] data)
        {
            List<string> username = new List<string>();
            // Steps 40 bytes per camera (i+=39 then i++), starting at 4, 44, 84 and 124. Each read
            // takes 39 bytes as Latin-1 and strips NULs, so an all-zero slot gives an empty
            // string.
            for (int i = 4; i < 155; i += 39, i++)
            {
                string a = Encoding.GetEncoding("ISO-8859-1").GetString(data, i, 39).Replace("\0", "");
                username.Add(a);
            }

            return username;
        }

        public static List<string> ReadCameraUsernames(byte[] data)
        {
            List<string> username = new List<string>();
            // Starts at 9, 49, 89 and 129 with the same 40-byte step and 39-byte read.
            for (int i = 9; i < 160; i += 39, i++)
            {
                string a = Encoding.GetEncoding("ISO-8859-1").GetString(data, i, 39).Replace("\0", "");
                username.Add(a);
            }

            return username;
        }

        // Le o password da camera
        public static List<string> ReadCameraPasswordsSmart(byte[] data)
        {
            List<string> password = new List<string>();
            // Same layout as the username parser: four 39-byte Latin-1 reads at 40-byte steps,
            // NULs removed.
            for (int i = 4; i < 155; i += 39, i++)
            {
                string a = Encoding.GetEncoding("ISO-8859-1").GetString(data, i, 39).Replace("\0", "");
                password.Add(a);
            }

            return password;
        }

        public static List<string> ReadCameraPasswords(byte[] data)
        {
            List<string> password = new List<string>();
            for (int i = 9; i < 160; i += 39, i++)
            {
                string a = Encoding.GetEncoding("ISO-8859-1").GetString(data, i, 39).Replace("\0", "");
                password.Add(a);
            }

            return password;
        }

        // Le qual a zona sem movimento
        public static List<int> ReadCameraNoMovementZonesSmart(byte[] data)
        {
            List<int> noMoveZones = new List<int>();
            // One byte per camera, bytes 4–7.
            for (int i = 4; i < 8; i++)
            {
                noMoveZones.Add(data[i]);
            }

            return noMoveZones;
        }

        public static List<int> ReadCameraNoMovementZones(byte[] data)
        {
            // One byte per camera, bytes 9–12.
            List<int> noMoveZones = new List<int>();
            for (int i = 9; i < 13; i++)
            {
                noMoveZones.Add(data[i]);
            }

            return noMoveZones;
        }

        /// <summary>
        /// Expands each camera's four bytes into 32 flags, bit 0 first: byte 4 bit 0 is channel 0
        /// and byte 7 bit 7 is channel 31. After every fourth byte the index jumps 4 further, so
        /// groups 4–7, 12–15, 20–23 and 28–31 produce the four lists.
        /// </summary>
        public static List<List<bool>> ReadCameraEnabledVideoChannelsSmart(byte[] data)
        {
            List<List<bool>> channelsEnabled = new List<List<bool>>();

            List<bool> oneChannelValues = new List<bool>();
            int count = 0;

            for (int i = 4; i < 36; i++)
            {
                for(int j=0;j< 8; j++)
                {
                    // The masked value is nonzero exactly when bit j is set, and Convert.ToBoolean
                    // turns that into true.
                    oneChannelValues.Add(Convert.ToBoolean((data[i] & (1 << j))));
                }

                count++;
                if(count == (32/8))
                {
                    count = 0;
                    i = i + 4; // Pula o id da câmera

                    channelsEnabled.Add(oneChannelValues);
                    oneChannelValues = new List<bool>();
                }
            }

            return channelsEnabled;
        }

        /// <summary>
        /// Same unpacking from byte 9: groups 9–12, 17–20, 25–28 and 33–36.
        /// </summary>
        public static List<List<bool>> ReadCameraEnabledVideoChannels(byte[] data)
        {
            List<List<bool>> channelsEnabled = new List<List<bool>>();

            List<bool> oneChannelValues = new List<bool>();
            int count = 0;

            for (int i = 9; i < 41; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    oneChannelValues.Add(Convert.ToBoolean((data[i] & (1 << j))));
                }

                count++;
                if (count == (32 / 8))
                {
                    count = 0;
                    i = i + 4; // Pula o id da câmera

                    channelsEnabled.Add(oneChannelValues);
                    oneChannelValues = new List<bool>();
                }
            }

            return channelsEnabled;
        }

        // Le a zona ligada na IP camera
        public static List<int> ReadCameraZonesSmart(byte[] data)
        {
            List<int> zones = new List<int>();
            for (int i = 4; i < 8; i++)
            {
                int lowOrder = data[i];
                zones.Add(lowOrder);
            }

            return zones;
        }

        public static List<int> ReadCameraZones(byte[] data)
        {
            List<int> zones = new List<int>();
            // Takes every other byte, 9, 11, 13 and 15, so only one byte per camera becomes the
            // zone.
            for (int i = 9; i < 16; i+=2)
            {
                int lowOrder = data[i];
                zones.Add(lowOrder);
            }

            return zones;
        }

        // Le as portas das camera
        public static List<string> ReadCameraPortsSmart(byte[] data)
        {
            List<string> ports = new List<string>();
            // data[++i] advances i inside the body, so together with the loop's i++ each pass
            // consumes a pair: (4,5), (6,7), (8,9), (10,11). Ports are big-endian; for example
            // 0x1F, 0x90 gives 8080.
            for (int i = 4; i < 12; i++)
            {
                string port;
                port = (
                    ((data[i]    & 0xFF) << 8) | 
                    (data[++i]   & 0xFF)
                ).ToString();

                ports.Add(port);
            }

            return ports;
        }

        public static List<string> ReadCameraPorts(byte[] data)
        {
            List<string> ports = new List<string>();
            // The body's ++i plus the loop's two increments move i by 3 a pass, so ports come from
            // pairs (9,10), (12,13), (15,16) and (18,19).
            for (int i = 9; i < 20; i++, i++)
            {
                string port;
                port = (
                    ((data[i] & 0xFF) << 8) |
                    (data[++i] & 0xFF)
                ).ToString();

                ports.Add(port);
            }

            return ports;
        }

        // Le se é no modo de operação 1ou 2
        public static List<int> ReadCameraOperationModeSmarts(byte[] data)
        {
            List<int> operMode = new List<int>();
            for (int i = 4; i < 8;i++)
            {
                operMode.Add(data[i]);
            }

            return operMode;
        }

        public static List<int> ReadCameraOperationMode(byte[] data)
        {
            List<int> operMode = new List<int>();
            // Like the zone parser, reads bytes 9, 11, 13 and 15.
            for (int i = 9; i < 16; i+=2)
            {
                operMode.Add(data[i]);
            }

            return operMode;
        }
    }
}
