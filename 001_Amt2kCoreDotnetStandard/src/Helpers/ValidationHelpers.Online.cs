/*
 * Decides, for the connected panel, which online-screen elements to show, from the Client's Model
 * text and its IsAmt8000 and IsFence flags. Private predicates classify models by name prefix,
 * suffix or exact match, and the public getters combine them. A null Model throws in any getter
 * that reaches a name check.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Helpers
{
    /// <summary>
    /// Per-model rules for what the online screens show and allow.
    /// </summary>
    public static partial class ValidationHelpers
    {
        /// <summary>
        /// Prefix match: every model whose name starts with this text counts.
        /// </summary>
        private static bool Is24Net(Client panel) => panel.Model.StartsWith("ANM 24 NET");

        /// <summary>
        /// Exact name match only.
        /// </summary>
        private static bool Is4G(Client panel) => panel.Model.Equals("Comunicador WiFi 4G");

        /// <summary>
        /// The AMT 8000 models, without the ANM 24 NET ones of the same command family.
        /// </summary>
        private static bool Is8000(Client panel) => panel.IsAmt8000 && !Is24Net(panel);

        /// <summary>
        /// Suffix match: "AMT 4010 Smart" and "AMT 1000 Smart" both count.
        /// </summary>
        private static bool IsSmart(Client panel) => panel.Model.EndsWith("Smart");

        /// <summary>
        /// Shown for every model except the 24 NET panels and the 4G communicator.
        /// </summary>
        public static bool GetWillShowAlarmStatus(Client panel) => !Is24Net(panel) && !Is4G(panel);

        public static bool GetWillShowBatteryStatus(Client panel) => !Is24Net(panel);

        public static bool GetWillDisplayWifiSignalLevel(Client panel) => Is8000(panel) || panel.IsFence || Is4G(panel);

        /// <summary>
        /// Uses IsAmt8000 directly, so a 24 NET panel flagged as 8000 gets the button even though
        /// Is8000 excludes it.
        /// </summary>
        public static bool GetDisplayFirmwareUpdateButton(Client panel) => panel.IsAmt8000 || panel.IsFence || Is4G(panel) || panel.Model.Equals("AMT 2018 E/Smart") || panel.Model.Equals("AMT 1000 Smart");

        public static bool GetWillShowProblems(Client panel) => panel.IsFence;

        public static bool GetDisplaySensor(Client panel) => Is8000(panel);

        public static bool GetDisplayFskSensor(Client panel) => Is8000(panel);

        public static bool GetDisplayWithensor(Client panel) => IsSmart(panel);

        public static bool GetDisplayWithIvpSensor(Client panel) => Is8000(panel);

        /// <summary>
        /// AMT 4010 Smart is the one model outside the 8000 family added here by exact name.
        /// </summary>
        public static bool GetDisplayStay(Client panel) => Is8000(panel) || panel.Model.Equals("AMT 4010 Smart");

        public static bool GetDisplayCancelled(Client panel) => !Is24Net(panel) && !Is4G(panel);

        public static bool GetPanelsThatCanBypassZone(Client panel) => !Is24Net(panel) && !Is4G(panel);

        public static bool ShowHelp(Client panel) => Is8000(panel);
    }
}
