using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard.Presentation.Devices.Keypads.SetMessageReceivedFromKeypad
{
    /// <summary>
    /// The message the keypads show, one text cell; saved with the keypads.
    /// </summary>
    public class KeypadMessageViewModel : KeypadsListViewModel
    {
        public KeypadMessageViewModel()
        {
            Title = Translations.TRANSLATIONS[Translations.MESSAGES];
        }

        protected override IEnumerable<CellViewModel> MakeCells()
        {
            return new[] { new CellViewModel(Keypads.Message) { CellDisplayText = Title } };
        }
    }
}
