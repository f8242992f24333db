/*
 * Fixes the environment-variable prefix to AMT2K_, so the base class also reads AMT2K_UPDATE_PORT.
 */
namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
    /// <summary>
    /// AMT2K_CLOUD_HOST, AMT2K_CLOUD_PORT, AMT2K_UPDATE_HOST.
    /// </summary>
    public class OficialRoutesStrategy : RoutesStrategy
    {
        public OficialRoutesStrategy(string applicationLanguage) : base(applicationLanguage, "AMT2K_")
        {
        }
    }
}
