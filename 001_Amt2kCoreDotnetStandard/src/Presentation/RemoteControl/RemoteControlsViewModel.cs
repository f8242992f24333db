/*
 * Loads the panel's remote controls through the use case, with no input, and shows one description
 * cell per control. Tapping a cell opens ControlButtonsViewModel with the control's name and its
 * zero-based position as Index. It also passes the whole list as JSON, so later screens can edit
 * one control and still save them all.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.RemoteControl;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.RemoteControl
{
    /// <summary>
    /// The panel's remote controls, one cell each; a cell opens the control's buttons with the whole
    /// list and the control's position as Index.
    /// </summary>
    public class RemoteControlsViewModel : BaseViewModel
    {
        private IJsonSerializer _jsonConverter = new JsonSerializerImpl();
        private UseCase _remoteControlUseCase = new RemoteControlUseCase(new RemoteControlRepositoryImpl());

        public RemoteControlsViewModel()
        {
            Title = WordsAndPhrases.Controle;
        }

        public override async Task Initialize()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // The use case result is cast to ControlsWrapper, and only its Controls list is kept.
            var controls = ((ControlsWrapper)await _remoteControlUseCase.Execute(null)).Controls;
            CellsVMs = new ObservableCollection<CellViewModel>(controls.Select((control, index) => new CellViewModel
            {
                CellDisplayText = control.Name,
                CellIsDescription = true,
                ItemCommand = new MvxCommand(() => NavigationService.Navigate<ControlButtonsViewModel, DetailParameters>(new DetailParameters
                {
                    Name = control.Name,
                    Index = index,
                    SerializedObject = _jsonConverter.SerializeObject(controls),
                })),
            }));
            CrossDialogsService.HideLoading();
        }
    }
}
