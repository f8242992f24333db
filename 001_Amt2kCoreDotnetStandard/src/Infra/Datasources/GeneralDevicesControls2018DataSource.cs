using Amt2k.Core.DotnetStandard.Infra.Datasources.RemoteControl;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Controls table of the EEPROM family: the REMOTE_CONTROL_1..4 regions the remote-control source reads and writes.
    /// </summary>
    public class GeneralDevicesControls2018DataSource : RemoteControl2018DataSource
    {
    }
}
