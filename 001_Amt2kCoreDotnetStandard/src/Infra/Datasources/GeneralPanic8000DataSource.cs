/*
 * Binds the 8000 setting flow to the keyboard-function commands. It parses with the 8000
 * interpreter and writes the panic flags into one byte built from 0.
 */
namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Panic keys of the 8000 family, one flag byte.
    /// </summary>
    public class GeneralPanic8000DataSource : General8000SettingDataSource
    {
        public GeneralPanic8000DataSource() : base(CommandTypesAmt8000.CMD_READ_FUNCOES_TECLADO, CommandTypesAmt8000.CMD_WRITE_FUNCOES_TECLADO,
            InterpreterInformationAmt8000.ReadKeyboardFunctions,
            w => new[] { WriteInformationBuilder.WriteKeyboardFunctions(w, 0, InterpreterInformation.PanicKeys) })
        {
        }
    }
}
