using Amt2k.Core.DotnetStandard.Infra.Datasources.RemoteControl;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Controls table of the 8000 family: the button-function commands the remote-control source sends.
    /// </summary>
    public class GeneralDevicesControls8000DataSource : RemoteControl8000DataSource
    {
    }
}
