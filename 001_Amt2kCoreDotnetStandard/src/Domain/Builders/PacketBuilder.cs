/*
 * Builds outgoing packets and checks incoming replies for a panel protocol. Every builder puts a
 * small payload, led by a command byte, into a Packet tagged CMD_IP_COMMUNICATION. The verify
 * methods read fixed byte offsets of a raw reply. All members are static and keep no state, so
 * they can be called in any order.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Builders
{
    public class PacketBuilder
    {
        /// <summary>
        /// Returns true only when the upper four bits of byte 4 equal 0x80: 0x85 &amp; 0xF0 = 0x80
        /// gives true, and 0xC5 gives false. Null gives false, and an array shorter than five bytes
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static bool CheckForOpenedZones(byte[] data)
        {
            bool hasOpenedZone = false;
            if (data != null)
            {
                if ((data[4] & 0xF0) == 0x80)
                {
                    hasOpenedZone = true;
                }
            }

            return hasOpenedZone;
        }

        public static Packet CreatePartitionArmPacket(int partitionToArm)
        {
            // The cast keeps only the low 8 bits of the partition number, so 257 is sent as 1.
            byte[] data = new byte[]
            {
                0x16,
                (byte)partitionToArm
            };

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public static Packet CreateDisableAlarmPacket()
        {
            byte[] data = new byte[]
            {
                0x19,
                0x40,
            };

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public static Packet CreateInfoPacket(CommandTypes command)
        {
            byte[] data = new byte[] { (byte)command };
            // This one command gets an extra second byte in its payload; every other command is
            // sent as a single byte.
            if (command == CommandTypes.CMD_LOCAL_MENU_FUNCTIONS)
            {
                data = new byte[] { (byte)command, 0x10 };
            }

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        /// <summary>
        /// Each supported command expects a fixed value at reply byte 3. Null data and any command
        /// not listed here give false.
        /// </summary>
        public static bool VeryfyCommandAnswer(CommandTypes command, byte[] data)
        {
            if (data == null)
                return false;

            if (command == CommandTypes.CMD_LOCAL_MENU_FUNCTIONS)
            {
                if (data[3] == 0x99)
                {
                    return true;
                }
                return false;
            }
            else if (command == CommandTypes.CMD_LOCAL_SET_PGM_4_TO_19)
            {
                if (data[3] == 0x9E)
                {
                    return true;
                }
                return false;
            }
            else if (command == CommandTypes.CMD_LOCAL_CLEAN_TRIGGERED_ZONES)
            {
                if (data[3] == 0x9C)
                {
                    return true;
                }
                return false;
            }
            else if (command == CommandTypes.CMD_LOCAL_BYPASS)
            {
                if (data[3] == 0x9B)
                {
                    return true;
                }
                return false;
            }
            else if (command == CommandTypes.CMD_LOCAL_REMOTE_ARM)
            {
                if (data[3] == 0x96)
                {
                    return true;
                }
                return false;
            }

            return false;
        }

        public static bool VerifyExpectedAckNack(byte[] receivedData, byte[] packetSend)
        {
            if (receivedData != null)
            {
                // Accepts the reply when byte 6 is 0xF0 and byte 7 is 0xFD or 0xFE. A reply
                // shorter than eight bytes throws.
                if ((receivedData[6] == 0xf0 && receivedData[7] == 0xfe) || (receivedData[6] == 0xf0 && receivedData[7] == 0xfd))
                {
                    return true;
                }
            }
            return false;
        }

        public static Packet CreateUpdatePackage(byte command)
        {
            byte[] data = new byte[] { command };

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public static bool VerifyExpectedPacket(byte[] data, CommandTypesAmt8000 command)
        {
            try
            {
                if (data == null)
                    return false;

                // The command's 16-bit value is split in two: its high byte must match byte 6 and
                // its low byte must match byte 7. For example, a value of 0x1234 needs 0x12
                // followed by 0x34.
                if ((data[6] == (byte)((int)command >> 8)) &&
                    data[7] == (byte)(int)command)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception)
            {
                // Any exception, such as a reply too short to reach byte 7, is reported as a
                // mismatch instead of being thrown.
                return false;
            }
        }

        public static Packet CreateZoneCancellingPacket(byte[] info)
        {

            byte[] command = new byte[] { 0x1B };  /* bypass */
            // The size is fixed. Info longer than 8 bytes makes Array.Copy throw
            // ArgumentException, and shorter info leaves trailing zero bytes.
            byte[] data = new byte[9]; // 1 Header + 8 Zones

            System.Array.Copy(command, 0, data, 0, command.Length); // copy command to new array
            System.Array.Copy(info, 0, data, command.Length, info.Length); // add info to new array

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public static Packet CreateSetPgm4to19Packet(byte[] pgmInfo)
        {

            // Header + PGM info
            byte[] command = new byte[] { 0x1E };
            // Only two bytes follow the header, so pgmInfo longer than two bytes makes Array.Copy
            // throw, and a shorter one leaves zeros.
            byte[] data = new byte[3]; // 1 Header + PGM info

            // copy command to new array
            System.Array.Copy(command, 0, data, 0, command.Length);

            // add pgm info to new array
            System.Array.Copy(pgmInfo, 0, data, command.Length, pgmInfo.Length);

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }

        public static Packet CreateSetPgm1to3Packet(int id)
        {
            DataTypes pgm;
            if (id == 1)
            {
                pgm = DataTypes.ACTIVATE_PGM1;
            }
            else if (id == 2)
            {
                pgm = DataTypes.ACTIVATE_PGM2;
            }
            else if (id == 3)
            {
                pgm = DataTypes.ACTIVATE_PGM3;
            }
            else
            {
                // Ids other than 1 to 3 give null rather than a packet, so callers must check the
                // result.
                return null;
            }

            byte[] data = new byte[]
            {
                0x19,  // 25
                (byte)pgm
            };

            return new Packet(CommandTypes.CMD_IP_COMMUNICATION, data);
        }
    }
}
