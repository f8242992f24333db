/*
 * Adds only the "AMT2K_STAGING_" prefix and passes the application language to the base
 * RoutesStrategy, which handles everything else.
 */
namespace Amt2k.Core.DotnetStandard.Infra.UrlManager.RoutesStrategy
{
    /// <summary>
    /// AMT2K_STAGING_CLOUD_HOST, AMT2K_STAGING_CLOUD_PORT, AMT2K_STAGING_UPDATE_HOST.
    /// </summary>
    public class StagingRoutesStrategy : Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware.RoutesStrategy
    {
        public StagingRoutesStrategy(string applicationLanguage) : base(applicationLanguage, "AMT2K_STAGING_")
        {
        }
    }
}
