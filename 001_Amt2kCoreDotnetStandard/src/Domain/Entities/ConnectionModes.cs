namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    /// <summary>
    /// Client.ConnectionMode values; 0 is a local IP connection.
    /// </summary>
    public enum ConnectionModes
    {
        Gprs3G = 1,
        Internet = 2
    }
}
