/*
 * Gives the online screens a model list and three colour lookups. Each colour lookup builds a
 * fresh converter and calls Convert with the value, target type Color, no parameter and the
 * invariant culture. A screen therefore gets the same colour a bound view would show. The colour
 * comes back as object, so callers cast it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Core.Utils
{
    /// <summary>
    /// Model lists and status colours shared by the online screens; the colours are those of the
    /// converters in this namespace.
    /// </summary>
    public static partial class CenterConstants
    {
        public static List<string> EquipmentsThatDontHaveClearTriggerings()
        {
            // A new list is built on every call, so one caller's edits never reach another.
            return new List<string> { "ANM 24 NET", "ANM 24 NET - G2", "SELRENO 6012 NET", "SELRENO 6012 IND", "Comunicador WiFi 4G" };
        }

        public static object GetBateryStatusColor(BatteryStatusEnum batteryStatusEnum)
        {
            return new BoolToBrushConverter().Convert(batteryStatusEnum, typeof(Color), null, CultureInfo.InvariantCulture);
        }

        public static object GetZonesStatusColor(ZoneEntity zone)
        {
            return new ZoneStatusConverter().Convert(zone, typeof(Color), null, CultureInfo.InvariantCulture);
        }

        public static object GetHighPriorityZonesStatusColor(ZoneEntity zone)
        {
            return new HighPriorityZoneStatusConverter().Convert(zone, typeof(Color), null, CultureInfo.InvariantCulture);
        }
    }
}
