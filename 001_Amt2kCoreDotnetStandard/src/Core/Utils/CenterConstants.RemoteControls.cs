/*
 * Builds the remote-control function choices as radio-button items: activation at key 0 and
 * deactivation at key 1. Each item's Id matches its key and starts as "false". The property is
 * expression-bodied, so every read returns a new dictionary with new items, and one screen's
 * selection never carries into the next read.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core.Utils
{
    public static partial class CenterConstants
    {
        public static class RemoteControls
        {
            /// <summary>Remote-control functions a fence panel enrols (kind -1); the Id is the slot sent.</summary>
            public static Dictionary<int, Item> SELRENO_REMOTE_CONTROLS_FUNCTION => new Dictionary<int, Item>
            {
                { 0, new Item(ItemKeys.ADD_CONTROL, "false", ItemType.RadioButton) { Id = "0", Name = ItemKeys.REMOTE_CONTROL_ACTIVATION.GiveMeTheName() } },
                { 1, new Item(ItemKeys.ADD_CONTROL, "false", ItemType.RadioButton) { Id = "1", Name = ItemKeys.REMOTE_CONTROL_DEACTIVATION.GiveMeTheName() } },
            };
        }
    }
}
