/*
 * Carries a panel's general settings as one object that several repository interfaces read and
 * save whole. The settings are grouped into typed sections, item lists and two single items.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// General settings, grouped as the screens show them. Readers create the groups they fill;
    /// only the timezone list exists from the start.
    /// </summary>
    public class GeneralWrapper
    {
        /// <summary>
        /// A settings group that stays null until a reader assigns it; screens must check for null
        /// before using it.
        /// </summary>
        public GeneralConfig GeneralConfig { get; set; }
        public Blockade Blockade { get; set; }
        public DeviceBusAB DeviceBusAB { get; set; }
        public AutoActivation AutoActivation { get; set; }
        public KeyboardFunctions KeyboardFunctions { get; set; }
        public Sensor Sensors { get; set; }
        public Fails Fails { get; set; }
        public Timing Timing { get; set; }
        public Panic Panic { get; set; }
        /// <summary>
        /// The four PGM lists are separate item lists, each filled and saved on its own.
        /// </summary>
        public List<Item> PgmGeneralConfigTrig { get; set; }
        public List<Item> PgmGeneralTrigMode { get; set; }
        public List<Item> PgmGeneralConfigArmMode { get; set; }
        public List<Item> PgmGeneralArmMode { get; set; }
        public List<Item> TimezoneConfiguration { get; set; }
        public List<KeypadPartitionsEntity> KeypadPartitions { get; set; }
        /// <summary>
        /// A single item rather than a list, like RfChannel below.
        /// </summary>
        public Item SensorsConnection { get; set; }
        public Item RfChannel { get; set; }
        public List<Item> EventsOpening { get; set; }
        public List<Item> EventsClosing { get; set; }

        public GeneralWrapper()
        {
            // Timezone items can be added right after construction without a null check.
            TimezoneConfiguration = new List<Item>();
        }
    }
}
