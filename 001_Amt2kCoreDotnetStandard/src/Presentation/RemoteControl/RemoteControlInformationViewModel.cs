/*
 * Edits the function of one button of one remote control. Prepare deserializes the full list of
 * controls and takes the item at Items[IndexAux] of control Index. It then builds one radio cell
 * per entry of RadioOption.ControlButtonFunctions. Saving copies the checked cell's id into that
 * item and sends every control back through the save use case. _button is a reference into
 * _controls, so the edit travels inside the whole list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.RemoteControl;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.RemoteControl
{
    /// <summary>
    /// The function of one button (IndexAux) of one control (Index), chosen from a radio list; saving
    /// writes every control back.
    /// </summary>
    public class RemoteControlInformationViewModel : BaseViewModel
    {
        private IJsonSerializer _jsonConverter = new JsonSerializerImpl();
        private UseCase _saveRemoteControlUseCase = new SaveRemoteControlUseCase(new RemoteControlRepositoryImpl());
        /// <summary>
        /// The whole list is kept because saving writes all controls, not just the edited one.
        /// </summary>
        private List<Controls> _controls;
        private Item _button;

        /// <summary>
        /// Each read of this property builds a new command.
        /// </summary>
        public ICommand SaveChangesCommand => new MvxCommand(async () => await ExecuteSaveChangesCommand());

        public RemoteControlInformationViewModel()
        {
            ShowBottomBar = true;
        }

        public override void Prepare(DetailParameters parameters)
        {
            Title = parameters.NameAux + " - " + parameters.Name;
            _controls = _jsonConverter.DeserializeObject<List<Controls>>(parameters.SerializedObject);
            _button = _controls[parameters.Index].Items[parameters.IndexAux];
            var cells = new List<CellViewModel>();
            foreach (var function in RadioOption.ControlButtonFunctions)
            {
                // A cell starts as "true" only when its function Id equals the button's current
                // Value. If no function matches, no cell starts checked.
                var item = new Item(_button.Key, function.Id == _button.Value ? "true" : "false", ItemType.RadioButton) { Id = function.Id };
                cells.Add(new CellViewModel(item)
                {
                    CellDisplayText = function.Name,
                    ItemCommand = new MvxCommand<CellViewModel>(cell =>
                    {
                        // The tapped cell is set to "true" after CheckRadioButton has run over all
                        // cells, so the tapped cell always ends up checked.
                        CheckRadioButton(cells);
                        cell.ItemValue = "true";
                    }),
                });
            }
            CellsVMs = new ObservableCollection<CellViewModel>(cells);
        }

        public async Task ExecuteSaveChangesCommand()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
            // First throws InvalidOperationException when no cell is "true". That happens when the
            // stored value matched no function and nothing was tapped.
            _button.Value = CellsVMs.First(c => c.ItemValue == "true").ItemId;
            // The use case returns an object that is cast to bool; false shows the save error.
            bool saved = (bool)await _saveRemoteControlUseCase.Execute(new ControlsWrapper { Controls = _controls });
            CrossDialogsService.HideLoading();
            if (saved)
                CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
            else
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
        }
    }
}
