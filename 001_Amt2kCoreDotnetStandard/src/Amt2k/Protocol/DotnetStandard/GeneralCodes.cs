/*
 * Holds display names for protocol event codes and for weekdays, each built by calling
 * GiveMeTheName on an ItemKeys value. The event-name array is per instance, while the weekday list
 * is shared and static.
 */
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;

namespace Amt2k.Protocol.DotnetStandard
{
    public class GeneralCodes
    {
        /// <summary>
        /// Built in a field initializer, so every new GeneralCodes runs all 35 GiveMeTheName calls
        /// and gets its own array, at indices 0 to 34. Position is the only key. The first eight
        /// entries (0–7) pair in order with entries 8–15, which name the same conditions without
        /// the ceased or recovered form, for example index 0 with index 8.
        /// </summary>
        public string[] GeneralCodesDictionary = { ItemKeys.ALIMENTACAO_AC_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_BAIXA_CURTO_CESSADA.GiveMeTheName(),
            ItemKeys.BATERIA_AUSENTE_INVERTIDA_CESSADA.GiveMeTheName(),
            ItemKeys.SOBRECORRENTE_SAIDA_AUXILIAR_CESSADA.GiveMeTheName(),
            ItemKeys.PROBLEMA_SIRENE_CESSADO.GiveMeTheName(),
            ItemKeys.LINHA_TELEFONICA_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_BAIXA_SENSOR_SEMFIO_CESSADO.GiveMeTheName(),
            ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(),
            ItemKeys.PERDA_ALIMENTACAO_AC.GiveMeTheName(),
            ItemKeys.BATERIA_BAIXA_CURTO.GiveMeTheName(),
            ItemKeys.BATERIA_AUSENTE_INVERTIDA.GiveMeTheName(),
            ItemKeys.SOBRECORRENTE_SAIDA_AUXILIAR.GiveMeTheName(),
            ItemKeys.PROBLEMA_SIRENE.GiveMeTheName(),
            ItemKeys.FALHA_LINHA_TELEFONICA.GiveMeTheName(),
            ItemKeys.BATERIA_BAIXA_SENSOR_SEMFIO.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(),
            ItemKeys.AUTO_ATIVACAO.GiveMeTheName(),
            ItemKeys.ATIVACAO_RAPIDA.GiveMeTheName(),
            ItemKeys.EMERGENCIA_MEDICA.GiveMeTheName(),
            ItemKeys.ALARME_INCENDIO.GiveMeTheName(),
            ItemKeys.PANICO_SOB_COACAO.GiveMeTheName(),
            ItemKeys.PANICO_SILENCIOSO.GiveMeTheName(),
            ItemKeys.PANICO_AUDIVEL.GiveMeTheName(),
            ItemKeys.RESET_SISTEMA.GiveMeTheName(),
            ItemKeys.ALTERACAO_PROGRAMADA.GiveMeTheName(),
            ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(),
            ItemKeys.DOWNLOAD_SUCESSO.GiveMeTheName(),
            ItemKeys.FALHA_DOWNLOAD.GiveMeTheName(),
            ItemKeys.TESTE_MANUAL.GiveMeTheName(),
            ItemKeys.TESTE_PERIODICO.GiveMeTheName(),
            ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(),
            ItemKeys.RESET_LOG_EVENTOS.GiveMeTheName(),
            ItemKeys.SOBREPOSICAO_LOG_EVENTOS.GiveMeTheName(),
            ItemKeys.RESET_DATA_HORA.GiveMeTheName()
        };

        /// <summary>
        /// Built once when the type is first used and shared by all callers. Index 0 is SUNDAY
        /// through 6 for SATURDAY, the same numbering as System.DayOfWeek, so
        /// (int)DayOfWeek.Wednesday gives 3.
        /// </summary>
        public static List<string> DAY_OF_WEEK = new List<string>() {
        ItemKeys.SUNDAY.GiveMeTheName(), ItemKeys.MONDAY.GiveMeTheName(), ItemKeys.TUESDAY.GiveMeTheName(),
        ItemKeys.WEDNESDAY.GiveMeTheName(),ItemKeys.THURSDAY.GiveMeTheName(),ItemKeys.FRIDAY.GiveMeTheName(),
        ItemKeys.SATURDAY.GiveMeTheName()};
    }
}
