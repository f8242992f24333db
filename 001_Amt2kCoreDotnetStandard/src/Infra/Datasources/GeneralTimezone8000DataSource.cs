namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Time zone of the 8000 family, hours from UTC.
    /// </summary>
    public class GeneralTimezone8000DataSource : General8000SettingDataSource
    {
        public GeneralTimezone8000DataSource() : base(CommandTypesAmt8000.CMD_READ_FUSO_HORARIO, CommandTypesAmt8000.CMD_WRITE_FUSO_HORARIO,
            InterpreterInformationAmt8000.ReadTimezone, w => new[] { WriteInformationBuilder.WriteTimezone(w) })
        {
        }
    }
}
