/*
 * Builds firmware endpoint addresses from a base read from the AMT2K_FIRMWARE_URL environment
 * variable, falling back to a local default when it is unset.
 */
using System;

namespace Amt2k.Protocol.Models.DotnetStandard
{
    public static class SystemConstants
    {
        /// <summary>
        /// Latest-firmware endpoints (JSON FirmwareModel) on the server AMT2K_FIRMWARE_URL names, by default this machine.
        /// </summary>
        public static class HTTP_ENDPOINTS
        {
            /// <summary>
            /// Evaluated on every access, so a change to the variable applies to the next property
            /// read. Trailing slashes are trimmed before "/firmware/" is added, so a base ending in
            /// "/" still yields a single slash.
            /// </summary>
            private static string BASE => (Environment.GetEnvironmentVariable("AMT2K_FIRMWARE_URL") ?? "http://127.0.0.1:9013").TrimEnd('/') + "/firmware/";

            public static string AMT_1000 => BASE + "amt-1000-smart";
            public static string AMT_2018_E_SMART => BASE + "amt-2018-e-smart";
            public static string CRONOS_24_NET_G2 => BASE + "anm-24-net-g2";
            public static string CRONOS_4G_COMMUNICATOR_PROD => BASE + "4g-communicator/prod";
            public static string CRONOS_4G_COMMUNICATOR_BETA => BASE + "4g-communicator/beta";
            public static string CRONOS_4G_COMMUNICATOR_DEV => BASE + "4g-communicator/dev";
        }
    }
}
