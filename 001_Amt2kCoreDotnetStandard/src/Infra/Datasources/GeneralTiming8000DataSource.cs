/*
 * Binds the 8000 setting flow to the timing commands. The write payload lists entry, exit and
 * siren times in that order after the leading 0.
 */
namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Entry, exit and siren times of the 8000 family.
    /// </summary>
    public class GeneralTiming8000DataSource : General8000SettingDataSource
    {
        public GeneralTiming8000DataSource() : base(CommandTypesAmt8000.CMD_READ_TEMPORIZACOES, CommandTypesAmt8000.CMD_WRITE_TEMPORIZACOES,
            InterpreterInformationAmt8000.ReadTiming,
            w => WriteInformationBuilder.WriteNumbers(w.Timing.Items, ItemKeys.TIMING_ENTRYTIME, ItemKeys.TIMING_EXITTIME, ItemKeys.TIMING_SIRENTIME))
        {
        }
    }
}
