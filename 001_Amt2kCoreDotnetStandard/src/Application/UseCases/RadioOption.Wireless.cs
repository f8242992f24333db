using System.Collections.Generic;
using System.Linq;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>Remote-control lists: the buttons to enrol and the functions a button can have (the byte kept).</summary>
    public partial class RadioOption
    {
        public static List<RadioOption> ControlButtonsToRegister => Enumerable.Range(1, 3).Select(b => new RadioOption(b.ToString(), ItemKeys.BUTTON.GiveMeTheName() + " " + b)).ToList();

        public static List<RadioOption> ControlButtonFunctions => new[] { ItemKeys.ZONE_UNABLED, ItemKeys.REMOTE_CONTROL_ACTIVATION, ItemKeys.REMOTE_CONTROL_DEACTIVATION, ItemKeys.REMOTE_CONTROL_STAY_ACTIVATION, ItemKeys.PANICO }
            .Select((key, i) => new RadioOption(i.ToString(), key.GiveMeTheName())).ToList();
    }
}
