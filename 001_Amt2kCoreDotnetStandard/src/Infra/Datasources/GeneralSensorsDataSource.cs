using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralActivateSensors;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The wired-sensor mode of the EEPROM-family panels: the SENSORS_MODE byte.
    /// </summary>
    public class GeneralSensorsDataSource : GeneralActivateSensorsDataSource
    {
    }
}
