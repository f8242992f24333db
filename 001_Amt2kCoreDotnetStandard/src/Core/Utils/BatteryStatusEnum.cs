namespace Amt2k.Core.DotnetStandard.Core.Utils
{
    /// <summary>
    /// Battery and mains state shown on the status screen.
    /// </summary>
    public enum BatteryStatusEnum
    {
        NaoIdentificado,
        BateriaAtiva,
        BateriaAusente,
        BateriaBaixa,
        OnBattery,
        FalhaAc,
        AcOk,
        CallazoLime
    }
}
