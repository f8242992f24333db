using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    public partial class RadioOption
    {
        /// <summary>
        /// Fence/4G time zones; the Id is the one ASCII character the device keeps (hours behind UTC).
        /// </summary>
        public static List<RadioOption> SelrenoOptions => new List<RadioOption>
        {
            new RadioOption("2", "UTC-02:00"),
            new RadioOption("3", "UTC-03:00"),
            new RadioOption("4", "UTC-04:00"),
            new RadioOption("5", "UTC-05:00")
        };

        /// <summary>
        /// Firmware update repositories, by the number the device keeps.
        /// </summary>
        public static List<RadioOption> SupportedFirmwareRepos => new List<RadioOption>
        {
            new RadioOption("0", "prod"),
            new RadioOption("1", "beta"),
            new RadioOption("2", "dev")
        };
    }
}
