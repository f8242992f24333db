namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The AMT 1016 NET keeps only the two monitoring telephones at the start of PHONE_NUMBERS.
    /// </summary>
    public class CommunicationTelephones1016DataSource : CommunicationTelephones2018DataSource
    {
        public CommunicationTelephones1016DataSource() : base(2)
        {
        }
    }
}
