namespace Amt2k.Core.Models.DotnetStandard
{
    /// <summary>
    /// A product Wi-Fi network seen by the phone's scan, and whether it is the chosen one.
    /// </summary>
    public class WifiModel
    {
        public string Ssid { get; set; }
        public bool Selected { get; set; }
    }
}
