namespace Amt2k.Core.DotnetStandard.Application.UseCases.WirelessDevices
{
    /// <summary>Wireless-slot errors of the 8000 family, the same codes as their CommandTypes answers.</summary>
    public static class ErrorsTypeAmt8000
    {
        public const CommandTypes ERRO_POSICAO_DISP_SF_OCUPADA = CommandTypes.ERRO_POSICAO_DISP_SF_OCUPADA;
        public const CommandTypes ERRO_NENHUM_DISP_SF_NA_POSICAO = CommandTypes.ERRO_NENHUM_DISP_SF_NA_POSICAO;
    }

    public static class ErrorsNameAmt8000
    {
        /// <summary>The error's name as text: ERRO_POSICAO_DISP_SF_OCUPADA gives "Erro posicao disp sf ocupada".</summary>
        public static string GiveMeTheName(CommandTypes errorsTypeAmt8000)
        {
            string name = errorsTypeAmt8000.ToString().Replace('_', ' ').ToLowerInvariant();
            return char.ToUpperInvariant(name[0]) + name.Substring(1);
        }
    }
}
