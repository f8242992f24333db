using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Zones
{
    public static partial class OnlineZoneInterpreter
    {
        /// <summary>
        /// CMD_LOCAL_WIRELESS_SENSORS_STATUS answer ([3] = 0xB6): [4..9] bit n = zone n + 1 has a wireless
        /// sensor. Sets HasSensor of the status's first 48 zones; another answer leaves them as they are.
        /// </summary>
        public static Status ReadZonesWirelessSensorStatus(byte[] byteWirelessSensor, Status status)
        {
            if (!InterpreterInformation.VerifyExpectedPacket(byteWirelessSensor, CommandTypes.CMD_LOCAL_WIRELESS_SENSORS_STATUS_ANSWER))
            {
                return status;
            }
            for (int n = 0; n < 48 && n < status.Zones.Count; n++)
            {
                status.Zones[n].UpdateHasSensor(InterpreterInformation.ReadBit(byteWirelessSensor, 4 + n / 8, n % 8));
            }
            return status;
        }
    }
}
