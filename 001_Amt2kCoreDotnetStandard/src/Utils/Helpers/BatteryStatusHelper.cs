/*
 * Converts between battery status enum values and their display text through one table of
 * ItemKeys, where a key's name is the text. Both directions use the same table, so a text made by
 * StatusTextFromEnum maps back to its own value.
 */
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Core.Utils;

namespace Amt2k.Core.DotnetStandard.Utils.Helpers
{
    /// <summary>
    /// Battery status text as kept in Status.BatteryStatus, and back to the enum the icons use.
    /// </summary>
    public static class BatteryStatusHelper
    {
        /// <summary>
        /// Each enum value listed here has its own key; any value left out gets an empty text.
        /// </summary>
        private static readonly Dictionary<BatteryStatusEnum, ItemKeys> TEXTS = new Dictionary<BatteryStatusEnum, ItemKeys>
        {
            { BatteryStatusEnum.NaoIdentificado, ItemKeys.WAIT_BATTERY_STATUS },
            { BatteryStatusEnum.BateriaAtiva, ItemKeys.ACTIVE_BATTERY },
            { BatteryStatusEnum.BateriaAusente, ItemKeys.BATTERY_MISSING },
            { BatteryStatusEnum.BateriaBaixa, ItemKeys.LOW_BATTERY },
            { BatteryStatusEnum.OnBattery, ItemKeys.ON_BATTERY },
            { BatteryStatusEnum.FalhaAc, ItemKeys.FALHA_REDE_AC },
            { BatteryStatusEnum.AcOk, ItemKeys.AC_POWER_OK },
        };

        public static string StatusTextFromEnum(BatteryStatusEnum batteryStatusEnum)
        {
            // An enum value missing from TEXTS yields "" instead of throwing.
            return TEXTS.TryGetValue(batteryStatusEnum, out var key) ? key.GiveMeTheName() : "";
        }

        /// <summary>
        /// A text no status gives is NaoIdentificado.
        /// </summary>
        public static BatteryStatusEnum EnumFromStatusText(string batteryStatus)
        {
            // Each entry's name is computed in turn until one equals the text. When none match,
            // FirstOrDefault returns a default pair, and its Key is the enum's zero value.
            return TEXTS.FirstOrDefault(t => t.Value.GiveMeTheName() == batteryStatus).Key;
        }
    }
}
