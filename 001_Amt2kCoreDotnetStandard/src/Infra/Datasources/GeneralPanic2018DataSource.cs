using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Panic keys of the EEPROM panels: configuration byte 5, bits 0..3.
    /// </summary>
    public class GeneralPanic2018DataSource : GeneralEepromFlagsDataSource
    {
        public GeneralPanic2018DataSource() : base(RegionToRead.BITS_CONFIG_BYTE_5, InterpreterInformation.PanicKeys)
        {
        }
    }
}
