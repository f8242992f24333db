/*
 * Builds the byte payloads for sensor writes: a configuration command with four bytes per sensor,
 * and a 9-byte tamper bitmap that two commands share. Each setting is looked up in the sensor's
 * Items list by key. SensorByte turns a missing item into 0, and TamperBits sets bits only for
 * sensors whose TAMPER_SF item is true.
 */
using System;
using System.Linq;
using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class WriteInformationBuilder
    {
        /// <summary>CMD_WRITE_CONFIGURACAO_SENSOR: 0xFF, then per sensor its zone, sensitivity, LED and operation mode.</summary>
        public static byte[] WriteSensorsConfiguration(SensorsWrapper sensorsWrapper)
        {
            // Sensors go out in list order, four bytes each after the 0xFF lead, so two sensors
            // give 1 + 2 * 4 = 9 bytes.
            return new byte[] { 0xFF }.Concat(sensorsWrapper.Sensors.SelectMany(s => new[]
            {
                (byte)s.Id, SensorByte(s, ItemKeys.SENSOR_SENSITIVITY), SensorByte(s, ItemKeys.SENSOR_LED), SensorByte(s, ItemKeys.SENSOR_OPERATION_MODE)
            })).ToArray();
        }

        /// <summary>CMD_WRITE_ZONES_DIGITAL_TAMPER: 0xFF, then 8 bytes, bit (zone - 1) = the sensor's TAMPER_SF item.</summary>
        public static byte[] WriteTamperData(SensorsWrapper sensorsWrapper)
        {
            return TamperBits(sensorsWrapper);
        }

        /// <summary>CMD_WRITE_ZONES_TAMPER: the same bits for the zones the sensors are in.</summary>
        public static byte[] WriteZoneTamperData(SensorsWrapper sensorsWrapper)
        {
            // Same bytes as WriteTamperData, since both commands take the identical bitmap.
            return TamperBits(sensorsWrapper);
        }

        /// <summary>
        /// The sensor with Id n sets bit (n - 1) % 8 of byte 1 + (n - 1) / 8. For example, Id 10
        /// sets byte 2, bit 1. Eight bitmap bytes hold Ids 1 to 64.
        /// </summary>
        private static byte[] TamperBits(SensorsWrapper sensorsWrapper)
        {
            var data = new byte[9];
            data[0] = 0xFF;
            // Only sensors with a TAMPER_SF item whose value converts to true set a bit; every
            // other bit stays 0.
            foreach (var sensor in sensorsWrapper.Sensors.Where(s => s.Items.Any(i => i.Key == ItemKeys.TAMPER_SF && Convert.ToBoolean(i.Value))))
            {
                data[1 + (sensor.Id - 1) / 8] = InsertBitIntoByte(data[1 + (sensor.Id - 1) / 8], (sensor.Id - 1) % 8, true);
            }
            return data;
        }

        private static byte SensorByte(Sensor sensor, ItemKeys key)
        {
            var item = sensor.Items.FirstOrDefault(i => i.Key == key);
            // A sensor without the key writes 0. Otherwise the item's text is converted to a byte.
            return item == null ? (byte)0 : Convert.ToByte(item.Value);
        }
    }
}
