namespace Amt2k.Core.DotnetStandard.Properties {
    public partial class Words_en {
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_EQUAL_Y {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_EQUAL_Y", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_LOWER_THAN_Y {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIELD_X_CANNOT_BE_LOWER_THAN_Y", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FINALIZANDO_ATUALIZACAO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FINALIZANDO_ATUALIZACAO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIRMWARE_ALREADY_UPDATED {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIRMWARE_ALREADY_UPDATED", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIRMWARE_CORROMPIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIRMWARE_CORROMPIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIRMWARE_UPDATE_REPOSITORY {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIRMWARE_UPDATE_REPOSITORY", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIRMWARE_VERIFICATION_FAIL {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIRMWARE_VERIFICATION_FAIL", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FIRSTVIEW {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FIRSTVIEW", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FOTO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FOTO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FOUR_G_COMMUNICATOR_WIFI {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FOUR_G_COMMUNICATOR_WIFI", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_FUNCAO_TECLADO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_FUNCAO_TECLADO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_GATEWAY_INVALIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_GATEWAY_INVALIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_GERAL {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_GERAL", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_GO_BACK_TO_THE_APP {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_GO_BACK_TO_THE_APP", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_GO_TO_SETTINGS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_GO_TO_SETTINGS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_GO_TO_WIFI_SETTINGS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_GO_TO_WIFI_SETTINGS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_GRAVACAO_ALTERADA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_GRAVACAO_ALTERADA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HABILITAR_ATIVACAO_DESATIVACAO_PROGRAMADA_PARTICOES {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HABILITAR_ATIVACAO_DESATIVACAO_PROGRAMADA_PARTICOES", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HABILITAR_BIPE_SIRENE_PARTICOES {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HABILITAR_BIPE_SIRENE_PARTICOES", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HOLIDAYS_FOR_AUTO_ACTIVATION {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HOLIDAYS_FOR_AUTO_ACTIVATION", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORA_INFORMADA_INVALIDA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORA_INFORMADA_INVALIDA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORA_INFORMADA_INVALIDA_AMT8000 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORA_INFORMADA_INVALIDA_AMT8000", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORA_LIGA_DESLIGA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORA_LIGA_DESLIGA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORARIO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORARIO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORARIO_AUTO_ATIVACAO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORARIO_AUTO_ATIVACAO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORARIO_AUTO_ATIVACAO_INVALIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORARIO_AUTO_ATIVACAO_INVALIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORARIO_AUTO_DESATIVACAO_INVALIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORARIO_AUTO_DESATIVACAO_INVALIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_HORAS_ENTRE_ZERO_255 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_HORAS_ENTRE_ZERO_255", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INCENDIO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INCENDIO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INDICACAO_PROBLEMA_SIRENE {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INDICACAO_PROBLEMA_SIRENE", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INDICE_DISPOSITIVO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INDICE_DISPOSITIVO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INDISPONIVEL {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INDISPONIVEL", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INFORMACAO_SENSOR {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INFORMACAO_SENSOR", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INFORMACOES {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INFORMACOES", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INFORMATION_CELL_AMT_2018_E_SMART {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INFORMATION_CELL_AMT_2018_E_SMART", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INPUT {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INPUT", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INSTALADOR {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INSTALADOR", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INSTRUCAO_ZONA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INSTRUCAO_ZONA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INTERMEDIARIA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INTERMEDIARIA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INTERNAL_EVENTS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INTERNAL_EVENTS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_0_ATE_20_GPRS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_0_ATE_20_GPRS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_1_ATE_25_ETHERNET {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_1_ATE_25_ETHERNET", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_MENOR_IGUAL255 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_MENOR_IGUAL255", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_MENOR0_IGUAL255 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INTERVALO_TEMPO_MENOR0_IGUAL255", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_INVALID_QR_CODE {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_INVALID_QR_CODE", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_IP_CAMERA_RECORDER {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_IP_CAMERA_RECORDER", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_IP_INVALIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_IP_INVALIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_IP_LOCAL_INVALIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_IP_LOCAL_INVALIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_KEYPAD_PARTITIONS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_KEYPAD_PARTITIONS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LETRA_INICIAL_O {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LETRA_INICIAL_O", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LIGACAO_SENSORES {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LIGACAO_SENSORES", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LIGACAO_TELEFONE {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LIGACAO_TELEFONE", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LIGADO_QUANDO_DISPARA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LIGADO_QUANDO_DISPARA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LINHA1 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LINHA1", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LINHA2 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LINHA2", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_LOW {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_LOW", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MAC_INFORMADO_INVALIDO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MAC_INFORMADO_INVALIDO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MAKE_SURE_CLOUD_CONNECTION_IS_ENABLED", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MANAGE_PANELS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MANAGE_PANELS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MANUAL {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MANUAL", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MANUAL_SETTINGS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MANUAL_SETTINGS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MASCARA_INVALIDA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MASCARA_INVALIDA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MASTER {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MASTER", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MAXIMA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MAXIMA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MEDIO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MEDIO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MEMORY_FULL {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MEMORY_FULL", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MENSAGEM_TECLADO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MENSAGEM_TECLADO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MENSAGENS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MENSAGENS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MENSAGENS_INCENDIO_SEMFIO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MENSAGENS_INCENDIO_SEMFIO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MENSAGENS_PANICO_SEMFIO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MENSAGENS_PANICO_SEMFIO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MENU {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MENU", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MENU_STATUS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MENU_STATUS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MINIMA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MINIMA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MISSING {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MISSING", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODE_MUST_BE_SIREN_MIRRORING_WHEN_EVENT_IS_SIREN_MIRRORRING {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODE_MUST_BE_SIREN_MIRRORING_WHEN_EVENT_IS_SIREN_MIRRORRING", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODEL {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODEL", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_CONTINUO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_CONTINUO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_ECONOMICO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_ECONOMICO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_EXIBICAO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_EXIBICAO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_REPORTAGEM {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_REPORTAGEM", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_TESTE_SENSOR {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_TESTE_SENSOR", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_TESTE_SENSOR_DESABILITADO_SUCESSO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_TESTE_SENSOR_DESABILITADO_SUCESSO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_TESTE_SENSOR_HABILTIADO_SUCESSO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_TESTE_SENSOR_HABILTIADO_SUCESSO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODO_ULTRA_ECONOMICO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODO_ULTRA_ECONOMICO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_CANCELED {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_CANCELED", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_CLOSED_2 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_CLOSED_2", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_NOT_REGISTERED {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_NOT_REGISTERED", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_OPENED_2 {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_OPENED_2", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_TRIGGERED {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_TRIGGERED", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_UPDATE_ALARM_PANEL_QUESTION_4G {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_UPDATE_ALARM_PANEL_QUESTION_4G", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MODULE_X_NOT_REGISTRED {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MODULE_X_NOT_REGISTRED", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MONITORAMENTO_DEVE_CONTER_NUMERO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MONITORAMENTO_DEVE_CONTER_NUMERO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MONITORAMENTO_IP {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MONITORAMENTO_IP", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MOTIVO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MOTIVO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MUST_BE_BIGGER_THAN_ZERO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MUST_BE_BIGGER_THAN_ZERO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MUST_ENABLE_LOCATION {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MUST_ENABLE_LOCATION", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_MUST_ENTER_A_VALID_ACCOUNT {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_MUST_ENTER_A_VALID_ACCOUNT", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAME_FOR_HISTORY {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAME_FOR_HISTORY", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAMES {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAMES", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAO_FOI_POSSIVEL_LER_DISPOSITIVO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAO_FOI_POSSIVEL_LER_DISPOSITIVO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAO_FOI_POSSIVEL_REMOVER_DISPOSITIVO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAO_FOI_POSSIVEL_REMOVER_DISPOSITIVO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAO_GERA_DISPARO_POR_FALHA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAO_GERA_DISPARO_POR_FALHA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAO_INICIADA_ATUALIZACAO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAO_INICIADA_ATUALIZACAO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NAO_POSSUI_SUPORTE_MODELOS {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NAO_POSSUI_SUPORTE_MODELOS", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NENHUM_DISPOSITIVO_ENCONTRADO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NENHUM_DISPOSITIVO_ENCONTRADO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NENHUM_INDICE_ENCONTRADO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NENHUM_INDICE_ENCONTRADO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NENHUMA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NENHUMA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NENHUMA_REDE_LOCALIZADA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NENHUMA_REDE_LOCALIZADA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NENHUMA_REDE_SELECIONADA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NENHUMA_REDE_SELECIONADA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NENHUMA_ZONA_SELECIONADA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NENHUMA_ZONA_SELECIONADA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NETWORK_CARD_AMT_2018_E_SMART {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NETWORK_CARD_AMT_2018_E_SMART", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NEXT {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NEXT", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NIVEL_DO_SINAL_EM {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NIVEL_DO_SINAL_EM", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NIVEL_SINAL_DISPOSITIVO_SEMFIO {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NIVEL_SINAL_DISPOSITIVO_SEMFIO", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NO_DATA {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NO_DATA", resourceCulture);
            }
        }
        
        public static string AMT2K_CORE_WORDANDPHRASES_NO_DEVICES_FOUND {
            get {
                return ResourceManager.GetString("AMT2K_CORE_WORDANDPHRASES_NO_DEVICES_FOUND", resourceCulture);
            }
        }
    }
}
