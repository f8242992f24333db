namespace Amt2k.Core.DotnetStandard.Infra.Communication
{
    /// <summary>
    /// Model names as the login answer gives them.
    /// </summary>
    public static class AlarmPanelList
    {
        public const string AMT_4010_SMART = "AMT 4010 Smart";
    }
}
