using System.Collections.Generic;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// The fence device: 8 zones, and event names by Contact ID code ("0x" + the code digits).
    /// </summary>
    public static class Selreno6012Net
    {
        public const int NUMBER_ZONES = 8;

        public static readonly Dictionary<string, string> EVENTS_TRANSLATED = new Dictionary<string, string>
        {
            { "0x120", "Panic" },
            { "0x122", "Silent panic" },
            { "0x130", "Burglary" },
            { "0x131", "Perimeter alarm" },
            { "0x137", "Tamper" },
            { "0x301", "AC power failure" },
            { "0x302", "Low battery" },
            { "0x401", "Arming / disarming by user" },
            { "0x422", "PGM" },
            { "0x570", "Zone bypass" },
            { "0x602", "Periodic test" },
        };
    }
}
