using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>Wi-Fi security and communication report-mode lists.</summary>
    public partial class RadioOption
    {
        // Wi-Fi security type byte of CMD_READ/WRITE_WIFI_TIPO_SEGURANCA (chosen layout).
        public static List<RadioOption> WifiSecurityType => new List<RadioOption>
        {
            new RadioOption("0", "Open"),
            new RadioOption("1", "WEP"),
            new RadioOption("2", "WPA"),
            new RadioOption("3", "WPA2")
        };

        // Report modes by their ItemKeys position (DESABILITADO = 0 ... DUPLO_IP = 6): the values the 4G reader gives.
        public static List<RadioOption> CommunicationReportModeAmt8000Lite => new List<RadioOption>
        {
            new RadioOption("0", ItemKeys.DESABILITADO.GiveMeTheName()),
            new RadioOption("4", ItemKeys.REGULAR_IP.GiveMeTheName()),
            new RadioOption("6", ItemKeys.DUPLO_IP.GiveMeTheName())
        };
    }
}
