namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralAutoActivate
{
    /// <summary>
    /// Item keys of the partition flag in BITS_02AC bit 0, by model; the values are the ItemKeys
    /// the save looks for.
    /// </summary>
    public enum InformationCode
    {
        STAY_PARTITION_A = (int)ItemKeys.STAYPARTITIONA,
        AWAY_PARTITION_B_ = (int)ItemKeys.AUTO_ACTIVATION_STAY
    }
}
