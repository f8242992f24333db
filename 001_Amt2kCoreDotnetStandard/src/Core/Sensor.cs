namespace Amt2k.Core.DotnetStandard.Core
{
    public class Sensor
    {
    }
}
