using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Key functions of the EEPROM panels: configuration byte 8, bits 0..2.
    /// </summary>
    public class GeneralKeyFunc2018DataSource : GeneralEepromFlagsDataSource
    {
        public GeneralKeyFunc2018DataSource() : base(RegionToRead.BITS_CONFIG_BYTE_8, InterpreterInformation.KeyFunctionKeys)
        {
        }
    }
}
