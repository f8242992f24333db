/*
 * Holds seven position-indexed tables of event names, one for the unsuffixed base and one each for
 * the suffixes Pro, Pro202, Pro210, Lite, Lite202 and Lite210. Every entry comes from calling
 * GiveMeTheName on an ItemKeys member, and slots with no event hold the name of ItemKeys.N_A. An
 * entry carries no code of its own, so its meaning rests only on its index: inserting or removing
 * one shifts every later name to a different slot. Indices 24 to 28 hold the same names in all
 * seven tables, and the variants differ by filling or blanking particular slots. Nothing here
 * picks a table or checks an index; that is left to the caller.
 */
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// The class has no methods, so all its work happens in field initializers when an instance is
    /// constructed: each table is built then, with one GiveMeTheName call per entry, 40 or 41 calls
    /// per table. Each instance gets its own arrays, so two instances never share entries. The
    /// fields are public and not readonly, so code that holds an instance can replace a whole table
    /// or overwrite a single slot, and every later reader of that same instance sees the change.
    /// </summary>
    public class SystemOpeningCodes
    {
       

        /// <summary>
        /// Base table of 40 entries, indices 0 to 39. Named events fill indices 0, 2 to 10, 12 to
        /// 22 and 24 to 28, and the N_A name fills 1, 11, 23 and 29 to 39. For example, index 5
        /// gives the FALHA_REDE_AC name and index 1 gives the N_A name. Any index of 40 or more, or
        /// a negative one, throws IndexOutOfRangeException instead of returning a name.
        /// </summary>
        public string[] SystemOpeningCodesDictionary = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.CORTE_LINHA_TELEFONICA.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.ACESSO_REMOTO.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };


        /// <summary>
        /// Matches the base table slot for slot across all 40 entries except index 1. There it
        /// holds the JAMMING_RF name, where the base and every other table hold N_A. The table
        /// therefore names one more event than the base with the same length, and an index of 40 or
        /// more still throws.
        /// </summary>
        public string[] SystemOpeningCodesDictionaryPro = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.JAMMING_RF.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.CORTE_LINHA_TELEFONICA.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.ACESSO_REMOTO.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };


        /// <summary>
        /// Follows the base layout through index 28. Indices 29 to 35 then hold, in order,
        /// ZONE_ENABLED_, FALHA_KEEP_ALIVE_GPRS, FALHA_KEEP_ALIVE_ETH, ALEXA_DEACTIVATION,
        /// ALEXA_STAY_DEACTIVATION, ALEXA_PGM_ACTIVATION and EVENTOS_PUSH_BYPASS_ZONE_VIA_ALEXA,
        /// and 36 to 39 hold N_A, for 40 entries. For example, index 30 gives the
        /// FALHA_KEEP_ALIVE_GPRS name, while the same index in the base table gives N_A. Index 1 is
        /// N_A here, unlike the Pro table.
        /// </summary>
        public string[] SystemOpeningCodesDictionaryPro202 = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.CORTE_LINHA_TELEFONICA.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.ACESSO_REMOTO.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.ZONE_ENABLED_.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_GPRS.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_ETH.GiveMeTheName(),  ItemKeys.ALEXA_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_STAY_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_PGM_ACTIVATION.GiveMeTheName(),
            ItemKeys.EVENTOS_PUSH_BYPASS_ZONE_VIA_ALEXA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };

       

     

        /// <summary>
        /// Identical to the Pro202 table at every one of its 40 indices. The two are still separate
        /// arrays built from separate initializers, so an edit to one table's source or contents
        /// does not carry over to the other.
        /// </summary>
        public string[] SystemOpeningCodesDictionaryPro210 = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.CORTE_LINHA_TELEFONICA.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.ACESSO_REMOTO.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.ZONE_ENABLED_.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_GPRS.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_ETH.GiveMeTheName(),  ItemKeys.ALEXA_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_STAY_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_PGM_ACTIVATION.GiveMeTheName(),
            ItemKeys.EVENTOS_PUSH_BYPASS_ZONE_VIA_ALEXA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };


        /// <summary>
        /// 40 entries that depart from the base in two slots. Index 8 holds N_A where the base has
        /// CORTE_LINHA_TELEFONICA, and index 23 holds TAMPER_SIRENE where the base has N_A. From
        /// index 24 through 28 it matches the base again, and every slot from 29 to 39 is N_A. For
        /// example, index 23 gives the TAMPER_SIRENE name here but the N_A name in the base, Pro,
        /// Pro202 and Pro210 tables.
        /// </summary>
        public string[] SystemOpeningCodesDictionaryLite = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.ACESSO_REMOTO.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(), ItemKeys.TAMPER_SIRENE.GiveMeTheName(),
            ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };


        /// <summary>
        /// 41 entries, indices 0 to 40, because the tail after EVENTOS_PUSH_BYPASS_ZONE_VIA_ALEXA
        /// at index 35 has five N_A slots rather than four. Index 8 is N_A, as in Lite. Index 17 is
        /// also N_A, where Lite and Lite210 hold ACESSO_REMOTO. Index 23 holds TAMPER_SIRENE, and
        /// indices 29 to 35 carry the same extended names as Pro202. For example, index 40 returns
        /// the N_A name here but would throw on any of the 40-entry tables.
        /// </summary>
        public string[] SystemOpeningCodesDictionaryLite202 = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(), ItemKeys.TAMPER_SIRENE.GiveMeTheName(),
            ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.ZONE_ENABLED_.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_GPRS.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_ETH.GiveMeTheName(),  ItemKeys.ALEXA_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_STAY_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_PGM_ACTIVATION.GiveMeTheName(),
            ItemKeys.EVENTOS_PUSH_BYPASS_ZONE_VIA_ALEXA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };

        /// <summary>
        /// 41 entries, matching Pro210 at every index from 0 to 39 except index 8, which is N_A
        /// instead of CORTE_LINHA_TELEFONICA; index 40 adds one more N_A. Compared with Lite202 it
        /// differs only at index 17, where it holds ACESSO_REMOTO instead of N_A, and at index 23,
        /// where it holds N_A instead of TAMPER_SIRENE.
        /// </summary>
        public string[] SystemOpeningCodesDictionaryLite210 = new string[]{
ItemKeys.BATERIA_BAIXA_DISPOSITIVO_SEMFIO.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.FALHA_DE_SUPERVISAO.GiveMeTheName(), ItemKeys.BYPASS_DE_ZONA.GiveMeTheName(), ItemKeys.BYPASS_AUTOMATICO_ZONA.GiveMeTheName(), ItemKeys.FALHA_REDE_AC.GiveMeTheName(), ItemKeys.BATERIA_SISTEMA_BAIXA.GiveMeTheName(), ItemKeys.BATTERY_MISSING.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_REMOTA.GiveMeTheName(), ItemKeys.DESATIVACAO_AUTOMATICA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.DESATIVACAO_SOB_COACAO.GiveMeTheName(), ItemKeys.RESET_SISTEMA.GiveMeTheName(), ItemKeys.ALTERACAO_PROGRAMACAO.GiveMeTheName(), ItemKeys.FALHA_COMUNICAR_EVENTO.GiveMeTheName(),
            ItemKeys.SENHA_INCORRETA.GiveMeTheName(), ItemKeys.ACESSO_REMOTO.GiveMeTheName(), ItemKeys.TESTE_MANUAL.GiveMeTheName(), ItemKeys.TESTE_PERIODICO.GiveMeTheName(), ItemKeys.RESET_BUFFER_EVENTOS.GiveMeTheName(), ItemKeys.DATA_HORA_REININCIADOS.GiveMeTheName(), ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), ItemKeys.SOLICITACAO_MANUTENCAO.GiveMeTheName(), ItemKeys.AC_POWER_EXPANSION_MODULE_FAIL.GiveMeTheName(), ItemKeys.ACIONAMENTO_DE_PGM.GiveMeTheName(), ItemKeys.RF_DEVICE_REGISTERED.GiveMeTheName(), ItemKeys.PASSWORD_REGISTERED.GiveMeTheName(),  ItemKeys.ZONE_ENABLED_.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_GPRS.GiveMeTheName(),  ItemKeys.FALHA_KEEP_ALIVE_ETH.GiveMeTheName(),  ItemKeys.ALEXA_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_STAY_DEACTIVATION.GiveMeTheName(),  ItemKeys.ALEXA_PGM_ACTIVATION.GiveMeTheName(),
            ItemKeys.EVENTOS_PUSH_BYPASS_ZONE_VIA_ALEXA.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName(), ItemKeys.N_A.GiveMeTheName()

        };






    }
}
