namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    /// <summary>
    /// Latest firmware as the update server reports it, e.g. {"version":"1.2.0","release":"prod"}.
    /// </summary>
    public class FirmwareModel
    {
        public string version { get; set; }
        public string release { get; set; }
    }
}
