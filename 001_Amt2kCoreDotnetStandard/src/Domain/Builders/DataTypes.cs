namespace Amt2k.Core.DotnetStandard.Domain.Builders
{
    /// <summary>
    /// Sub-codes sent after CMD_LOCAL_MENU_FUNCTIONS (0x10 info and 0x40 siren off are literals in the
    /// code); the PGM values are this project's choice.
    /// </summary>
    public enum DataTypes : byte
    {
        ACTIVATE_PGM1 = 0x51,
        ACTIVATE_PGM2 = 0x52,
        ACTIVATE_PGM3 = 0x53
    }
}
