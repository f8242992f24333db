namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// One-byte codes of the EEPROM-family frames: [LenHi][LenLo][CMD_IP_COMMUNICATION][inner command][params][CS],
    /// Len counting the bytes between it and CS. Answers carry the inner command | 0x80 at [3] and the result at [4].
    /// Values other than 0x16/0x19/0x1B/0x1C/0x1E and the | 0x80 answers are this project's choice.
    /// </summary>
    public enum CommandTypes : byte
    {
        // Results at [4].
        CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS = 0x01,
        CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE = 0x02,
        CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_INVALID_RF = 0x03,
        CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_EXISTS_DEVICE_ID = 0x04,
        CMD_MEMORY_FULL = 0x05,
        CMD_DEVICE_NOT_TRIGGERED = 0x06,
        CMD_LOCAL_HANG_UP_ANSWER = 0x07,
        CMD_REMOTE_LINK_SET = 0x08,
        ERRO_POSICAO_DISP_SF_OCUPADA = 0x09,
        ERRO_NENHUM_DISP_SF_NA_POSICAO = 0x0A,

        // Inner commands; the answer is the command | 0x80.
        CMD_LOCAL_REMOTE_ARM = 0x16,
        // Disarm {partition} and reset {code} of the online screens; this project's choice.
        CMD_LOCAL_REMOTE_DISARM = 0x17,
        CMD_LOCAL_MENU_FUNCTIONS = 0x19,
        CMD_LOCAL_BYPASS = 0x1B,
        CMD_LOCAL_CLEAN_TRIGGERED_ZONES = 0x1C,
        CMD_LOCAL_SET_PGM_4_TO_19 = 0x1E,
        CMD_LOCAL_RESET = 0x1F,
        // Wireless enrol {type, id, slot} and delete {id, slotHi, slotLo} (the code's literals 32 and 33).
        CMD_LOCAL_ADD_WIRELESS_DEVICE = 0x20,
        CMD_LOCAL_DELETE_WIRELESS_DEVICE = 0x21,
        CMD_LOCAL_READ_EEPROM = 0x30,
        CMD_LOCAL_WRITE_EEPROM = 0x31,
        CMD_LOCAL_STATUS = 0x32,
        CMD_LOCAL_STATUS_AMT_2018_E_SMART = 0x33,
        CMD_LOCAL_NETWORK_CARD_INFORMATION_STATUS_2018_E_SMART = 0x34,
        CMD_LOCAL_ZONES_WITH_WIRELESS_SENSOR_2018_E_SMART = 0x35,
        CMD_LOCAL_WIRELESS_SENSORS_STATUS = 0x36,
        // Panel clock set {hour, minute, second, day, month, year - 2000}; this project's choice.
        CMD_LOCAL_SET_DATE_TIME = 0x37,
        CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER = 0xA0,
        CMD_DELETE_WIRELESS_DEVICE_ANSWER = 0xA1,
        CMD_LOCAL_READ_EEPROM_ANSWER = 0xB0,
        CMD_LOCAL_WRITE_EEPROM_ANSWER = 0xB1,
        CMD_LOCAL_SET_DATE_TIME_ANSWER = 0xB7,
        CMD_LOCAL_ZONES_WITH_WIRELESS_SENSOR_ANSWER_2018_E_SMART = 0xB5,
        CMD_LOCAL_WIRELESS_SENSORS_STATUS_ANSWER = 0xB6,

        // Outer frame code of every EEPROM-family request.
        CMD_IP_COMMUNICATION = 0xE9
    }
}
