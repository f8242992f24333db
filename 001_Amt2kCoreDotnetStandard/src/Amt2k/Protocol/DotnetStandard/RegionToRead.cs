/*
 * Names 16-bit values for regions to read, with AMT2018_E_SMART, 4010 and other model-specific
 * variants beside the base entries. The values behave as byte offsets: the existing size notes
 * match the gaps between neighbours, for example 128 bytes between MESSAGES_ZONES_1 at 0x0800 and
 * MESSAGES_ZONES_2 at 0x0880. Several pairs of names share one value, and declaration order does
 * not follow numeric order, so look values up by name rather than by position.
 */
namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// Backed by ushort, so each value must fit 0x0000 to 0xFFFF; the largest here is
    /// REMOTE_CONTROL_4 at 0x7122. Enum.GetValues lists members sorted by value, not in the order
    /// written below.
    /// </summary>
    public enum RegionToRead : ushort
    {
        MASTER_PASSWORD = 0x0000,

        USERS_PASSWORDS = 0x0003,

        COERCION_PASSWORD = 0x00B7,

        INSTALLER_PASSWORD = 0x00BA,

        REMOTE_PASSWORD = 0x00BD,

        /// <summary>
        /// Equal to PARTITION_A_PASSWORD at 0x00C0: the two names are one value, comparisons cannot
        /// tell them apart, and ToString may give either name.
        /// </summary>
        USERS_ACCESS = 0x00C0,

        /* Details of ACCESS */
        PARTITION_A_PASSWORD = 0x00C0,

        /// <summary>
        /// Partition entries sit 8 apart (A 0x00C0, B 0x00C8, C 0x00D0, D 0x00D8), and the same
        /// 8-step spacing carries on through STAY_ZONES at 0x0178.
        /// </summary>
        PARTITION_B_PASSWORD = 0x00C8,

        PARTITION_C_PASSWORD = 0x00D0,

        PARTITION_D_PASSWORD = 0x00D8,

        ACTIVE_ONLY = 0x00E0,

        BYPASS_PERMISSION = 0x00E8,

        DESACTIVE_ONLY = 0x00F0,

        PERMANENT = 0x00F8,

        ZONES_PARTITION_A = 0x0100,

        ZONES_PARTITION_B = 0x0108,

        ZONES_PARTITION_C = 0x0110,

        ZONES_PARTITION_D = 0x0118,

        FAST_ZONES = 0x0120,

        SMART_ZONES = 0x0128,

        SILENT_ZONES = 0x0130,

        NA_ZONES = 0x0138,

        ACTIVE_ZONES = 0x0140,

        TEMPORIZED_ZONES = 0x0148,

        FOLLOWER_ZONES = 0x0150,

        ZONES_24h = 0x0158,


        PANNIC_ZONES = 0x0160,

        MEDICAL_EMERGENCY_ZONES = 0x0168,

        FIRE_ZONES = 0x0170,

        STAY_ZONES = 0x0178,

        /// <summary>
        /// Same value as TAMPER_SF_4010_SMART below, just as TAMPER_SF_ZONES_2018ESmart equals
        /// TAMPER_SF_2018_E_SMART, so either name of each pair selects the same region.
        /// </summary>
        TAMPER_SF_ZONES_4010Smart = 0x22F4,        // Tampers

        TAMPER_SF_ZONES_2018ESmart = 0x2810,        // Tampers

        ACCOUNTS = 0x0200,

        TIME_TO_REPORT_AC_FAIL = 0x0208,


        /// <summary>
        /// Written between 0x0208 and 0x020F but valued 0x070A, which places it among the 0x07xx
        /// entries such as TIMEZONE at 0x0700.
        /// </summary>
        COMMUNICATION_GENERAL = 0x070A,

        CHIME_FUNCTION = 0x020F,

        MONITORING_PROTOCOL = 0x0217,

        AUTO_ACTIVATION_TIME = 0x0220,

        INATIVITY_TIME = 0x0222,

        DTMF_SIGNAL_AMPLITUDE = 0x0223,

        REPORTAGE_MODE = 0x0228,

        SENSORS_MODE = 0x0229,

        WARNINGS_TO_CANCEL_ZONE = 0x022A,

        SIREN_TIME = 0x022B,

        ENTRY_TIME_2018 = 0x022C,

        EXIT_TIME = 0x022E,

        RINGS_TO_ANSWER_CALL = 0x022F,

        PERIODICALTEST_INTERVAL = 0x0230,

        PERIODICALTEST_TIME = 0x0231,

        SMART_ZONE_TIME = 0x0233,

        PGM_OUTPUT_CONFIG1 = 0x0234,

        DIALING_ATTEMPTS_NUMBER = 0x0248,

        PHONE_NUMBERS = 0x0249,

        /// <summary>
        /// Nine one-byte steps from 0x02A3 to 0x02AB, with BITS_02AC taking the next byte at
        /// 0x02AC.
        /// </summary>
        BITS_CONFIG_BYTE_1 = 0x02A3,

        BITS_CONFIG_BYTE_2 = 0x02A4,

        BITS_CONFIG_BYTE_3 = 0x02A5,

        BITS_CONFIG_BYTE_4 = 0x02A6,

        BITS_CONFIG_BYTE_5 = 0x02A7,

        BITS_CONFIG_BYTE_6 = 0x02A8,

        BITS_CONFIG_BYTE_7 = 0x02A9,

        BITS_CONFIG_BYTE_8 = 0x02AA,

        BITS_CONFIG_BYTE_9 = 0x02AB,

        BITS_02AC = 0x02AC,

        /// <summary>
        /// OPENING_EVENTS at 0x02AD and CLOSING_EVENTS at 0x02B5 are 8 apart, and DEVICES_BUS_AB
        /// begins 8 after that at 0x02BD.
        /// </summary>
        OPENING_EVENTS = 0x02AD,

        CLOSING_EVENTS = 0x02B5,

        // BUS A/B device enable flags, 3 bytes up to SIREN_CURRENT (this project's choice).
        DEVICES_BUS_AB = 0x02BD,

        /// <summary>
        /// The four remote control entries step by 0x96 (150): 0x6F60, 0x6FF6, 0x708C, 0x7122.
        /// </summary>
        REMOTE_CONTROL_1 = 0x6F60,

        REMOTE_CONTROL_2 = 0x6FF6,

        REMOTE_CONTROL_3 = 0x708C,

        REMOTE_CONTROL_4 = 0x7122,

        SIREN_CURRENT = 0x02C0,

        PROGRAMMED_ATV_DTV = 0x02C1,

        IP_MONITORING = 0x0400,

        COMMUNICATION_PRIORITY = 0x0484,

        SERVERS_HABILITATION = 0x048C,    //O Byte LSB bit 0 habilita o server 1, bit seguinte habilita o server 2, etc Os últimos 2 bits são desconsiderados, pois são para habilitar redes alternativas pra próxima especificação. Já existe o campo para indicar a rede, vai servir para converter (talvez) pra mesma interface usada na programação via gsm.

        ETHERNET_CONFIG = 0x0493,

        /************* PACKETDATA **************/
        INFO_SIMCARD1 = 0x04C6,

        INFO_SIMCARD2 = 0x0526,

        GPRS_LINK_MONITORS_GPRS = 0x04B1,

        GPRSLINK_INTERVAL = 0x0573,

        KEY_SWITCH_ZONE = 0x0578,

        GPRS_DNS_SERVERS = 0x05C4,

        GPRS_RECONN_TIME = 0x05CC,

        GPRS_FLAGS = 0x05D4,

        GPRS_EVENTS_ENABLED = 0x05D5,

        GPRS_SMS_NUMBERS = 0x05E0,

        /************* ZONES *******************/ /* 128 bytes ~*/
        MESSAGES_ZONES_1 = 0x0800,

        MESSAGES_ZONES_2 = 0x0880,

        MESSAGES_ZONES_3 = 0x0900,

        MESSAGES_ZONES_4 = 0x0980,

        MESSAGES_ZONES_5 = 0x0A00,

        MESSAGES_ZONES_6 = 0x0A80,

        MESSAGES_ZONES_7 = 0x0B00,

        MESSAGES_ZONES_8 = 0x0B80,

        /// <summary>
        /// Exactly 0x5000 above MESSAGES_ZONES_1. The user, bus device, general and WiFi panic
        /// messages for this model keep the same shift, for example 0x0C00 becomes 0x5C00.
        /// </summary>
        MESSAGES_ZONES_1_AMT2018_E_SMART = 0x5800,

        MESSAGES_ZONES_2_AMT2018_E_SMART = 0x5880,

        MESSAGES_ZONES_3_AMT2018_E_SMART = 0x5900,

        MESSAGES_ZONES_4_AMT2018_E_SMART = 0x5980,

        MESSAGES_ZONES_5_AMT2018_E_SMART = 0x5A00,

        MESSAGES_ZONES_6_AMT2018_E_SMART = 0x5A80,

        MESSAGES_ZONES_7_AMT2018_E_SMART = 0x5B00,

        MESSAGES_ZONES_8_AMT2018_E_SMART = 0x5B80,

        /************* USERS *******************/ /* 512 bytes */
        MESSAGES_USERS = 0x0C00,
        MESSAGES_USERS_AMT2018_E_SMART = 0x5C00,

        /*********** BUS DEVICE ***************/ /* 128 bytes */
        MESSAGES_BUS_DEVICES = 0x1010,

        MESSAGES_BUS_DEVICES_AMT2018_E_SMART = 0x6010,

        /*********** GENERAL ***************/ /* 128 bytes */
        MESSAGES_GENERAL = 0x1110,

        MESSAGES_GENERAL_AMT2018_E_SMART = 0x6110,

        MESSAGES_GENERAL_4010 = 0x1130,

        /*********** WiFi PANNIC *************/
        MESSAGES_WIFI_PANNIC = 0x1210,

        MESSAGES_WIFI_PANNIC_AMT2018_E_SMART = 0x6210,

        MESSAGES_WIFI_FIRE = 0x1310,

        MESSAGES_WIFI_FIRE2 = 0x1390,

        MESSAGES_WIFI_FIRE_4010 = 0x14EE,

        /// <summary>
        /// Unlike the other AMT2018_E_SMART message entries, this is not MESSAGES_WIFI_FIRE plus
        /// 0x5000 (0x1310 + 0x5000 = 0x6310), so it cannot be derived by that shift.
        /// </summary>
        MESSAGES_WIFI_FIRE_AMT2018_E_SMART = 0x6650,

        /*********** WiFi Devices *************/
        WIRELESS_DEVICES_1 = 0x1500,

        /// <summary>
        /// Wireless device blocks step by 0xBC (188): 0x1500, 0x15BC, 0x1678. The seven
        /// AMT2018_E_SMART blocks use the same step upward from 0x5000 to 0x5468.
        /// </summary>
        WIRELESS_DEVICES_2 = 0x15BC,

        WIRELESS_DEVICES_3 = 0x1678,

        WIRELESS_DEVICES_1_AMT2018_E_SMART = 0x5000,

        WIRELESS_DEVICES_2_AMT2018_E_SMART = 0x50BC,

        WIRELESS_DEVICES_3_AMT2018_E_SMART = 0x5178,

        WIRELESS_DEVICES_4_AMT2018_E_SMART = 0x5234,

        WIRELESS_DEVICES_5_AMT2018_E_SMART = 0x52F0,

        WIRELESS_DEVICES_6_AMT2018_E_SMART = 0x53AC,

        WIRELESS_DEVICES_7_AMT2018_E_SMART = 0x5468,

        EVENT_CODES = 0x1700,

        EVENTS_BUFFER_1 = 0x1800,

        /// <summary>
        /// Event buffers step by 0xBD (189), so the eleventh starts at 0x1800 + 10 × 0xBD = 0x1F62.
        /// The AMT2018_E_SMART buffers repeat this from 0x4000 to 0x4762.
        /// </summary>
        EVENTS_BUFFER_2 = 0x18BD,

        EVENTS_BUFFER_3 = 0x197A,

        EVENTS_BUFFER_4 = 0x1A37,

        EVENTS_BUFFER_5 = 0x1AF4,

        EVENTS_BUFFER_6 = 0x1BB1,

        EVENTS_BUFFER_7 = 0x1C6E,

        EVENTS_BUFFER_8 = 0x1D2B,

        EVENTS_BUFFER_9 = 0x1DE8,

        EVENTS_BUFFER_10 = 0x1EA5,

        EVENTS_BUFFER_11 = 0x1F62,

        /// <summary>
        /// Lies at 0x03FD, outside the 0x1800 to 0x1F62 buffer range. The AMT2018_E_SMART
        /// counterpart is EVENTS_BUFFER_WRITE_POINTER_2018 at 0x6F1E.
        /// </summary>
        EVENTS_BUFFER_WRITE_POINTER = 0x03FD,

        EVENTS_BUFFER_1_AMT2018_E_SMART = 0x4000,

        EVENTS_BUFFER_2_AMT2018_E_SMART = 0x40BD,

        EVENTS_BUFFER_3_AMT2018_E_SMART = 0x417A,

        EVENTS_BUFFER_4_AMT2018_E_SMART = 0x4237,

        EVENTS_BUFFER_5_AMT2018_E_SMART = 0x42F4,

        EVENTS_BUFFER_6_AMT2018_E_SMART = 0x43B1,

        EVENTS_BUFFER_7_AMT2018_E_SMART = 0x446E,

        EVENTS_BUFFER_8_AMT2018_E_SMART = 0x452B,

        EVENTS_BUFFER_9_AMT2018_E_SMART = 0x45E8,

        EVENTS_BUFFER_10_AMT2018_E_SMART = 0x46A5,

        EVENTS_BUFFER_11_AMT2018_E_SMART = 0x4762,

        EVENTS_BUFFER_WRITE_POINTER_2018 = 0x6F1E,

        /********* TEMPORARY PASSWORDS **********/

        TEMPORARY_PASSWORDS = 0x2000,

        /// <summary>
        /// TEMPORARY_PASSWORDS, EXPIRE_TIME and ENTRY_TIME are each 0xB4 (180) apart. This
        /// ENTRY_TIME is a different value from ENTRY_TIME_2018 at 0x022C.
        /// </summary>
        EXPIRE_TIME = 0x20B4,

        ENTRY_TIME = 0x2168,

        /********* MVP ***********/

        PGMS_PASSWORDS = 0x216C,

        PGM_OUTPUT_CONFIG2 = 0x21A5,

        PERSONAL_MESSAGE_1 = 0x21C5,

        PERSONAL_MESSAGE_2 = 0x21D5,

        SMART_SUPERVISION_TIME = 0x21E7,

        PGM_EXPANDER_EVENTS = 0x21EA,

        /// <summary>
        /// The eight PGM blocks step by 8 from 0x21FB to 0x2233, and ZONE_LEAGUE_ENTRY at 0x21FA is
        /// the byte just before the first.
        /// </summary>
        PGM_BLOCK_1 = 0x21FB,

        PGM_BLOCK_2 = 0x2203,

        PGM_BLOCK_3 = 0x220B,

        PGM_BLOCK_4 = 0x2213,

        PGM_BLOCK_5 = 0x221B,

        PGM_BLOCK_6 = 0x2223,

        PGM_BLOCK_7 = 0x222B,

        PGM_BLOCK_8 = 0x2233,

        ZONE_LEAGUE_ENTRY = 0x21FA,

        PMG_PARTITION = 0x22F0,  /* 8 bytes */

        USERS_PGM = 0x2248,

        ZONE_ELCTRICAL_FENCE = 0x22E0,

        ZONE_DOORBELL = 0x22E8,

        MAC_ADDRESS = 0x06F0,

        TIMEZONE = 0x0700,

        /// <summary>
        /// Shares 0x0720 with IP_CAMERA_PORT, so after conversion the two names are the same value
        /// and cannot be distinguished.
        /// </summary>
        TIMEZONE_2118_2018E3G_2016E3G = 0x0720,

        TAMPER_SF_4010_SMART = 0x22F4,        // Tampers

        TAMPER_SF_2018_E_SMART = 0x2810,        // Tampers

        COATION_DIGIT = 0x281B,

        KEYPAD_PARTITION = 0x281C,

        OPENED_DOOR_ZONE_E_SMART = 0x2820,

        OPENED_DOOR_TIME = 0x2828,

        PANEL_LANGUAGE = 0x26F5,

        SCHEDULED_PGM_ACTIVATE = 0x22F5,

        /// <summary>
        /// Sits 0x200 (512) above SCHEDULED_PGM_ACTIVATE.
        /// </summary>
        SCHEDULED_PGM_DEACTIVATE = 0x24F5,

        /********* IP CAMERA ***********/
        IP_CAMERA_IP_ADDRESS = 0x0710,

        IP_CAMERA_PORT = 0x0720,

        IP_CAMERA_OPERATION_MODE = 0x0868,

        IP_CAMERA_USERNAMES = 0x0728,

        IP_CAMERA_PASSWORDS = 0x07C8,

        IP_CAMERA_KEEP_ALIVE_INTERVAL = 0x086C,

        IP_CAMERA_ENABLED_CHANNELS = 0x086D,

        IP_CAMERA_ZONE = 0x088D,
    }
}
