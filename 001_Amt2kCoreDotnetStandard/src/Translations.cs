/*
 * Builds one process-wide table that maps fixed key strings to display text, and keeps those key
 * strings as public static fields. SetTranslations fills a new Dictionary by pairing each key
 * field's value with a string from Properties.Words, or with a literal for a few entries. Only
 * after every entry is added does it store the table in TRANSLATIONS. Callers index TRANSLATIONS
 * with a field's value, not its name, so the table is empty until SetTranslations has run at least
 * once. Keys are read from the fields while the method runs, so the table keeps whatever strings
 * the fields held at that moment.
 */
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// A static class, so there are no instances: the table and every key string are shared by all
    /// code in the process, and any change one caller makes to a field or to TRANSLATIONS is seen
    /// by every other caller.
    /// </summary>
    public static class Translations
    {
        /// <summary>
        /// Holds null until SetTranslations first runs, so reading it earlier and indexing it
        /// throws NullReferenceException. It is a public writable field, and SetTranslations
        /// replaces it as a whole rather than editing the old dictionary. A reader that already
        /// holds the old reference keeps seeing the old entries. The dictionary uses the default
        /// string comparer, which is ordinal and case-sensitive: TRANSLATIONS[ERROR] finds the
        /// entry for "ERROR", while TRANSLATIONS["error"] throws KeyNotFoundException. For a key
        /// that may be absent, TryGetValue returns false instead of throwing.
        /// </summary>
        public static Dictionary<string, string> TRANSLATIONS;

        /// <summary>
        /// Builds the full key-to-text table and publishes it. Each Add throws ArgumentException if
        /// its key is already present and ArgumentNullException if the key is null. The exception
        /// leaves the method before the final assignment, so TRANSLATIONS keeps its previous value,
        /// which is null on a first call. Each call reads the fields and Properties.Words again and
        /// builds a new dictionary, so calling it again picks up whatever those properties and
        /// fields return at that time.
        /// </summary>
        public static void SetTranslations()
        {
            // Entries are collected in a local dictionary first so that TRANSLATIONS is never seen
            // half filled. Other code only ever sees the previous table or the finished new one.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            // This key has a leading space and no matching field, and its value is a fixed literal
            // rather than a resource string, so it reads the same in every language. A lookup must
            // repeat the key exactly, space included: " AppLongName" finds the entry, while
            // "AppLongName" throws KeyNotFoundException.
            dictionary.Add(" AppLongName", "Callazo AMT Mobile");

            // The key fields used here are declared below this method. C# runs static field
            // initializers before the first use of the class's static members, so each field
            // already holds its string when this line runs, whatever the order in the source.
            // Writing Translations.X inside the class means the same as writing X.
            dictionary.Add(Translations.A_MODERN_WAY_TO_VIEW_THE_ZONES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_A_MODERN_WAY_TO_VIEW_THE_ZONES);
            // Keys and resource names are independent. The key is the field's string value, and
            // the text comes from whichever Properties.Words property is named on the same line.
            // Renaming a resource property means changing only the right-hand side here, and
            // callers that look up by the key are unaffected.
            dictionary.Add(Translations.AUTHENTICATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AUTENTICACAO);
            dictionary.Add(Translations.ALL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ALL);
            dictionary.Add(Translations.MANUAL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MANUAL);
            // The value stored is whatever the Properties.Words property returns at call time.
            // Dictionary accepts a null value for a string, so a null resource would be stored and
            // later returned as null rather than causing an error here.
            dictionary.Add(Translations.ERROR, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ERRO);
            dictionary.Add(Translations.SUCCESS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SUCESSO);
            dictionary.Add(Translations.FAILURE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FALHA);
            dictionary.Add(Translations.PRESENT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PRESENT);
            // CONNECTED, DISCONNECTED and DISCONNECTING are three separate keys, each tied to its
            // own resource property. A lookup gets exactly the text added for that key and never
            // falls back to one of the similar keys.
            dictionary.Add(Translations.CONNECTED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECTED);
            dictionary.Add(Translations.DISCONNECTED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISCCONNECTED);
            dictionary.Add(Translations.DISCONNECTING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISCONNECTING);
            // The key is the exact string the WITHOUTH_XG_8000 field holds, spelled as written
            // there. Lookups that go through the field always match, while a retyped literal has
            // to copy the field's spelling character for character because comparison is ordinal.
            dictionary.Add(Translations.WITHOUTH_XG_8000, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISCCONNECTED_XG_8000);
            dictionary.Add(Translations.ABSENT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ABSENT);
            dictionary.Add(Translations.UNKNOWN, Properties.Words.AMT2K_CORE_WORDANDPHRASES_UNKNOWN);
            // MODULE_NOT_REGISTRED and MODULE_X_NOT_REGISTRED, added further down, are distinct
            // keys with distinct resources. Looking up one never returns the other's text.
            dictionary.Add(Translations.MODULE_NOT_REGISTRED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_NOT_REGISTERED);
            // Each key is paired with the resource named on the same line, even where the two
            // names differ. Changing which text a key shows means editing only this pairing.
            dictionary.Add(Translations.MUST_ENTER_AN_ACCOUNT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NUMERO_CONTA_ACESSO_RECEPTORIP);
            dictionary.Add(Translations.MUST_ENTER_A_VALID_ACCOUNT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MUST_ENTER_A_VALID_ACCOUNT);
            dictionary.Add(Translations.INVALID_IP_NUMBER, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ENDERECO_EM_BRANCO);
            dictionary.Add(Translations.INVALID_PASSWORD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENHA_INVALIDA);
            dictionary.Add(Translations.INVALID_PORT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PORTA_INVALIDA);
            // A literal value: "Online" is stored as is, not read from Properties.Words, so this
            // entry shows the same text whatever the resources return.
            dictionary.Add(Translations.ONLINE, "Online");
            dictionary.Add(Translations.CONFIGURATIONS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONFIGURACOES_GERAIS);
            dictionary.Add(Translations.UPDATE_ALARM_PANEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ATUALIZAR_CENTRAL);
            dictionary.Add(Translations.UPDATE_ALARM_PANEL_QUESTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_UPDATE_ALARM_PANEL_QUESTION);
            dictionary.Add(Translations.MENU, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MENU);
            // ZONES_PROBLEMS_CALENDARS and PGM_STATUS, on the next line, take their text from
            // differently named resource properties. Callers see only the key, so the resource
            // names can change without touching any lookup.
            dictionary.Add(Translations.ZONES_PROBLEMS_CALENDARS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIRSTVIEW);
            dictionary.Add(Translations.PGM_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SECONDVIEW);
            dictionary.Add(Translations.AUTHENTICATION_FAILED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FALHA_AUTENTICACAO);
            dictionary.Add(Translations.AUTHENTICATING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AUTENTICANDO);
            dictionary.Add(Translations.SEARCHING_PANELS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BUSCANDO_CENTRAIS);
            dictionary.Add(Translations.DEVICE_NOT_CONNECTED_TO_NETWORK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISPOSITIVO_NAO_CONECTADO_REDE);
            dictionary.Add(Translations.ZONE_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ESTADO_DA_ZONA);
            dictionary.Add(Translations.DISPLAY_MODE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODO_EXIBICAO);
            dictionary.Add(Translations.PROBLEMS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PROBLEMAS);
            dictionary.Add(Translations.TIME_DATE_ADJUSTMENT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AJUSTE_HORARIO_DATA);
            dictionary.Add(Translations.SUPPLY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ALIMENTACAO);
            // Literal "Firmware", stored unchanged and not taken from the resources, like "Online"
            // above.
            dictionary.Add(Translations.FIRMWARE, "Firmware");
            dictionary.Add(Translations.SYSTEM_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_STATUS_SISTEMA);
            dictionary.Add(Translations.PGM_OUTPUT_AND_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SAIDAS_PGM_SIRENE);
            dictionary.Add(Translations.ACCOUNT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONTA);
            dictionary.Add(Translations.GENERAL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_GERAL);
            dictionary.Add(Translations.ZONES_SECTORS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ZONAS);
            dictionary.Add(Translations.PASSWORDS_USERS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENHAS);
            dictionary.Add(Translations.COMMUNICATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_COMUNICACAO);
            // Literal "PGM" under key "PGM". The plural entry further down uses key "PGMS" with
            // the literal "PGM's", so the two keys differ even though both texts begin "PGM".
            dictionary.Add(Translations.PGM, "PGM");
            dictionary.Add(Translations.NOTE_USER_WITH_PERMISSION_AUDIBLE_SILENT_PANIC, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ALERTA_PANICO_24NET);
            dictionary.Add(Translations.MONITORING_EVENTS_CODE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CODIGOS_EVENTOS);
            dictionary.Add(Translations.MONITORING_EVENTS_CODE_8000, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CODIGOS_EVENTOS_AMT8000);
            dictionary.Add(Translations.IP_MONITORING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MONITORAMENTO_IP);
            // This text comes from a resource property in the PROTOCOL_MODELS group instead of the
            // WORDANDPHRASES group. The group is only part of the property name, and the key is
            // still just the field value "MONITORING".
            dictionary.Add(Translations.MONITORING, Properties.Words.AMT2K_PROTOCOL_MODELS_MONITORAMENTO);
            // These three entries store fixed literals, so their text is the same for every
            // resource set. Only "Ethernet/Wifi" holds a slash, and it belongs to the value, not
            // the key "ETHERNET_WIFI".
            dictionary.Add(Translations.ETHERNET, "Ethernet");
            dictionary.Add(Translations.ETHERNET_WIFI, "Ethernet/Wifi");
            dictionary.Add(Translations.GPRS, "GPRS");
            dictionary.Add(Translations.AUTO_ACTIVATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ATIVACAO_DESATIVACAO_PROGRAMADA);
            dictionary.Add(Translations.MESSAGES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MENSAGENS);
            dictionary.Add(Translations.WIRELESS_DEVICES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISPOSITIVOS_SEM_FIO);
            dictionary.Add(Translations.EVENTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_EVENTOS);
            dictionary.Add(Translations.OTHER_PARAMETERS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_OUTROS_PARAMETROS);
            dictionary.Add(Translations.COMMENTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_COMENTARIO);
            // Key "PGMS" maps to the literal "PGM's", apostrophe included. No resource is
            // consulted.
            dictionary.Add(Translations.PGMS, "PGM's");
            dictionary.Add(Translations.PARTITIONING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PARTICIONAMENTO);
            dictionary.Add(Translations.ONE_KEY_ACTIVATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ATIVACAO_POR_UMA_TECLA);
            dictionary.Add(Translations.SIREN_BIP_ARM_DISARM, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BIP_SIRENE_ARME_DESARME);
            dictionary.Add(Translations.ACTIVATE_WITH_OPENED_ZONES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ATIVACAO_COM_ZONA_ABERTA);
            // Entries are added in this order, but Dictionary does not promise that enumeration
            // will follow insertion order. Code that lists TRANSLATIONS must not depend on the
            // sequence of these lines.
            dictionary.Add(Translations.SIX_DIGIT_PASSWORD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENHA_6DIGITOS);
            dictionary.Add(Translations.WIPE_REMOTE_CONTROL_MEMORY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONTROLE_REMOTO_LIMPA_MEMORIA);
            dictionary.Add(Translations.SIREN_PROBLEM_INDICATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_INDICACAO_PROBLEMA_SIRENE);
            dictionary.Add(Translations.BLOCKS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIOS);
            dictionary.Add(Translations.RESET_BLOCKING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_RESET);
            dictionary.Add(Translations.REMOTE_CONTROL_BLOCKING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_CONTROLE_REMOTO);
            dictionary.Add(Translations.WRONG_PASSWORD_BLOCKING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_TECLADO_SENHA_ERRADA);
            dictionary.Add(Translations.PHONE_ACCESS_BLOCK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_ACESSO_TELEFONE);
            dictionary.Add(Translations.RESUBMISSION_OF_ACTIVATION_PROBLEMS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_REENVIO_PROBLEMAS_ATIVACAO);
            dictionary.Add(Translations.BLOCK_WIRELESS_SENSOR_LOW_BATTERY_LEVEL_DETECTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_DETECCAO_BATERIA_BAIXA_SF);
            dictionary.Add(Translations.BLOCK_CLOCK_DISPLAY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_EXIBICAO_RELOGIO);
            dictionary.Add(Translations.BLOCK_BATTERY_PROTECTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_PROTECAO_BATERIA);
            dictionary.Add(Translations.BLOCK_MESSAGE_DISPLAY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOQUEIO_EXIBICAO_MENSAGEM);
            dictionary.Add(Translations.KEYBOARD_FUNCTIONS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FUNCAO_TECLADO);
            // The four panic-key entries have distinct keys. Each numbered key string, such as
            // "SILENT_PANIC_KEY_0", is a separate exact-match key in the dictionary.
            dictionary.Add(Translations.SILENT_PANIC_KEY_0, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANICO_SILENCIOSO_TECLA0);
            dictionary.Add(Translations.AUDIBLE_PANIC_KEY_2, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANICO_AUDIVEL_TECLA2);
            dictionary.Add(Translations.MEDICAL_PANIC_KEY_5, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANICO_MEDICO_TECLA5);
            dictionary.Add(Translations.FIRE_PANI_KEY_8, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANICO_INCENDIO_TECLA8);
            dictionary.Add(Translations.MAINTENANCE_REQUEST_ENTER_KEY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PEDIDO_MANUTENCAO_TECLA_ENTER);
            // From here several keys take their text from LOGIN_LABEL resource properties. The key
            // names do not carry that grouping, so lookups need only the key string.
            dictionary.Add(Translations.REMOTE_ACCESS_ACCOUNT, Properties.Words.AMT2K_CORE_LOGIN_LABEL_CONTAACESSOREMOTO);
            dictionary.Add(Translations.PORT, Properties.Words.AMT2K_CORE_LOGIN_LABEL_PORTA);
            dictionary.Add(Translations.CAMERA_PERMISSION_DENIED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ACESSO_CAMERA_NEGADO);
            dictionary.Add(Translations.CANCEL, Properties.Words.AMT2K_CORE_LOGIN_LABEL_CANCELAR);
            // YES takes its text from a resource, while OK on the next line is the literal "OK"
            // and stays the same whatever the resources contain.
            dictionary.Add(Translations.YES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_YES);
            dictionary.Add(Translations.OK, "OK");
            dictionary.Add(Translations.MAC, Properties.Words.AMT2K_CORE_LOGIN_LABEL_MAC);
            dictionary.Add(Translations.LOGIN, Properties.Words.AMT2K_CORE_LOGIN_LABEL_LOGIN);
            dictionary.Add(Translations.SEARCH_PANEL_IN_NETWORK, Properties.Words.AMT2K_CORE_LOGIN_LABEL_BUSCAREDE);
            dictionary.Add(Translations.REMEMBER_DATA, Properties.Words.AMT2K_CORE_LOGIN_LABEL_REMEMBERDADOS);
            dictionary.Add(Translations.PASSWORD, Properties.Words.AMT2K_CORE_LOGIN_LABEL_SENHA);
            dictionary.Add(Translations.MASTER_PASSWORD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENHA_MASTER);
            // Here the key string differs from the field name. The UPDATE_IN_BOOT_MODE field holds
            // "UPDATE_BOOT_MODE", so the entry is keyed "UPDATE_BOOT_MODE".
            // TRANSLATIONS[Translations.UPDATE_IN_BOOT_MODE] finds it, while
            // TRANSLATIONS["UPDATE_IN_BOOT_MODE"] throws KeyNotFoundException.
            dictionary.Add(Translations.UPDATE_IN_BOOT_MODE, Properties.Words.AMT2K_CORE_LOGIN_LABEL_ATTMODOBOOT);
            dictionary.Add(Translations.LOCAL_IP, Properties.Words.AMT2K_CORE_LOGIN_LABEL_IPLOCAL);
            dictionary.Add(Translations.IP, Properties.Words.AMT2K_CORE_LOGIN_LABEL_IP);
            dictionary.Add(Translations.CLOUD, Properties.Words.AMT2K_CORE_LOGIN_LABEL_CLOUD);
            dictionary.Add(Translations.IP_RECEIVER, Properties.Words.AMT2K_CORE_LOGIN_LABEL_RECEPTOR);
            dictionary.Add(Translations.MAC_FOR_CLOUD_ACCESS, Properties.Words.AMT2K_CORE_LOGIN_LABEL_MACCLOUD);
            dictionary.Add(Translations.CONFIGURE_PANEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONFIGURAR_CENTRAL);
            dictionary.Add(Translations.LOGOUT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SAIR);
            // SAVE and DISCARD_CHANGES use resource properties without the WORDANDPHRASES segment.
            // Any Properties.Words property can supply a value, whatever its naming.
            dictionary.Add(Translations.SAVE, Properties.Words.AMT2K_CORE_SALVAR);
            dictionary.Add(Translations.DISCARD_CHANGES, Properties.Words.AMT2K_CORE_DESCARTAR_ALTERACOES);
            dictionary.Add(Translations.SEARCH_WIFI, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SEARCH_WIFI);
            dictionary.Add(Translations.SEARCH_ELECTRIFIER, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SEARCH_ELECTRIFIER);
            dictionary.Add(Translations.DOESNT_HAVE_FUNCTIONALITY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DOESNT_HAVE_FUNCTIONALITY);
            dictionary.Add(Translations.THERE_ARE_NO_EVENTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THERE_ARE_NO_EVENTS);
            dictionary.Add(Translations.MANUAL_SETTINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MANUAL_SETTINGS);
            dictionary.Add(Translations.CHECK_SIGNAL_LEVEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHECK_SIGNAL_LEVEL);
            dictionary.Add(Translations.CONNECT_CLOUD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECT_CLOUD);
            dictionary.Add(Translations.CONNECT_LOCAL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECT_LOCAL);
            dictionary.Add(Translations.NO_ELECTRIFIERS_FOUND, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NO_ELECTRIFIERS_FOUND);
            dictionary.Add(Translations.SYSTEM_REBOOT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SYSTEM_REBOOT);
            dictionary.Add(Translations.CHECK_WIFI_CONNECTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHECK_WIFI_CONNECTION);
            // ONLY_AVAILABLE_FOR and POLICY, on the next line, also read resources outside the
            // WORDANDPHRASES group. The value is stored exactly as the property returns it, with
            // nothing appended, unlike the plural INPUTS entry further down.
            dictionary.Add(Translations.ONLY_AVAILABLE_FOR, Properties.Words.AMT2K_CORE_ONLY_AVAILABLE_FOR);
            dictionary.Add(Translations.POLICY, Properties.Words.AMT2K_CORE_POLICY);
            dictionary.Add(Translations.NO_DATA, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NO_DATA);
            dictionary.Add(Translations.DOWNLOAD_INFO, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DOWNLOAD_INFO);
            dictionary.Add(Translations.PANEL_NAME_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANEL_NAME_RANGE);
            dictionary.Add(Translations.FAILED_PULSES_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FAILED_PULSES_RANGE);
            dictionary.Add(Translations.AUTO_ACTIVATION_INACTIVITY_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AUTO_ACTIVATION_INACTIVITY_RANGE);
            dictionary.Add(Translations.AUTO_ACTIVATION_DISARM_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AUTO_ACTIVATION_DISARM_RANGE);
            dictionary.Add(Translations.ENTRANCE_TIME_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ENTRANCE_TIME_RANGE);
            dictionary.Add(Translations.EXIT_TIME_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_EXIT_TIME_RANGE);
            dictionary.Add(Translations.SMART_TIME_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SMART_ZONE_TIME_RANGE);
            dictionary.Add(Translations.SIREN_TIME_RANGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SIREN_TIME_RANGE);
            dictionary.Add(Translations.DIGITS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DIGITS);
            dictionary.Add(Translations.CHARACTERS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHARACTERS);
            dictionary.Add(Translations.WIFI_NETWORK_AVAILABLE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WIFI_NETWORK_AVAILABLE);
            dictionary.Add(Translations.WIFI_SETTINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WIFI_SETTINGS);
            dictionary.Add(Translations.BYPASS_CLEARED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BYPASS_CLEARED);
            dictionary.Add(Translations.NO_SENSORS_REGISTRED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NO_SENSORS_REGISTRED);
            dictionary.Add(Translations.CANT_DISABLE_ALL_ZONES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_DISABLE_ALL_ZONES);
            // The PGM_TIMING_MUST_BE_BETWEEN field holds its name followed by a trailing space, so
            // the key is "PGM_TIMING_MUST_BE_BETWEEN " with the space.
            // TRANSLATIONS[Translations.PGM_TIMING_MUST_BE_BETWEEN] matches, while the literal
            // "PGM_TIMING_MUST_BE_BETWEEN" without the space throws KeyNotFoundException.
            dictionary.Add(Translations.PGM_TIMING_MUST_BE_BETWEEN, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PGM_TIMING_MUST_BE_BETWEEN);
            dictionary.Add(Translations.MUST_ENABLE_LOCATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MUST_ENABLE_LOCATION);
            dictionary.Add(Translations.ENABLE_LOCATION_QUESTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ENABLE_LOCATION_QUESTION);
            dictionary.Add(Translations.CONNECT_TO_WIFI_MANUALLY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECT_TO_WIFI_MANUALLY);
            dictionary.Add(Translations.SELRENO_WIFI_OBS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SELRENO_WIFI_OBS);
            dictionary.Add(Translations.OOK_FSK_NOT_AVAILABLE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_OOK_FSK_NOT_AVAILABLE);
            dictionary.Add(Translations.CONTINUE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONTINUE);
            dictionary.Add(Translations.SKIP, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SKIP);
            dictionary.Add(Translations.NEXT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NEXT);
            dictionary.Add(Translations.GO_TO_SETTINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_GO_TO_SETTINGS);
            dictionary.Add(Translations.GO_TO_WIFI_SETTINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_GO_TO_WIFI_SETTINGS);
            dictionary.Add(Translations.SELECT_SELRENO_6012_NET_WIFI, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SELECT_SELRENO_6012_NET_WIFI);
            dictionary.Add(Translations.GO_BACK_TO_THE_APP, Properties.Words.AMT2K_CORE_WORDANDPHRASES_GO_BACK_TO_THE_APP);
            dictionary.Add(Translations.MEMORY_FULL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MEMORY_FULL);
            dictionary.Add(Translations.REGISTER, Properties.Words.AMT2K_CORE_WORDANDPHRASES_REGISTER);
            // The key "ONLY_2_4GZ" is an opaque identifier. Digits and underscores in it have no
            // meaning to the dictionary, which compares the whole string ordinally.
            dictionary.Add(Translations.ONLY_2_4GZ, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ONLY_2_4GZ);
            dictionary.Add(Translations.BOARD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BOARD);
            dictionary.Add(Translations.SENSOR_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENSOR_STATUS);
            dictionary.Add(Translations.SEE_SENSOR_STATUS_MESSAGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SEE_SENSOR_STATUS_MESSAGE);
            dictionary.Add(Translations.BATTERY_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BATTERY_STATUS);
            dictionary.Add(Translations.LOW, Properties.Words.AMT2K_CORE_WORDANDPHRASES_LOW);
            dictionary.Add(Translations.CLOSED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CLOSED);
            dictionary.Add(Translations.OPENED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_OPENED);
            dictionary.Add(Translations.CONNECT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECT);
            dictionary.Add(Translations.TIME_INTERVAL_MUST_BE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_TIME_INTERVAL_MUST_BE);
            // These five entries draw on PROTOCOL_MODELS resource properties. The keys sit in the
            // same single dictionary as every other entry, so they must not collide with any key
            // added above or below.
            dictionary.Add(Translations.PARTITION_WITH_NO_ENABLED_ZONES, Properties.Words.AMT2K_PROTOCOL_MODELS_PARTICAO_SEM_ZONAS_HABILITADAS);
            dictionary.Add(Translations.ACTIVATION_DEACTIVATION_ERROR, Properties.Words.AMT2K_PROTOCOL_MODELS_ERRO_ATIVAR_DESATIVAR_PARTICAO);
            dictionary.Add(Translations.OPENED_ZONES_ERROR, Properties.Words.AMT2K_PROTOCOL_MODELS_EXISTE_ZONAS_ABERTAS_COMANDO_NAO_EXECUTADO);
            dictionary.Add(Translations.PGM_NOT_ACCESSBLE, Properties.Words.AMT2K_PROTOCOL_MODELS_PGM_NOT_ACCESSBLE);
            dictionary.Add(Translations.OPTIONS, Properties.Words.AMT2K_PROTOCOL_MODELS_OPTIONS);
            // RESETING is added under the exact string its field holds. Lookups match spelling,
            // not meaning, so only the field's value finds it.
            dictionary.Add(Translations.RESETING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_RESETING);
            dictionary.Add(Translations.CHECK_FOR_UPDATE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHECK_FOR_UPDATE);
            dictionary.Add(Translations.FIRMWARE_VERIFICATION_FAIL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIRMWARE_VERIFICATION_FAIL);
            dictionary.Add(Translations.NO_UPDATES_FOUND, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NO_UPDATES_FOUND);
            dictionary.Add(Translations.CANT_BE_AUDIBLE_TRIGGER_AND_ON_OFF, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_BE_AUDIBLE_TRIGGER_AND_ON_OFF);
            dictionary.Add(Translations.CANT_BE_SILENT_TRIGGER_AND_ON_OFF, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_BE_SILENT_TRIGGER_AND_ON_OFF);
            dictionary.Add(Translations.CANT_BE_AUDIBLE_PANIC_AND_ON_OFF, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_BE_AUDIBLE_PANIC_AND_ON_OFF);
            dictionary.Add(Translations.CANT_BE_SILENT_PANIC_AND_ON_OFF, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_BE_SILENT_PANIC_AND_ON_OFF);
            // This key and the one added four lines below differ only in their last word,
            // "SIREN_MIRROR" against "SIREN_MIRRORRING". Because the strings are unequal, both
            // entries coexist, each with its own resource. If the two fields ever held the same
            // string, the second Add would throw ArgumentException and TRANSLATIONS would not be
            // set.
            dictionary.Add(Translations.EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRROR, Properties.Words.AMT2K_CORE_WORDANDPHRASES_EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRROR);
            dictionary.Add(Translations.PGM_MUST_BE_CONFIGURED_WITH_CONTROL_EVENT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PGM_MUST_BE_CONFIGURED_WITH_CONTROL_EVENT);
            dictionary.Add(Translations.MODE_MUST_BE_SIREN_MIRRORING_WHEN_EVENT_IS_SIREN_MIRRORRING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODE_MUST_BE_SIREN_MIRRORING_WHEN_EVENT_IS_SIREN_MIRRORRING);
            dictionary.Add(Translations.CANT_BE_SIREN_MIRRORING_AND_ON_OFF, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_BE_SIREN_MIRRORING_AND_ON_OFF);
            dictionary.Add(Translations.EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRRORRING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRRORRING);
            // The SEARCH_DEVICES field holds "SEARCH_DEVICES " with a trailing space, so the
            // stored key includes that space. Only a lookup through the field, or a literal with
            // the space, finds this entry.
            dictionary.Add(Translations.SEARCH_DEVICES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SEARCH_DEVICES);
            dictionary.Add(Translations.SELECT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SELECT);
            dictionary.Add(Translations.YOU_ARE_IN_STAGING_CONNECTION_MODE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_YOU_ARE_IN_STAGING_CONNECTION_MODE);
            dictionary.Add(Translations.CHECK_DATE_TIME_SYNC, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHECK_DATE_TIME_SYNC);
            dictionary.Add(Translations.MUST_BE_BIGGER_THAN_ZERO, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MUST_BE_BIGGER_THAN_ZERO);
            dictionary.Add(Translations.MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED);
            // The value stored is the plain resource string. The dictionary does no formatting and
            // no substitution, so any filling in of field names or numbers has to happen after the
            // lookup.
            dictionary.Add(Translations.FIELD_X_CANNOT_BE_EMPTY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_EMPTY);
            dictionary.Add(Translations.INVALID_QR_CODE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_INVALID_QR_CODE);
            dictionary.Add(Translations.CRITICAL_UPDATE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CRITICAL_UPDATE);
            dictionary.Add(Translations.CANT_ADD_DEVICE_WITH_PANEL_ACTIVATED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_ADD_DEVICE_WITH_PANEL_ACTIVATED);
            dictionary.Add(Translations.FIRMWARE_UPDATE_REPOSITORY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIRMWARE_UPDATE_REPOSITORY);
            // FIELD_X_CANNOT_BE_EQUAL_Y is declared among the first group of fields, far from
            // where it is added here. Where a field sits in the class has no effect on the table,
            // and only the Add line matters.
            dictionary.Add(Translations.FIELD_X_CANNOT_BE_EQUAL_Y, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_EQUAL_Y);
            dictionary.Add(Translations.IP_CAMERA_RECORDER, Properties.Words.AMT2K_CORE_WORDANDPHRASES_IP_CAMERA_RECORDER);
            dictionary.Add(Translations.SEARCH_CAMERA, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SEARCH_CAMERA);
            dictionary.Add(Translations.WARNING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WARNING);
            dictionary.Add(Translations.CONNECTED_IP_CAMERA, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECTED_IP_CAMERA);
            dictionary.Add(Translations.CONNECTED_RECORDER_ONLY_CHANEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECTED_RECORDER_ONLY_CHANEL);
            dictionary.Add(Translations.CONNECTED_RECORDER_MULTI_CHANNELS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECTED_RECORDER_MULTI_CHANNELS);
            // Long keys such as this one work like short ones. The key is the full field string
            // and must match in full. A lookup that shortens or reformats it finds nothing.
            dictionary.Add(Translations.COMPATIBLE_ONLY_WITH_CAMERAS_AND_CALLAZO_RECORDERS_WITH_AI, Properties.Words.AMT2K_CORE_WORDANDPHRASES_COMPATIBLE_ONLY_WITH_CAMERAS_AND_CALLAZO_RECORDERS_WITH_AI);
            dictionary.Add(Translations.THE_CONFIGURATION_CAMERA_DETECTION_INTELLIGENCE_MUST_BE_DONE_ON_CAMERA_OR_RECORDER_INTERFACE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THE_CONFIGURATION_CAMERA_DETECTION_INTELLIGENCE_MUST_BE_DONE_ON_CAMERA_OR_RECORDER_INTERFACE);
            dictionary.Add(Translations.THE_ASSOCIATED_SECTOR_WILL_OPERATE_WITH_ANY_SENSOR_ATTRIBUTE_CONFIGURED_IN_SECTORS_TAB, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THE_ASSOCIATED_SECTOR_WILL_OPERATE_WITH_ANY_SENSOR_ATTRIBUTE_CONFIGURED_IN_SECTORS_TAB);
            dictionary.Add(Translations.WHEN_A_TRIGGERING_EVENT_HAPPEN_A_PHOTO_WITH_THE_MOMENT_WILL_BE_SENT_TO_THE_PANEL_THIS_IMAGE_WILL_HEVE_THE_MAIN_STREAM_RESOLUTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WHEN_A_TRIGGERING_EVENT_HAPPEN_A_PHOTO_WITH_THE_MOMENT_WILL_BE_SENT_TO_THE_PANEL_THIS_IMAGE_WILL_HEVE_THE_MAIN_STREAM_RESOLUTION);
            dictionary.Add(Translations.THE_VIDEO_INTELLIGENCE_EVENT_GENERATED_BY_ANY_OF_RECORDERS_CHANNELS_WILL_TRIGGER_THE_ASSOCIATED_SECTOR, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THE_VIDEO_INTELLIGENCE_EVENT_GENERATED_BY_ANY_OF_RECORDERS_CHANNELS_WILL_TRIGGER_THE_ASSOCIATED_SECTOR);
            dictionary.Add(Translations.CAMERA_CONNECTION_WILL_ONLY_WORK_OVER_ETHERNET_NOT_BEING_COMPATIBLE_WITH_WIFI, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CAMERA_CONNECTION_WILL_ONLY_WORK_OVER_ETHERNET_NOT_BEING_COMPATIBLE_WITH_WIFI);
            dictionary.Add(Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z);
            // DEVICES_WERE_FOUND takes its text from a property whose name contains an extra X
            // segment. The key is still "DEVICES_WERE_FOUND", which is the field's value.
            dictionary.Add(Translations.DEVICES_WERE_FOUND, Properties.Words.AMT2K_CORE_WORDANDPHRASES_X_DEVICES_WERE_FOUND);
            // The ONE_DEVICE_WAS_FOUND field holds "ONE_DEVICE_WAS_FOUND " with a trailing space,
            // so the stored key carries it. TRANSLATIONS[Translations.ONE_DEVICE_WAS_FOUND]
            // matches, and "ONE_DEVICE_WAS_FOUND" without the space does not.
            dictionary.Add(Translations.ONE_DEVICE_WAS_FOUND, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ONE_DEVICE_WAS_FOUND);
            dictionary.Add(Translations.CANT_REGISTER_DEVICE_WITH_PANEL_ACTIVATED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_REGISTER_DEVICE_WITH_PANEL_ACTIVATED);
            dictionary.Add(Translations.X_FOR_DISABLED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_X_FOR_DISABLED);
            dictionary.Add(Translations.DISABLE_SYNC_DATE_TIME_TO_CHANGE_THIS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISABLE_SYNC_DATE_TIME_TO_CHANGE_THIS);
            dictionary.Add(Translations.DISCONNECT_FROM_THE_PANEL_TO_APPY_SETTINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DISCONNECT_FROM_THE_PANEL_TO_APPY_SETTINGS);
            dictionary.Add(Translations.NAMES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NAMES);
            dictionary.Add(Translations.START_TEST, Properties.Words.AMT2K_CORE_WORDANDPHRASES_START_TEST);
            dictionary.Add(Translations.SENSOR_TEST_INSTRUCTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENSOR_TEST_INSTRUCTION);
            dictionary.Add(Translations.SENSOR_TEST_INSTRUCTION_2, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SENSOR_TEST_INSTRUCTION_2);
            dictionary.Add(Translations.STOP_TEST, Properties.Words.AMT2K_CORE_WORDANDPHRASES_STOP_TEST);
            dictionary.Add(Translations.STARTED_SENSORS_TEST_MESSAGE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_STARTED_SENSORS_TEST_MESSAGE);
            // PROGRAMMED_ATV_DTV is used as an opaque key. Its text comes only from the named
            // resource property.
            dictionary.Add(Translations.PROGRAMMED_ATV_DTV, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PROGRAMMED_ATV_DTV);
            dictionary.Add(Translations.SHOW_ADVANCED_CONFIGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SHOW_ADVANCED_CONFIGS);
            dictionary.Add(Translations.BLOCK_CLOUD_WARNING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_BLOCK_CLOUD_WARNING);
            dictionary.Add(Translations.THIS_ACTION_CAN_TAKE_UP_TO_X_MINUTES_TO_FINISH, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THIS_ACTION_CAN_TAKE_UP_TO_X_MINUTES_TO_FINISH);
            dictionary.Add(Translations.PARTITION_WITHOUT_STAY_ZONE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PARTITION_WITHOUT_STAY_ZONE);
            // The block from here to HOLIDAYS_FOR_AUTO_ACTIVATION adds the keys grouped under the
            // xstudio heading among the fields. Being in one heading or another has no effect on
            // the dictionary, which is a single flat table.
            dictionary.Add(Translations.KEYPAD_PARTITIONS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_KEYPAD_PARTITIONS);
            dictionary.Add(Translations.SIREN_PARTITIONS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SIREN_PARTITIONS);
            dictionary.Add(Translations.PGM_CONFIGURATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PGM_CONFIGURATION);
            dictionary.Add(Translations.PARTITION_TYPE_OPERATION_MODE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PARTITION_TYPE_OPERATION_MODE);
            dictionary.Add(Translations.TYPE_OPERATION_MODE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_TYPE_OPERATION_MODE);
            dictionary.Add(Translations.PARTITION_TYPE_OPERATION_MODE_PGM_BLOCK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PARTITION_TYPE_OPERATION_MODE_PGM_BLOCK);
            dictionary.Add(Translations.ENTRANCE_EXIT_SIREN_TIMINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ENTRANCE_EXIT_SIREN_TIMINGS);
            dictionary.Add(Translations.AUTO_ACTIVATION_OPTIONS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AUTO_ACTIVATION_OPTIONS);
            dictionary.Add(Translations.WEEK_DAYS_FOR_AUTO_ACTIVATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WEEK_DAYS_FOR_AUTO_ACTIVATION);
            dictionary.Add(Translations.HOLIDAYS_FOR_AUTO_ACTIVATION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_HOLIDAYS_FOR_AUTO_ACTIVATION);
            dictionary.Add(Translations.MISSING, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MISSING);
            dictionary.Add(Translations.FIELD_X_CANNOT_BE_BETWEEN_Y_AND_Z, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_BETWEEN_Y_AND_Z);
            dictionary.Add(Translations.CONNECTING_TO_WIFI, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECTING_TO_WIFI);
            dictionary.Add(Translations.COULD_NOT_CONNECT_TO_ALARM_PANEL_TRY_AGAIN, Properties.Words.AMT2K_CORE_WORDANDPHRASES_COULD_NOT_CONNECT_TO_ALARM_PANEL_TRY_AGAIN);
            dictionary.Add(Translations.RECONNECT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_RECONNECT);
            dictionary.Add(Translations.NOT_OFFICIAL_FIRMWARE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NOT_OFFICIAL_FIRMWARE);
            dictionary.Add(Translations.UPDATE_FIRMWARE_ANYWAY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_UPDATE_FIRMWARE_ANYWAY);
            // Key "A_CONNECTION_ALREADY_EXISTS_FOR_THIS_ACCOUNT" is paired with a resource whose
            // name words the same idea differently. Callers only use the key, so the mismatch
            // between the two names does not affect lookups.
            dictionary.Add(Translations.A_CONNECTION_ALREADY_EXISTS_FOR_THIS_ACCOUNT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_A_CONNECTION_IS_ALREADY_ESTABLISHED_FOR_THIS_ACCOUNT);
            dictionary.Add(Translations.CONNECTED_RECORDER_MULTI_CHANNELS_IDENTIFIES_VIDEO_CHANNEL_FROM_ZONE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONNECTED_RECORDER_MULTI_CHANNELS_IDENTIFIES_VIDEO_CHANNEL_FROM_ZONE);
            // Keys declared under the history heading are added here. They share the single table
            // with all other entries, so none may equal a key string used anywhere else in this
            // method.
            dictionary.Add(Translations.MANAGE_PANELS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MANAGE_PANELS);
            dictionary.Add(Translations.DELETE_ALARM_PANEL_QUESTION, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DELETE_ALARM_PANEL_QUESTION);
            dictionary.Add(Translations.MODEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODEL);
            dictionary.Add(Translations.PANEL_NAME_MAC_OR_MODEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANEL_NAME_MAC_OR_MODEL);
            dictionary.Add(Translations.PANEL_NAME, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANEL_NAME);
            dictionary.Add(Translations.OPTIONAL_NAME_FOR_HISTORY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_OPTIONAL_NAME_FOR_HISTORY);
            dictionary.Add(Translations.NAME_FOR_HISTORY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NAME_FOR_HISTORY);
            dictionary.Add(Translations.ADVANCED_SETTINGS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ADVANCED_SETTINGS);
            // The advanced-settings entries store only text. Whatever numeric values those
            // settings hold are not kept in this table.
            dictionary.Add(Translations.PACKET_RESPONSE_TIMEOUT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PACKET_RESPONSE_TIMEOUT);
            dictionary.Add(Translations.TIME_BETWEEN_PACKETS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_TIME_BETWEEN_PACKETS);
            dictionary.Add(Translations.CONFIGURE_THE_TIME_BETWEEN_ONE_PACKET_AND_ANOTHER_WHEN_COMMUNICATING_WITH_YOUR_PANEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONFIGURE_THE_TIME_BETWEEN_ONE_PACKET_AND_ANOTHER_WHEN_COMMUNICATING_WITH_YOUR_PANEL);
            dictionary.Add(Translations.CONFIGURE_THE_AWAIT_RESPONSE_TIME_THE_APP_MUST_EXPECT_FROM_YOUR_PANEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CONFIGURE_THE_AWAIT_RESPONSE_TIME_THE_APP_MUST_EXPECT_FROM_YOUR_PANEL);
            dictionary.Add(Translations.CANT_BYPASS_WITH_PANEL_ACTIVATED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_BYPASS_WITH_PANEL_ACTIVATED);
            dictionary.Add(Translations.CANT_CLEAN_BYPASS_WITH_PANEL_ACTIVATED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANT_CLEAN_BYPASS_WITH_PANEL_ACTIVATED);
            dictionary.Add(Translations.WIFI_DEVICE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WIFI_DEVICE);
            dictionary.Add(Translations.INPUT, Properties.Words.AMT2K_CORE_WORDANDPHRASES_INPUT);
            // The only derived value in the table: the INPUT resource text with a literal "s"
            // appended. For example, if the INPUT property returns "Input", this entry stores
            // "Inputs". If it returns null, string concatenation treats null as empty and the
            // entry stores just "s". The suffix does not change with the resources.
            dictionary.Add(Translations.INPUTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_INPUT + "s");
            // SIM_CARD and ENABLE_SIM_CARD are separate keys with separate resources. One is not
            // built from the other the way INPUTS is built from INPUT.
            dictionary.Add(Translations.SIM_CARD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SIM_CARD);
            dictionary.Add(Translations.ENABLE_SIM_CARD, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ENABLE_SIM_CARD);
            dictionary.Add(Translations.SAVE_PANEL_IN_HISTORY, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SAVE_PANEL_IN_HISTORY);
            dictionary.Add(Translations.CLIENTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CLIENTS);
            dictionary.Add(Translations.THIS_NAME_IS_ALREADY_IN_USE, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THIS_NAME_IS_ALREADY_IN_USE);
            // This key ends in a CONNECTION_X segment but is added as a plain string. The stored
            // resource text is not altered on the way in.
            dictionary.Add(Translations.THERE_ALREADY_INFORMATION_REGISTERED_UNDER_THIS_NAME_FOR_CONNECTION_X, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THERE_ALREADY_INFORMATION_REGISTERED_UNDER_THIS_NAME_FOR_CONNECTION_X);
            dictionary.Add(Translations.DO_YOU_WANT_TO_OVERWRITE_THE_DATA, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DO_YOU_WANT_TO_OVERWRITE_THE_DATA);
            dictionary.Add(Translations.CHECK_WHETHER_YOUR_PANEL_HAS_MOTION_SENSOR_DIGITAL_TAMPER_CONFIG, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHECK_WHETHER_YOUR_PANEL_HAS_MOTION_SENSOR_DIGITAL_TAMPER_CONFIG);
            dictionary.Add(Translations.NO_DEVICES_FOUND, Properties.Words.AMT2K_CORE_WORDANDPHRASES_NO_DEVICES_FOUND);
            dictionary.Add(Translations.SERVERS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SERVERS);
            dictionary.Add(Translations.INTERNAL_EVENTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_INTERNAL_EVENTS);
            dictionary.Add(Translations.PANEL_EVENTS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PANEL_EVENTS);
            dictionary.Add(Translations.FOUR_G_COMMUNICATOR_WIFI, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FOUR_G_COMMUNICATOR_WIFI);
            // The network-setup entries follow. Each key is the field's value and each value is
            // read from the resource at call time.
            dictionary.Add(Translations.DELETE_SELECTED_PANELS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_DELETE_SELECTED_PANELS);
            dictionary.Add(Translations.SELECT_ALL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SELECT_ALL);
            dictionary.Add(Translations.SAVE_ALL_PASSWORDS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SAVE_ALL_PASSWORDS);
            dictionary.Add(Translations.THIS_ACTION_WILL_DELETE_ALL_SAVED_PASSWORDS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THIS_ACTION_WILL_DELETE_ALL_SAVED_PASSWORDS);
            dictionary.Add(Translations.AT_LEAST_X_DIGITS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AT_LEAST_X_DIGITS);
            // The FIELD_X_CANNOT_BE_LOWER_THAN_Y field holds its name followed by a trailing
            // space, so this entry is keyed with the space included. A lookup through the field
            // matches, and a retyped key without the space throws KeyNotFoundException.
            dictionary.Add(Translations.FIELD_X_CANNOT_BE_LOWER_THAN_Y, Properties.Words.AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_LOWER_THAN_Y);
            dictionary.Add(Translations.SELECTED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SELECTED);
            dictionary.Add(Translations.THE_FIELD_X_MUST_BE_BIGGER_OR_EQUAL_TO_Y_AND_LOWER_THAN_Z, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THE_FIELD_X_MUST_BE_BIGGER_OR_EQUAL_TO_Y_AND_LOWER_THAN_Z);
            // THE_FIELD_X_CONTAINS_AN_INVALID_CHARACTER also holds a trailing space, so the stored
            // key ends with a space. Lookups must go through the field or copy the space exactly.
            dictionary.Add(Translations.THE_FIELD_X_CONTAINS_AN_INVALID_CHARACTER, Properties.Words.AMT2K_CORE_WORDANDPHRASES_THE_FIELD_X_CONTAINS_AN_INVALID_CHARACTER);
            dictionary.Add(Translations.RECORDER, Properties.Words.AMT2K_CORE_WORDANDPHRASES_RECORDER);
            dictionary.Add(Translations.TRY_AGAIN, Properties.Words.AMT2K_CORE_WORDANDPHRASES_TRY_AGAIN);
            dictionary.Add(Translations.CHECK_WHETHER_YOUR_DEVICE_CAN_LOCATE_PRODUCT_WIFI_NETWORK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CHECK_WHETHER_YOUR_DEVICE_CAN_LOCATE_PRODUCT_WIFI_NETWORK);
            dictionary.Add(Translations.PLEASE_CHECK_WHETHER_YOUR_DEVICE_DISCONNECTED_FROM_PRODUCT_WIFI_NETWORK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PLEASE_CHECK_WHETHER_YOUR_DEVICE_DISCONNECTED_FROM_PRODUCT_WIFI_NETWORK);
            dictionary.Add(Translations.SELECT_PRODUTC_WIFI_NETWORK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SELECT_PRODUTC_WIFI_NETWORK);
            dictionary.Add(Translations.YOU_ARE_NOT_CONNECTED_TO_PRODUCT_WIFI_NETWORK, Properties.Words.AMT2K_CORE_WORDANDPHRASES_YOU_ARE_NOT_CONNECTED_TO_PRODUCT_WIFI_NETWORK);
            dictionary.Add(Translations.OR, Properties.Words.AMT2K_CORE_WORDANDPHRASES_OR);
            // This key includes an X segment and is separate from MODULE_NOT_REGISTRED near the
            // top. Each returns only its own resource text.
            dictionary.Add(Translations.MODULE_X_NOT_REGISTRED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_X_NOT_REGISTRED);
            dictionary.Add(Translations.WIFI_SIGNAL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_WIFI_SIGNAL);
            dictionary.Add(Translations.CANNOT_UPDATE_WHEN_ALARM_PANEL_WHEN_ANY_PARTITION_IS_ARMED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_CANNOT_UPDATE_WHEN_ALARM_PANEL_WHEN_ANY_PARTITION_IS_ARMED);
            dictionary.Add(Translations.AWAITING_STATUS, Properties.Words.AMT2K_CORE_WORDANDPHRASES_AWAITING_STATUS);
            // This key ends in _4G and is different from UPDATE_ALARM_PANEL_QUESTION, added near
            // the top. The two keys map to different resource properties.
            dictionary.Add(Translations.UPDATE_ALARM_PANEL_QUESTION_4G, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_UPDATE_ALARM_PANEL_QUESTION_4G);
            // CLOSED_2 and OPENED_2 are separate from CLOSED and OPENED, added earlier, and read
            // differently named resource properties. Looking up "CLOSED" never returns the
            // CLOSED_2 text.
            dictionary.Add(Translations.CLOSED_2, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_CLOSED_2);
            dictionary.Add(Translations.OPENED_2, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_OPENED_2);
            dictionary.Add(Translations.TRIGGERED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_TRIGGERED);
            dictionary.Add(Translations.CANCELED, Properties.Words.AMT2K_CORE_WORDANDPHRASES_MODULE_CANCELED);
            dictionary.Add(Translations.ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME);
            // The last entries are added like the rest. If any Add in the method throws, none of
            // the entries built so far reach TRANSLATIONS.
            dictionary.Add(Translations.SIGNAL_LEVEL, Properties.Words.AMT2K_CORE_WORDANDPHRASES_SIGNAL_LEVEL);
            dictionary.Add(Translations.PLEASE_SELECT_AT_LEAST_ONE_ZONE_WITH_SENSOR, Properties.Words.AMT2K_CORE_WORDANDPHRASES_PLEASE_SELECT_AT_LEAST_ONE_ZONE_WITH_SENSOR);
            dictionary.Add(Translations.ALARM_PANEL_WITH_NO_ENABLED_ZONES, Properties.Words.AMT2K_CORE_WORDANDPHRASES_ALARM_PANEL_WITH_NO_ENABLED_ZONES);
            // Publishing happens only here, after every Add has succeeded, so TRANSLATIONS always
            // points at a complete table or at whatever it held before this call. The assignment
            // swaps the whole reference at once.
            Translations.TRANSLATIONS = dictionary;
        }

        //Geral
        public static string A_MODERN_WAY_TO_VIEW_THE_ZONES = "A_MODERN_WAY_TO_VIEW_THE_ZONES";
        /// <summary>
        /// Each key field is a public static string that can be reassigned, not a const. Its value,
        /// not its name, is the key used in SetTranslations. Reassigning a field after
        /// SetTranslations leaves the table keyed by the old string, so lookups through the field
        /// then miss until SetTranslations runs again. Setting two fields to the same string before
        /// a call makes the second Add throw ArgumentException, and TRANSLATIONS is then left
        /// unchanged.
        /// </summary>
        public static string AUTHENTICATION = "AUTHENTICATION";
        public static string ALL = "ALL";
        public static string MANUAL = "MANUAL";
        /// <summary>
        /// ERROR holds "ERROR", equal to its name. For fields like this, a literal key and the
        /// field give the same lookup, but going through the field keeps callers correct if the
        /// value is changed.
        /// </summary>
        public static string ERROR = "ERROR";
        public static string SUCCESS = "SUCCESS";
        public static string FAILURE = "FAILURE";
        public static string PRESENT = "PRESENT";
        public static string CONNECTED = "CONNECTED";
        public static string DISCONNECTED = "DISCONNECTED";
        public static string DISCONNECTING = "DISCONNECTING";
        public static string WITHOUTH_XG_8000 = "WITHOUTH_XG_8000";
        public static string ABSENT = "ABSENT";
        public static string UNKNOWN = "UNKNOWN";
        public static string MODULE_NOT_REGISTRED = "MODULE_NOT_REGISTRED";
        public static string MUST_ENTER_AN_ACCOUNT = "MUST_ENTER_AN_ACCOUNT";


        /// <summary>
        /// Field values here match their names exactly, with no leading or trailing spaces. Only
        /// the fields noted individually carry a space or a different spelling.
        /// </summary>
        public static string MUST_ENTER_A_VALID_ACCOUNT = "MUST_ENTER_A_VALID_ACCOUNT";
        public static string INVALID_IP_NUMBER = "INVALID_IP_NUMBER";
        public static string INVALID_PASSWORD = "INVALID_PASSWORD";
        public static string INVALID_PORT = "INVALID_PORT";
        public static string ONLINE = "ONLINE";
        public static string CONFIGURATIONS = "CONFIGURATIONS";
        public static string UPDATE_ALARM_PANEL = "UPDATE_ALARM_PANEL";
        public static string UPDATE_ALARM_PANEL_QUESTION = "UPDATE_ALARM_PANEL_QUESTION";
        public static string MENU = "MENU";
        public static string ZONES_PROBLEMS_CALENDARS = "ZONES_PROBLEMS_CALENDARS";
        public static string PGM_STATUS = "PGM_STATUS";
        public static string AUTHENTICATION_FAILED = "AUTHENTICATION_FAILED";
        public static string AUTHENTICATING = "AUTHENTICATING";
        public static string SEARCHING_PANELS = "SEARCHING_PANELS";
        public static string DEVICE_NOT_CONNECTED_TO_NETWORK = "DEVICE_NOT_CONNECTED_TO_NETWORK";
        public static string ZONE_STATUS = "ZONE_STATUS";
        public static string DISPLAY_MODE = "DISPLAY_MODE";
        public static string PROBLEMS = "PROBLEMS";
        public static string TIME_DATE_ADJUSTMENT = "TIME_DATE_ADJUSTMENT";
        public static string SUPPLY = "SUPPLY";
        public static string FIRMWARE = "FIRMWARE";
        /// <summary>
        /// FIELD_X_CANNOT_BE_EQUAL_Y is declared in this first group but added near the end of
        /// SetTranslations. Field placement and add order are independent.
        /// </summary>
        public static string FIELD_X_CANNOT_BE_EQUAL_Y = "FIELD_X_CANNOT_BE_EQUAL_Y";

        /// <summary>
        /// The status and configuration key fields that follow also hold strings equal to their
        /// names.
        /// </summary>
        public static string SYSTEM_STATUS = "SYSTEM_STATUS";
        public static string PGM_OUTPUT_AND_STATUS = "PGM_OUTPUT_AND_STATUS";
        public static string ACCOUNT = "ACCOUNT";
        public static string GENERAL = "GENERAL";
        public static string ZONES_SECTORS = "ZONES_SECTORS";
        public static string PASSWORDS_USERS = "PASSWORDS_USERS";
        public static string COMMUNICATION = "COMMUNICATION";
        public static string PGM = "PGM";
        public static string NOTE_USER_WITH_PERMISSION_AUDIBLE_SILENT_PANIC = "NOTE_USER_WITH_PERMISSION_AUDIBLE_SILENT_PANIC";
        public static string MONITORING_EVENTS_CODE = "MONITORING_EVENTS_CODE";
        public static string MONITORING_EVENTS_CODE_8000 = "MONITORING_EVENTS_CODE_8000";
        public static string IP_MONITORING = "IP_MONITORING";
        public static string MONITORING = "MONITORING";

        /// <summary>
        /// These three keys map to fixed literals in SetTranslations rather than to resource text,
        /// but the key strings themselves follow the same pattern as the rest.
        /// </summary>
        public static string ETHERNET = "ETHERNET";
        public static string ETHERNET_WIFI = "ETHERNET_WIFI";
        public static string GPRS = "GPRS";
        public static string AUTO_ACTIVATION = "AUTO_ACTIVATION";
        public static string MESSAGES = "MESSAGES";
        public static string WIRELESS_DEVICES = "WIRELESS_DEVICES";
        public static string DOESNT_HAVE_FUNCTIONALITY = "DOESNT_HAVE_FUNCTIONALITY";
        public static string EVENTS = "EVENTS";
        public static string OTHER_PARAMETERS = "OTHER_PARAMETERS";
        public static string COMMENTS = "COMMENTS";
        public static string PGMS = "PGMS";
        public static string PARTITIONING = "PARTITIONING";
        public static string ONE_KEY_ACTIVATION = "ONE_KEY_ACTIVATION";
        public static string SIREN_BIP_ARM_DISARM = "SIREN_BIP_ARM_DISARM";
        public static string ACTIVATE_WITH_OPENED_ZONES = "ACTIVATE_WITH_OPENED_ZONES";
        public static string SIX_DIGIT_PASSWORD = "SIX_DIGIT_PASSWORD";
        public static string WIPE_REMOTE_CONTROL_MEMORY = "WIPE_REMOTE_CONTROL_MEMORY";
        public static string SIREN_PROBLEM_INDICATION = "SIREN_PROBLEM_INDICATION";
        public static string BLOCKS = "BLOCKS";
        public static string RESET_BLOCKING = "RESET_BLOCKING";
        public static string REMOTE_CONTROL_BLOCKING = "REMOTE_CONTROL_BLOCKING";
        public static string WRONG_PASSWORD_BLOCKING = "WRONG_PASSWORD_BLOCKING";
        public static string PHONE_ACCESS_BLOCK = "PHONE_ACCESS_BLOCK";
        public static string RESUBMISSION_OF_ACTIVATION_PROBLEMS = "RESUBMISSION_OF_ACTIVATION_PROBLEMS";
        public static string BLOCK_WIRELESS_SENSOR_LOW_BATTERY_LEVEL_DETECTION = "BLOCK_WIRELESS_SENSOR_LOW_BATTERY_LEVEL_DETECTION";
        public static string BLOCK_CLOCK_DISPLAY = "BLOCK_CLOCK_DISPLAY";
        public static string BLOCK_BATTERY_PROTECTION = "BLOCK_BATTERY_PROTECTION";
        public static string BLOCK_MESSAGE_DISPLAY = "BLOCK_MESSAGE_DISPLAY";
        public static string KEYBOARD_FUNCTIONS = "KEYBOARD_FUNCTIONS";
        public static string SILENT_PANIC_KEY_0 = "SILENT_PANIC_KEY_0";
        public static string AUDIBLE_PANIC_KEY_2 = "AUDIBLE_PANIC_KEY_2";
        public static string MEDICAL_PANIC_KEY_5 = "MEDICAL_PANIC_KEY_5";
        /// <summary>
        /// FIRE_PANI_KEY_8 holds exactly the string shown, and the dictionary key is that string.
        /// Lookups through the field match it.
        /// </summary>
        public static string FIRE_PANI_KEY_8 = "FIRE_PANI_KEY_8";
        public static string MAINTENANCE_REQUEST_ENTER_KEY = "MAINTENANCE_REQUEST_ENTER_KEY";

        //I18N - LOGIN
        public static string REMOTE_ACCESS_ACCOUNT = "REMOTE_ACCESS_ACCOUNT";
        /// <summary>
        /// The keys under the LOGIN heading share the single dictionary with every other group. The
        /// heading has no effect on lookups.
        /// </summary>
        public static string PORT = "PORT";
        public static string CAMERA_PERMISSION_DENIED = "CAMERA_PERMISSION_DENIED";
        public static string CANCEL = "CANCEL";
        public static string OK = "OK";
        public static string YES = "YES";
        public static string MAC = "MAC";
        public static string LOGIN = "LOGIN";
        public static string SEARCH_PANEL_IN_NETWORK = "SEARCH_PANEL_IN_NETWORK";
        public static string REMEMBER_DATA = "REMEMBER_DATA";
        public static string PASSWORD = "PASSWORD";
        public static string MASTER_PASSWORD = "MASTER_PASSWORD";
        /// <summary>
        /// The one field whose string is not its own name: it holds "UPDATE_BOOT_MODE", and that is
        /// the key stored in the table. Code that builds the key from the field name would miss the
        /// entry, while code that reads this field finds it.
        /// </summary>
        public static string UPDATE_IN_BOOT_MODE = "UPDATE_BOOT_MODE";
        public static string LOCAL_IP = "LOCAL_IP";
        public static string IP = "IP";
        public static string CLOUD = "CLOUD";
        public static string IP_RECEIVER = "IP_RECEIVER";
        public static string MAC_FOR_CLOUD_ACCESS = "MAC_FOR_CLOUD_ACCESS";
        public static string CONFIGURE_PANEL = "CONFIGURE_PANEL";
        public static string LOGOUT = "LOGOUT";
        public static string SEARCH_WIFI = "SEARCH_WIFI";
        public static string CHECK_SIGNAL_LEVEL = "CHECK_SIGNAL_LEVEL";
        public static string SEARCH_ELECTRIFIER = "SEARCH_ELECTRIFIER";
        public static string THERE_ARE_NO_EVENTS = "THERE_ARE_NO_EVENTS";
        public static string NO_ELECTRIFIERS_FOUND = "NO_ELECTRIFIERS_FOUND";
        /// <summary>
        /// SAVE is the key string "SAVE" and is added in SetTranslations with its resource text.
        /// </summary>
        public static string SAVE = "SAVE";
        public static string SAVING = "SAVING";
        public static string DISCARD_CHANGES = "DISCARD_CHANGES";
        public static string MANUAL_SETTINGS = "MANUAL_SETTINGS";
        public static string CONNECT_CLOUD = "CONNECT_CLOUD";
        public static string CONNECT_LOCAL = "CONNECT_LOCAL";
        public static string SYSTEM_REBOOT = "SYSTEM_REBOOT";
        public static string CHECK_WIFI_CONNECTION = "CHECK_WIFI_CONNECTION";
        public static string ONLY_AVAILABLE_FOR = "ONLY_AVAILABLE_FOR";
        public static string POLICY = "POLICY";
        public static string NO_DATA = "NO_DATA";
        public static string DOWNLOAD_INFO = "DOWNLOAD_INFO";
        public static string PANEL_NAME_RANGE = "PANEL_NAME_RANGE";
        public static string FAILED_PULSES_RANGE = "FAILED_PULSES_RANGE";
        public static string AUTO_ACTIVATION_INACTIVITY_RANGE = "AUTO_ACTIVATION_INACTIVITY_RANGE";
        public static string AUTO_ACTIVATION_DISARM_RANGE = "AUTO_ACTIVATION_DISARM_RANGE";
        public static string ENTRANCE_TIME_RANGE = "ENTRANCE_TIME_RANGE";
        public static string EXIT_TIME_RANGE = "EXIT_TIME_RANGE";
        public static string SMART_TIME_RANGE = "SMART_TIME_RANGE";
        public static string SIREN_TIME_RANGE = "SIREN_TIME_RANGE";
        public static string DIGITS = "DIGITS";
        public static string CHARACTERS = "CHARACTERS";
        public static string WIFI_NETWORK_AVAILABLE = "WIFI_NETWORK_AVAILABLE";
        public static string WIFI_SETTINGS = "WIFI_SETTINGS";
        public static string BYPASS_CLEARED = "BYPASS_CLEARED";
        public static string NO_SENSORS_REGISTRED = "NO_SENSORS_REGISTRED";
        public static string CANT_DISABLE_ALL_ZONES = "CANT_DISABLE_ALL_ZONES";
        /// <summary>
        /// The value ends with a trailing space, "PGM_TIMING_MUST_BE_BETWEEN ", and that exact
        /// string is the dictionary key. Trimming this value without running SetTranslations again
        /// would make lookups through the field miss the stored entry.
        /// </summary>
        public static string PGM_TIMING_MUST_BE_BETWEEN = "PGM_TIMING_MUST_BE_BETWEEN ";
        public static string MUST_ENABLE_LOCATION = "MUST_ENABLE_LOCATION";
        public static string ENABLE_LOCATION_QUESTION = "ENABLE_LOCATION_QUESTION";
        public static string CONNECT_TO_WIFI_MANUALLY = "CONNECT_TO_WIFI_MANUALLY";
        public static string SELRENO_WIFI_OBS = "SELRENO_WIFI_OBS";
        public static string OOK_FSK_NOT_AVAILABLE = "OOK_FSK_NOT_AVAILABLE";
        public static string CONTINUE = "CONTINUE";
        public static string NEXT = "NEXT";
        public static string SKIP = "SKIP";
        public static string GO_TO_SETTINGS = "GO_TO_SETTINGS";
        public static string GO_TO_WIFI_SETTINGS = "GO_TO_WIFI_SETTINGS";
        public static string SELECT_SELRENO_6012_NET_WIFI = "SELECT_SELRENO_6012_NET_WIFI";
        public static string GO_BACK_TO_THE_APP = "GO_BACK_TO_THE_APP";
        public static string MEMORY_FULL = "MEMORY_FULL";
        public static string REGISTER = "REGISTER";
        public static string ONLY_2_4GZ = "ONLY_2_4GZ";
        public static string BOARD = "BOARD";
        public static string SENSOR_STATUS = "SENSOR_STATUS";
        public static string SEE_SENSOR_STATUS_MESSAGE = "SEE_SENSOR_STATUS_MESSAGE";
        public static string LOW = "LOW";
        public static string BATTERY_STATUS = "BATTERY_STATUS";
        public static string CLOSED = "CLOSED";
        public static string OPENED = "OPENED";
        public static string CONNECT = "CONNECT";
        public static string TIME_INTERVAL_MUST_BE = "TIME_INTERVAL_MUST_BE";
        public static string PARTITION_WITH_NO_ENABLED_ZONES = "PARTITION_WITH_NO_ENABLED_ZONES";
        public static string ACTIVATION_DEACTIVATION_ERROR = "ACTIVATION_DEACTIVATION_ERROR";
        public static string OPENED_ZONES_ERROR = "OPENED_ZONES_ERROR";
        public static string PGM_NOT_ACCESSBLE = "PGM_NOT_ACCESSBLE";
        public static string OPTIONS = "OPTIONS";
        public static string RESETING = "RESETING";
        public static string CHECK_FOR_UPDATE = "CHECK_FOR_UPDATE";
        public static string FIRMWARE_VERIFICATION_FAIL = "FIRMWARE_VERIFICATION_FAIL";
        public static string NO_UPDATES_FOUND = "NO_UPDATES_FOUND";
        public static string CANT_BE_AUDIBLE_TRIGGER_AND_ON_OFF = "CANT_BE_AUDIBLE_TRIGGER_AND_ON_OFF";
        public static string CANT_BE_SILENT_TRIGGER_AND_ON_OFF = "CANT_BE_SILENT_TRIGGER_AND_ON_OFF";
        public static string CANT_BE_AUDIBLE_PANIC_AND_ON_OFF = "CANT_BE_AUDIBLE_PANIC_AND_ON_OFF";
        public static string CANT_BE_SILENT_PANIC_AND_ON_OFF = "CANT_BE_SILENT_PANIC_AND_ON_OFF";
        /// <summary>
        /// The two SIREN_MIRROR keys differ only in their final word. They stay distinct keys as
        /// long as these strings differ, and making them equal would make SetTranslations throw on
        /// the second Add.
        /// </summary>
        public static string EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRROR = "EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRROR";
        public static string PGM_MUST_BE_CONFIGURED_WITH_CONTROL_EVENT = "PGM_MUST_BE_CONFIGURED_WITH_CONTROL_EVENT";
        public static string MODE_MUST_BE_SIREN_MIRRORING_WHEN_EVENT_IS_SIREN_MIRRORRING = "MODE_MUST_BE_SIREN_MIRRORING_WHEN_EVENT_IS_SIREN_MIRRORRING";
        public static string EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRRORRING = "EVENT_MUST_BE_SIREN_MIRRORING_WHEN_MODE_IS_SIREN_MIRRORRING";
        public static string CONNECTED_IP_CAMERA = "CONNECTED_IP_CAMERA";
        public static string CONNECTED_RECORDER_ONLY_CHANEL = "CONNECTED_RECORDER_ONLY_CHANEL";
        public static string CONNECTED_RECORDER_MULTI_CHANNELS = "CONNECTED_RECORDER_MULTI_CHANNELS";
        public static string CONNECTED_RECORDER_MULTI_CHANNELS_IDENTIFIES_VIDEO_CHANNEL_FROM_ZONE = "CONNECTED_RECORDER_MULTI_CHANNELS_IDENTIFIES_VIDEO_CHANNEL_FROM_ZONE";

        /// <summary>
        /// WARNING and the fields after it hold strings equal to their names, except where a
        /// trailing space is noted.
        /// </summary>
        public static string WARNING = "WARNING";
        public static string CANT_BE_SIREN_MIRRORING_AND_ON_OFF = "CANT_BE_SIREN_MIRRORING_AND_ON_OFF";
        /// <summary>
        /// The value is "SEARCH_DEVICES " with a trailing space, and the dictionary is keyed with
        /// that space. Lookups must use this field or repeat the space.
        /// </summary>
        public static string SEARCH_DEVICES = "SEARCH_DEVICES ";
        public static string SELECT = "SELECT";
        public static string YOU_ARE_IN_STAGING_CONNECTION_MODE = "YOU_ARE_IN_STAGING_CONNECTION_MODE";
        public static string CHECK_DATE_TIME_SYNC = "CHECK_DATE_TIME_SYNC";
        public static string MUST_BE_BIGGER_THAN_ZERO = "MUST_BE_BIGGER_THAN_ZERO";
        public static string MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED = "MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED";
        public static string FIELD_X_CANNOT_BE_EMPTY = "FIELD_X_CANNOT_BE_EMPTY";
        public static string INVALID_QR_CODE = "INVALID_QR_CODE";
        public static string CRITICAL_UPDATE = "CRITICAL_UPDATE";
        public static string CANT_ADD_DEVICE_WITH_PANEL_ACTIVATED = "CANT_ADD_DEVICE_WITH_PANEL_ACTIVATED";
        public static string FIRMWARE_UPDATE_REPOSITORY = "FIRMWARE_UPDATE_REPOSITORY";
        public static string IP_CAMERA_RECORDER = "IP_CAMERA_RECORDER";
        public static string SEARCH_CAMERA = "SEARCH_CAMERA";
        public static string COMPATIBLE_ONLY_WITH_CAMERAS_AND_CALLAZO_RECORDERS_WITH_AI = "COMPATIBLE_ONLY_WITH_CAMERAS_AND_CALLAZO_RECORDERS_WITH_AI";
        public static string THE_CONFIGURATION_CAMERA_DETECTION_INTELLIGENCE_MUST_BE_DONE_ON_CAMERA_OR_RECORDER_INTERFACE = "THE_CONFIGURATION_CAMERA_DETECTION_INTELLIGENCE_MUST_BE_DONE_ON_CAMERA_OR_RECORDER_INTERFACE";
        public static string THE_ASSOCIATED_SECTOR_WILL_OPERATE_WITH_ANY_SENSOR_ATTRIBUTE_CONFIGURED_IN_SECTORS_TAB = "THE_ASSOCIATED_SECTOR_WILL_OPERATE_WITH_ANY_SENSOR_ATTRIBUTE_CONFIGURED_IN_SECTORS_TAB";
        public static string WHEN_A_TRIGGERING_EVENT_HAPPEN_A_PHOTO_WITH_THE_MOMENT_WILL_BE_SENT_TO_THE_PANEL_THIS_IMAGE_WILL_HEVE_THE_MAIN_STREAM_RESOLUTION = "WHEN_A_TRIGGERING_EVENT_HAPPEN_A_PHOTO_WITH_THE_MOMENT_WILL_BE_SENT_TO_THE_PANEL_THIS_IMAGE_WILL_HEVE_THE_MAIN_STREAM_RESOLUTION";
        public static string THE_VIDEO_INTELLIGENCE_EVENT_GENERATED_BY_ANY_OF_RECORDERS_CHANNELS_WILL_TRIGGER_THE_ASSOCIATED_SECTOR = "THE_VIDEO_INTELLIGENCE_EVENT_GENERATED_BY_ANY_OF_RECORDERS_CHANNELS_WILL_TRIGGER_THE_ASSOCIATED_SECTOR";
        public static string CAMERA_CONNECTION_WILL_ONLY_WORK_OVER_ETHERNET_NOT_BEING_COMPATIBLE_WITH_WIFI = "CAMERA_CONNECTION_WILL_ONLY_WORK_OVER_ETHERNET_NOT_BEING_COMPATIBLE_WITH_WIFI";
        public static string THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z = "THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z";
        public static string DEVICES_WERE_FOUND = "DEVICES_WERE_FOUND";
        /// <summary>
        /// The value is "ONE_DEVICE_WAS_FOUND " with a trailing space, and the stored key includes
        /// it. DEVICES_WERE_FOUND, just above, has no trailing space.
        /// </summary>
        public static string ONE_DEVICE_WAS_FOUND = "ONE_DEVICE_WAS_FOUND ";
        public static string CANT_REGISTER_DEVICE_WITH_PANEL_ACTIVATED = "CANT_REGISTER_DEVICE_WITH_PANEL_ACTIVATED";
        public static string X_FOR_DISABLED = "X_FOR_DISABLED";
        public static string DISABLE_SYNC_DATE_TIME_TO_CHANGE_THIS = "DISABLE_SYNC_DATE_TIME_TO_CHANGE_THIS";
        public static string DISCONNECT_FROM_THE_PANEL_TO_APPY_SETTINGS = "DISCONNECT_FROM_THE_PANEL_TO_APPY_SETTINGS";
        public static string NAMES = "NAMES";
        public static string START_TEST = "START_TEST";
        public static string STOP_TEST = "STOP_TEST";
        public static string SENSOR_TEST_INSTRUCTION = "SENSOR_TEST_INSTRUCTION";
        public static string SENSOR_TEST_INSTRUCTION_2 = "SENSOR_TEST_INSTRUCTION_2";
        public static string STARTED_SENSORS_TEST_MESSAGE = "STARTED_SENSORS_TEST_MESSAGE";
        public static string PROGRAMMED_ATV_DTV = "PROGRAMMED_ATV_DTV";
        public static string SHOW_ADVANCED_CONFIGS = "SHOW_ADVANCED_CONFIGS";
        public static string BLOCK_CLOUD_WARNING = "BLOCK_CLOUD_WARNING";
        public static string THIS_ACTION_CAN_TAKE_UP_TO_X_MINUTES_TO_FINISH = "THIS_ACTION_CAN_TAKE_UP_TO_X_MINUTES_TO_FINISH";

        // templates
        public static string PARTITION_WITHOUT_STAY_ZONE = "PARTITION_WITHOUT_STAY_ZONE";

        // xstudio
        public static string KEYPAD_PARTITIONS = "KEYPAD_PARTITIONS";
        /// <summary>
        /// The xstudio key fields hold strings equal to their names. They are added in one run in
        /// SetTranslations, starting with KEYPAD_PARTITIONS.
        /// </summary>
        public static string SIREN_PARTITIONS = "SIREN_PARTITIONS";
        public static string PGM_CONFIGURATION = "PGM_CONFIGURATION";
        public static string PARTITION_TYPE_OPERATION_MODE = "PARTITION_TYPE_OPERATION_MODE";
        public static string TYPE_OPERATION_MODE = "TYPE_OPERATION_MODE";
        public static string PARTITION_TYPE_OPERATION_MODE_PGM_BLOCK = "PARTITION_TYPE_OPERATION_MODE_PGM_BLOCK";
        public static string ENTRANCE_EXIT_SIREN_TIMINGS = "ENTRANCE_EXIT_SIREN_TIMINGS";
        public static string AUTO_ACTIVATION_OPTIONS = "AUTO_ACTIVATION_OPTIONS";
        public static string WEEK_DAYS_FOR_AUTO_ACTIVATION = "WEEK_DAYS_FOR_AUTO_ACTIVATION";
        public static string HOLIDAYS_FOR_AUTO_ACTIVATION = "HOLIDAYS_FOR_AUTO_ACTIVATION";
        public static string MISSING = "MISSING";
        public static string FIELD_X_CANNOT_BE_BETWEEN_Y_AND_Z = "FIELD_X_CANNOT_BE_BETWEEN_Y_AND_Z";
        public static string CONNECTING_TO_WIFI = "CONNECTING_TO_WIFI";
        public static string COULD_NOT_CONNECT_TO_ALARM_PANEL_TRY_AGAIN = "COULD_NOT_CONNECT_TO_ALARM_PANEL_TRY_AGAIN";
        public static string RECONNECT = "RECONNECT";
        public static string NOT_OFFICIAL_FIRMWARE = "NOT_OFFICIAL_FIRMWARE";
        public static string UPDATE_FIRMWARE_ANYWAY = "UPDATE_FIRMWARE_ANYWAY";
        public static string A_CONNECTION_ALREADY_EXISTS_FOR_THIS_ACCOUNT = "A_CONNECTION_ALREADY_EXISTS_FOR_THIS_ACCOUNT";
        public static string CANT_BYPASS_WITH_PANEL_ACTIVATED = "CANT_BYPASS_WITH_PANEL_ACTIVATED";
        public static string CANT_CLEAN_BYPASS_WITH_PANEL_ACTIVATED = "CANT_CLEAN_BYPASS_WITH_PANEL_ACTIVATED";

        // history
        public static string MANAGE_PANELS = "MANAGE_PANELS";
        /// <summary>
        /// The history key fields hold strings equal to their names. Each has exactly one Add in
        /// SetTranslations.
        /// </summary>
        public static string DELETE_ALARM_PANEL_QUESTION = "DELETE_ALARM_PANEL_QUESTION";
        public static string MODEL = "MODEL";
        public static string PANEL_NAME_MAC_OR_MODEL = "PANEL_NAME_MAC_OR_MODEL";
        public static string PANEL_NAME = "PANEL_NAME";
        public static string OPTIONAL_NAME_FOR_HISTORY = "OPTIONAL_NAME_FOR_HISTORY";
        public static string NAME_FOR_HISTORY = "NAME_FOR_HISTORY";

        // advanced settings
        public static string ADVANCED_SETTINGS = "ADVANCED_SETTINGS";
        /// <summary>
        /// These key strings match their field names, and SetTranslations pairs each with a
        /// separate resource.
        /// </summary>
        public static string PACKET_RESPONSE_TIMEOUT = "PACKET_RESPONSE_TIMEOUT";
        public static string TIME_BETWEEN_PACKETS = "TIME_BETWEEN_PACKETS";
        public static string CONFIGURE_THE_TIME_BETWEEN_ONE_PACKET_AND_ANOTHER_WHEN_COMMUNICATING_WITH_YOUR_PANEL = "CONFIGURE_THE_TIME_BETWEEN_ONE_PACKET_AND_ANOTHER_WHEN_COMMUNICATING_WITH_YOUR_PANEL";
        public static string CONFIGURE_THE_AWAIT_RESPONSE_TIME_THE_APP_MUST_EXPECT_FROM_YOUR_PANEL = "CONFIGURE_THE_AWAIT_RESPONSE_TIME_THE_APP_MUST_EXPECT_FROM_YOUR_PANEL";

        // search
        public static string SAVE_PANEL_IN_HISTORY = "SAVE_PANEL_IN_HISTORY";
        /// <summary>
        /// CLIENTS follows SAVE_PANEL_IN_HISTORY under the same heading, and both hold their own
        /// names as key strings.
        /// </summary>
        public static string CLIENTS = "CLIENTS";

        /// <summary>
        /// These two keys and the overwrite question after them hold strings equal to their names.
        /// Their texts are looked up separately, one key at a time.
        /// </summary>
        public static string THIS_NAME_IS_ALREADY_IN_USE = "THIS_NAME_IS_ALREADY_IN_USE";
        public static string THERE_ALREADY_INFORMATION_REGISTERED_UNDER_THIS_NAME_FOR_CONNECTION_X = "THERE_ALREADY_INFORMATION_REGISTERED_UNDER_THIS_NAME_FOR_CONNECTION_X";
        public static string DO_YOU_WANT_TO_OVERWRITE_THE_DATA = "DO_YOU_WANT_TO_OVERWRITE_THE_DATA";

        public static string CHECK_WHETHER_YOUR_PANEL_HAS_MOTION_SENSOR_DIGITAL_TAMPER_CONFIG = "CHECK_WHETHER_YOUR_PANEL_HAS_MOTION_SENSOR_DIGITAL_TAMPER_CONFIG";

        //I18N - DASHBOARD ITEM 
        public static string WIFI_DEVICE = "WIFI_DEVICE";
        public static string INPUT = "INPUT";
        /// <summary>
        /// INPUTS holds "INPUTS" as its key, but its text is built from the INPUT resource with "s"
        /// appended rather than read from a resource of its own.
        /// </summary>
        public static string INPUTS = "INPUTS";

        //I18N - STATUS
        public static string SIM_CARD = "SIM_CARD";
        /// <summary>
        /// The status key fields hold strings equal to their names. Each is added once in
        /// SetTranslations.
        /// </summary>
        public static string ENABLE_SIM_CARD = "ENABLE_SIM_CARD";
        public static string NO_DEVICES_FOUND = "NO_DEVICES_FOUND";
        public static string SERVERS = "SERVERS";
        public static string INTERNAL_EVENTS = "INTERNAL_EVENTS";
        public static string PANEL_EVENTS = "PANEL_EVENTS";
        public static string FOUR_G_COMMUNICATOR_WIFI = "FOUR_G_COMMUNICATOR_WIFI";

        // Network setup
        public static string DELETE_SELECTED_PANELS = "DELETE_SELECTED_PANELS";
        /// <summary>
        /// These key fields hold their own names as strings, and SetTranslations pairs each with
        /// one resource.
        /// </summary>
        public static string SELECT_ALL = "SELECT_ALL";
        public static string SAVE_ALL_PASSWORDS = "SAVE_ALL_PASSWORDS";
        public static string THIS_ACTION_WILL_DELETE_ALL_SAVED_PASSWORDS = "THIS_ACTION_WILL_DELETE_ALL_SAVED_PASSWORDS";

        public static string AT_LEAST_X_DIGITS = "AT_LEAST_X_DIGITS";
        /// <summary>
        /// The value ends with a trailing space, "FIELD_X_CANNOT_BE_LOWER_THAN_Y ", and that exact
        /// string is the key in the table.
        /// </summary>
        public static string FIELD_X_CANNOT_BE_LOWER_THAN_Y = "FIELD_X_CANNOT_BE_LOWER_THAN_Y ";
        public static string SELECTED = "SELECTED";
        public static string THE_FIELD_X_MUST_BE_BIGGER_OR_EQUAL_TO_Y_AND_LOWER_THAN_Z = "THE_FIELD_X_MUST_BE_BIGGER_OR_EQUAL_TO_Y_AND_LOWER_THAN_Z";
        /// <summary>
        /// The value ends with a trailing space, so the dictionary key is
        /// "THE_FIELD_X_CONTAINS_AN_INVALID_CHARACTER " including the space.
        /// </summary>
        public static string THE_FIELD_X_CONTAINS_AN_INVALID_CHARACTER = "THE_FIELD_X_CONTAINS_AN_INVALID_CHARACTER ";
        public static string RECORDER = "RECORDER";
        public static string OPEN_URL = "OPEN_URL";
        public static string TRY_AGAIN = "TRY_AGAIN";
        public static string CHECK_WHETHER_YOUR_DEVICE_CAN_LOCATE_PRODUCT_WIFI_NETWORK = "CHECK_WHETHER_YOUR_DEVICE_CAN_LOCATE_PRODUCT_WIFI_NETWORK";
        public static string PLEASE_CHECK_WHETHER_YOUR_DEVICE_DISCONNECTED_FROM_PRODUCT_WIFI_NETWORK = "PLEASE_CHECK_WHETHER_YOUR_DEVICE_DISCONNECTED_FROM_PRODUCT_WIFI_NETWORK";
        public static string SELECT_PRODUTC_WIFI_NETWORK = "SELECT_PRODUTC_WIFI_NETWORK";
        public static string YOU_ARE_NOT_CONNECTED_TO_PRODUCT_WIFI_NETWORK = "YOU_ARE_NOT_CONNECTED_TO_PRODUCT_WIFI_NETWORK";
        public static string CANNOT_UPDATE_WHEN_ALARM_PANEL_WHEN_ANY_PARTITION_IS_ARMED = "CANNOT_UPDATE_WHEN_ALARM_PANEL_WHEN_ANY_PARTITION_IS_ARMED";
        public static string WIFI_SIGNAL = "WIFI_SIGNAL";
        public static string AWAITING_STATUS = "AWAITING_STATUS";
        public static string OR = "OR";
        public static string MODULE_X_NOT_REGISTRED = "MODULE_X_NOT_REGISTRED";

        /// <summary>
        /// These key fields hold strings equal to their names. CLOSED_2 and OPENED_2 stay distinct
        /// from CLOSED and OPENED because their strings differ.
        /// </summary>
        public static string ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME = "ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME";
        public static string UPDATE_ALARM_PANEL_QUESTION_4G = "UPDATE_ALARM_PANEL_QUESTION_4G";
        public static string CLOSED_2 = "CLOSED_2";
        public static string OPENED_2 = "OPENED_2";
        public static string TRIGGERED = "TRIGGERED";
        public static string CANCELED = "CANCELED";

        public static string SIGNAL_LEVEL = "SIGNAL_LEVEL";
        public static string PLEASE_SELECT_AT_LEAST_ONE_ZONE_WITH_SENSOR = "PLEASE_SELECT_AT_LEAST_ONE_ZONE_WITH_SENSOR";
        /// <summary>
        /// The last key field, added as the last entry in SetTranslations just before the table is
        /// published.
        /// </summary>
        public static string ALARM_PANEL_WITH_NO_ENABLED_ZONES = "ALARM_PANEL_WITH_NO_ENABLED_ZONES";
    }
}
