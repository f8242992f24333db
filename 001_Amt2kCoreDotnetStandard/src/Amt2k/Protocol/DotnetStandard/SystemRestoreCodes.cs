/*
 * Maps a position from 0 to 39 to the name string of an ItemKeys member, with seven separate
 * tables whose field names carry different suffixes. Each table is a string array where the index
 * is the only key, and N_A fills the positions that name no item. Positions 0, 3 to 7, 9 to 24, 27
 * and 28 hold the same item in all seven tables. Positions 1, 2, 8, 25, 26 and 29 to 39 differ
 * between tables. The class has no methods, so choosing a table and keeping the index inside 0 to
 * 39 fall to whatever code reads these fields.
 */
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// All seven arrays are instance field initializers, so each new SystemRestoreCodes runs
    /// GiveMeTheName once per entry, which is 280 calls. It then holds its own copies, and if any
    /// of those calls throws, construction fails. The fields are public and not readonly, so
    /// replacing an array or writing an element changes what later reads see, but only on that one
    /// instance. The position is the key, so inserting or removing an entry shifts every later
    /// position by one in that table alone. Any index of 40 or more, or below 0, throws
    /// IndexOutOfRangeException.
    /// </summary>
    public class SystemRestoreCodes
    {
        /// <summary>
        /// This is the table without a suffix. Position 8 is LINHA_TELEFONICA_RECUPERADA, and
        /// position 26 is PGM_RESTORE, which no other table uses. Positions 29 to 39 are all N_A.
        /// REDE_AC_RECUPERADA sits at both 5 and 25, so a reverse search such as Array.IndexOf for
        /// that name returns 5 and never 25, and a search for the N_A name returns 1. For example,
        /// position 26 yields PGM_RESTORE's name here, but DESACIONAMENTO_DE_PGM's name in every
        /// other table.
        /// </summary>
        public  string[] SystemRestoreCodesDictionary = new string[] {
            ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.SUPERVISAO_DISPOSITIVO_SEMFIO_RECUPERADO.GiveMeTheName(),
            ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(), 
            ItemKeys.LINHA_TELEFONICA_RECUPERADA.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
             
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
            ItemKeys.PGM_RESTORE.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),
             ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
        ItemKeys.N_A.GiveMeTheName(),
        ItemKeys.N_A.GiveMeTheName(),
        ItemKeys.N_A.GiveMeTheName()};

        /// <summary>
        /// This table matches the unsuffixed one except at three positions. Position 8 is N_A,
        /// position 25 is AC_POWER_EXPANSION_MODULE_RESTORATION and position 26 is
        /// DESACIONAMENTO_DE_PGM. Positions 29 to 39 stay N_A. Reading position 8 here gives the
        /// N_A name, while the unsuffixed table and the three Pro tables give
        /// LINHA_TELEFONICA_RECUPERADA. Reading this table with positions meant for another one
        /// therefore changes the result without any error.
        /// </summary>
        public string[] SystemRestoreCodesDictionaryLite = new string[] {
              ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
              ItemKeys.SUPERVISAO_DISPOSITIVO_SEMFIO_RECUPERADO.GiveMeTheName(),
              ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
              ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
              ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
              ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.AC_POWER_EXPANSION_MODULE_RESTORATION.GiveMeTheName(),
            ItemKeys.DESACIONAMENTO_DE_PGM.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),

            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
        ItemKeys.N_A.GiveMeTheName(),
        ItemKeys.N_A.GiveMeTheName(),
        ItemKeys.N_A.GiveMeTheName()};

        /// <summary>
        /// This table extends the Lite layout by filling positions 29 to 34. They hold
        /// CLOSINGEVENTS_ZONE_CANCELLED, RESTAURACAO_KEEPALIVE_GPRS, RESTAURACAO_KEEPALIVE_ETH,
        /// ALEXA_ACTIVATION, ALEXA_STAY_ACTIVATION and ALEXA_PGM_DEACTIVATION in that order, and 35
        /// to 39 stay N_A. Unlike Lite, position 25 is REDE_AC_RECUPERADA, which repeats position
        /// 5, so a name search for it stops at 5. For example, position 32 gives ALEXA_ACTIVATION
        /// here but N_A in the unsuffixed, Lite and Pro tables.
        /// </summary>
        public string[] SystemRestoreCodesDictionaryLite202 = new string[] {
               ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(),
               ItemKeys.N_A.GiveMeTheName(),
               ItemKeys.SUPERVISAO_DISPOSITIVO_SEMFIO_RECUPERADO.GiveMeTheName(),
               ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
               ItemKeys.N_A.GiveMeTheName(),
               ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
               ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
               ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(),
               ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
            ItemKeys.DESACIONAMENTO_DE_PGM.GiveMeTheName(),
               ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
               ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),
               ItemKeys.CLOSINGEVENTS_ZONE_CANCELLED.GiveMeTheName(),
               ItemKeys.RESTAURACAO_KEEPALIVE_GPRS.GiveMeTheName(),
               ItemKeys.RESTAURACAO_KEEPALIVE_ETH.GiveMeTheName(),
            ItemKeys.ALEXA_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_STAY_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_PGM_DEACTIVATION.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName()
        };
        /// <summary>
        /// This table differs from Lite202 at exactly two positions. Position 2 holds
        /// RESTAURACAO_FALHA_DE_SUPERVISAO instead of SUPERVISAO_DISPOSITIVO_SEMFIO_RECUPERADO.
        /// Position 25 holds WIRELESSDEVICE_AC_POWER_FAIL instead of REDE_AC_RECUPERADA. After that
        /// change, REDE_AC_RECUPERADA appears only at 5 in this table. Positions 29 to 34 keep the
        /// same six items as Lite202, and 8 and 35 to 39 are N_A.
        /// </summary>
        public string[] SystemRestoreCodesDictionaryLite210 = new string[] {
              ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(), 
              ItemKeys.N_A.GiveMeTheName(),
              ItemKeys.RESTAURACAO_FALHA_DE_SUPERVISAO.GiveMeTheName(),
              ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
              ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
              ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
              ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.WIRELESSDEVICE_AC_POWER_FAIL.GiveMeTheName(),
            ItemKeys.DESACIONAMENTO_DE_PGM.GiveMeTheName(),
              ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
              ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),
              ItemKeys.CLOSINGEVENTS_ZONE_CANCELLED.GiveMeTheName(),
              ItemKeys.RESTAURACAO_KEEPALIVE_GPRS.GiveMeTheName(),
              ItemKeys.RESTAURACAO_KEEPALIVE_ETH.GiveMeTheName(),
            ItemKeys.ALEXA_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_STAY_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_PGM_DEACTIVATION.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName()
        };

        /// <summary>
        /// This is the only table with an item at position 1, JAMMING_RF_RECUPERADO. Because of
        /// that, a search for the N_A name first matches position 4 here instead of 1. Apart from
        /// that, it equals Lite except at position 8, which is LINHA_TELEFONICA_RECUPERADA as in
        /// the unsuffixed table. Positions 29 to 39 are N_A, so positions that Lite202 and the
        /// later tables fill map to N_A here.
        /// </summary>
        public string[] SystemRestoreCodesDictionaryPro = new string[] {
            ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(),
            ItemKeys.JAMMING_RF_RECUPERADO.GiveMeTheName(),
            ItemKeys.SUPERVISAO_DISPOSITIVO_SEMFIO_RECUPERADO.GiveMeTheName(),
            ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(),
            ItemKeys.LINHA_TELEFONICA_RECUPERADA.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(),    
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.AC_POWER_EXPANSION_MODULE_RESTORATION.GiveMeTheName(),
            ItemKeys.DESACIONAMENTO_DE_PGM.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),     
            ItemKeys.N_A.GiveMeTheName(),     
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName()   
             };

        /// <summary>
        /// This table equals Lite202 except at positions 8 and 25. Position 8 is
        /// LINHA_TELEFONICA_RECUPERADA, and position 25 is AC_POWER_EXPANSION_MODULE_RESTORATION
        /// rather than REDE_AC_RECUPERADA. Compared with Pro, position 1 is back to N_A, and
        /// positions 29 to 34 gain the same six items that Lite202 adds. Positions 35 to 39 remain
        /// N_A.
        /// </summary>
        public string[] SystemRestoreCodesDictionaryPro202 = new string[] {  
            ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.SUPERVISAO_DISPOSITIVO_SEMFIO_RECUPERADO.GiveMeTheName(),
            ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
            ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(),
            ItemKeys.LINHA_TELEFONICA_RECUPERADA.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(),    
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.AC_POWER_EXPANSION_MODULE_RESTORATION.GiveMeTheName(),
            ItemKeys.DESACIONAMENTO_DE_PGM.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),
            ItemKeys.CLOSINGEVENTS_ZONE_CANCELLED.GiveMeTheName(),
            ItemKeys.RESTAURACAO_KEEPALIVE_GPRS.GiveMeTheName(),
            ItemKeys.RESTAURACAO_KEEPALIVE_ETH.GiveMeTheName(),
            ItemKeys.ALEXA_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_STAY_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_PGM_DEACTIVATION.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName() 
         };

        /// <summary>
        /// This table equals Lite210 except that position 8 is LINHA_TELEFONICA_RECUPERADA.
        /// Compared with Pro202, it changes position 2 to RESTAURACAO_FALHA_DE_SUPERVISAO and
        /// position 25 to WIRELESSDEVICE_AC_POWER_FAIL. Position 25 shows how far the tables drift
        /// apart. It gives WIRELESSDEVICE_AC_POWER_FAIL here and in Lite210,
        /// AC_POWER_EXPANSION_MODULE_RESTORATION in Lite, Pro and Pro202, and REDE_AC_RECUPERADA in
        /// the unsuffixed table and Lite202.
        /// </summary>
        public string[] SystemRestoreCodesDictionaryPro210 = new string[] {
                  ItemKeys.BATERIA_DISPOSITIVO_SEMFIO_OK.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
              ItemKeys.RESTAURACAO_FALHA_DE_SUPERVISAO.GiveMeTheName(),
              ItemKeys.RESTAURACAO_BYPASS_ZONA.GiveMeTheName(),
              ItemKeys.N_A.GiveMeTheName(),
              ItemKeys.REDE_AC_RECUPERADA.GiveMeTheName(),
              ItemKeys.BATERIA_SISTEMA_BAIXA_RECUPERADA.GiveMeTheName(),
              ItemKeys.BATERIA_SISTEMA_PRESENTE.GiveMeTheName(),
              ItemKeys.LINHA_TELEFONICA_RECUPERADA.GiveMeTheName(),
            ItemKeys.ATIVACAO_REMOTA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_AUTOMATICA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_POR_UMA_TECLA.GiveMeTheName(), 
            ItemKeys.ATIVACAO_SOB_COACAO.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.N_A.GiveMeTheName(), 
            ItemKeys.TAMPER_MODULO_EXPANSAO.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.WIRELESSDEVICE_AC_POWER_FAIL.GiveMeTheName(),
            ItemKeys.DESACIONAMENTO_DE_PGM.GiveMeTheName(),
              ItemKeys.CLOSINGEVENTS_RF_DEVICE_DELETION.GiveMeTheName(),
              ItemKeys.CLOSINGEVENTS_PASSWORD_DELETION.GiveMeTheName(),
              ItemKeys.CLOSINGEVENTS_ZONE_CANCELLED.GiveMeTheName(),
              ItemKeys.RESTAURACAO_KEEPALIVE_GPRS.GiveMeTheName(),
              ItemKeys.RESTAURACAO_KEEPALIVE_ETH.GiveMeTheName(),
            ItemKeys.ALEXA_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_STAY_ACTIVATION.GiveMeTheName(),
            ItemKeys.ALEXA_PGM_DEACTIVATION.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName(),
            ItemKeys.N_A.GiveMeTheName(),       
            ItemKeys.N_A.GiveMeTheName()  
         };



    }
}
