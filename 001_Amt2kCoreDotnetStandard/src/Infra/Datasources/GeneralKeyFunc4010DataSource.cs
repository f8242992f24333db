using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Key functions of the 4010: kept in configuration byte 8 as on the other EEPROM panels.
    /// </summary>
    public class GeneralKeyFunc4010DataSource : GeneralEepromFlagsDataSource
    {
        public GeneralKeyFunc4010DataSource() : base(RegionToRead.BITS_CONFIG_BYTE_8, InterpreterInformation.KeyFunctionKeys)
        {
        }
    }
}
