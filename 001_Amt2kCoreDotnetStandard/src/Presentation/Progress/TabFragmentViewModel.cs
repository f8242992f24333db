/*
 * Lists the saved panels kept in stored data. Prepare reads the stored string under the name in
 * parameters.Name and deserializes it into ClientDto objects. It then builds one cell per panel.
 * Tapping a cell serializes that panel alone and opens the login with it. Prepare is async void,
 * so its caller does not wait for it, and CellsVMs is set only once the read and the
 * deserialization finish.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Progress
{
    /// <summary>
    /// The saved panels kept in the stored list whose file name comes in DetailParameters.Name.
    /// Tapping a panel opens the login with it.
    /// </summary>
    public class TabFragmentViewModel : BaseViewModel
    {
        private UseCase _readStoredDataUseCase = new ReadStoredDataUseCase(new StoredDataRepository());
        /// <summary>
        /// This use case turns the whole stored list back into objects, and _jsonSerializer below
        /// turns one chosen panel into JSON for the login screen.
        /// </summary>
        private UseCase _deserializeObjectUseCase = new DeserializeObjectUseCase<List<ClientDto>>(new JsonSerializerImpl());
        private IJsonSerializer _jsonSerializer = new JsonSerializerImpl();

        public override async void Prepare(DetailParameters parameters)
        {
            Title = Translations.TRANSLATIONS[Translations.MANAGE_PANELS];
            var stored = (string)await _readStoredDataUseCase.Execute(parameters.Name);
            // A null or empty stored string gives an empty list and skips deserialization.
            var panels = string.IsNullOrEmpty(stored) ? new List<ClientDto>() : (List<ClientDto>)await _deserializeObjectUseCase.Execute(stored);
            CellsVMs = new ObservableCollection<CellViewModel>(panels.Select(panel => new CellViewModel
            {
                CellDisplayText = panel.Name,
                CellDisplaySubText = panel.ConnectionMode == 0 ? panel.Ip : panel.ConnectionMode == 1 ? panel.Account : panel.Mac,
                ItemCommand = new MvxCommand(() => NavigationService.Navigate<LoginViewModel, DetailParameters>(new DetailParameters { SerializedObject = _jsonSerializer.SerializeObject(panel) }))
            }));
        }
    }
}
