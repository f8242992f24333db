namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Time zone of the ANM 24 NET, which answers the same command as the 8000 panels.
    /// </summary>
    public class GeneralTimezone24NetDataSource : GeneralTimezone8000DataSource
    {
    }
}
