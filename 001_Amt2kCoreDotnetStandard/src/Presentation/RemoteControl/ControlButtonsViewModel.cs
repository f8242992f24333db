/*
 * Shows the items of one control as cells, and reloads the controls from the remote-control use
 * case when the view comes back. The control is picked by index from a JSON list of controls
 * passed in at navigation. Prepare deserializes that list and builds the cells once, and later
 * appearances rebuild them through LoadData. Each description cell opens
 * RemoteControlInformationViewModel with the whole list serialized again, plus the control and
 * item positions.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.RemoteControl;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.RemoteControl;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Amt2k.Core.DotnetStandard.Presentation.RemoteControl
{
    public class ControlButtonsViewModel : BaseViewModel
    {
        public bool FirstTime { get { return _firstTime; } set { _firstTime = value; } }

        /// <summary>
        /// Position of the shown control in _controls; LoadCells throws if it falls outside the
        /// list.
        /// </summary>
        int index;
        private IJsonSerializer _jsonConverter;
        private bool _firstTime = true;
        private UseCase _remoteControlUseCase;
        private List<Controls> _controls;
        private static string _salvarLabel;
        private static string _descartarAlteracoes;

        public ControlButtonsViewModel()
        {
            _jsonConverter = new JsonSerializerImpl();
            IRemoteControlRepository remoteControlRepository = new RemoteControlRepositoryImpl();
            _remoteControlUseCase = new RemoteControlUseCase(remoteControlRepository);
        }

        /// <summary>
        /// FirstTime turns false only after the first LoadCells finishes, so a ViewAppearing that
        /// comes before that does not reload.
        /// </summary>
        public override async void Prepare(DetailParameters parameters)
        {
            Title = parameters.Name;
            index = parameters.Index;
            _controls = _jsonConverter.DeserializeObject<List<Controls>>(parameters.SerializedObject);

            CellsVMs = await LoadCells();

            FirstTime = false;
        }

        /// <summary>
        /// Back from a button, the controls are read again, so the next button saves on what was saved.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            if (!FirstTime)
                await LoadData();
        }

        public async Task<ObservableCollection<CellViewModel>> LoadCells()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            // A control with no items yields an empty collection.
            var items_Ctrl = _controls[index].Items;

            for (int i = 0; i < items_Ctrl.Count; i++)
            {
                // The for variable is shared across iterations, so this copy gives each lambda its
                // own item position. Tapping the third row sends IndexAux 2, not the final count.
                var current = i;

                Amt2k.Core.Models.DotnetStandard.Item item = new Amt2k.Core.Models.DotnetStandard.Item
                    {
                        Id = items_Ctrl[i].Id,
                        Name = items_Ctrl[i].Name,
                        Key = items_Ctrl[i].Key,
                        Value = items_Ctrl[i].Value,
                        IsEnabled = items_Ctrl[i].IsEnabled,
                        TargetType = items_Ctrl[i].TargetType
                    };
                    

                // Only the modulation item becomes a value cell, showing its Value, with a command
                // that does nothing. Every other key becomes a tappable description cell.
                if(item.Key.Equals(ItemKeys.GENERAL_MODULATION_OOK_FSK))
                {
                    cells.Add(new CellViewModel(item)
                    {
                        CellDisplayText = item.Name,
                        ItemValue = item.Value,
                        CellIsDescription = false,
                        ItemCommand = new MvxCommand(() =>
                        {

                        })
                    }); ;
                }
                else
                {
                    cells.Add(new CellViewModel()
                    {
                        CellDisplayText = item.Name,
                        CellIsDescription = true,
                        ItemCommand = new MvxCommand(() =>
                        {
                            // _controls is serialized when the cell is tapped, not when it is
                            // built, so after a LoadData the next page receives the reloaded list.
                            NavigationService.Navigate<RemoteControlInformationViewModel, DetailParameters>(new DetailParameters { Name = item.Name, Index = index, IndexAux = current, SerializedObject = _jsonConverter.SerializeObject(_controls), NameAux = _controls[index].Name });


                        })
                    }); ;
                }

            }
            return new ObservableCollection<CellViewModel>(cells);
        }

        public async Task LoadData()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            try
            {
                // The use case gets no input and its result is cast to ControlsWrapper. If the
                // cast or the call throws, the catch below absorbs it, and the old controls and
                // cells stay in place.
                ControlsWrapper data = (ControlsWrapper)await _remoteControlUseCase.Execute(null);
                _controls = data.Controls;

                CellsVMs = await LoadCells();
            }
            catch (Exception ex)
            {
                
            }
            // Reached after both the success path and the caught-failure path, so the loading
            // dialog is closed either way.
            CrossDialogsService.HideLoading();

        }
    }
}
