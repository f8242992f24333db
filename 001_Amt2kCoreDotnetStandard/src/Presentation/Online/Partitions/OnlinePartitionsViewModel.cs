/*
 * Shows each partition of the alarm panel as a toggle and lets the user arm or disarm it. Prepare
 * starts a System.Threading.Timer that fires at once and then every 10000 ms. Each tick reloads
 * status through GetAlarmPanelStatus and rebuilds the cells, unless a status load is already
 * running. Tapping a cell calls UpdateStatus, which waits until no status load is in flight and
 * sends an ActivatePanelDto. On success it reschedules the timer so that a refresh happens at
 * once. KillPartitionsRequest disposes the timer, which is static and so shared across instances.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions;
using Amt2k.Core.DotnetStandard.Services.Dialog;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.ViewModels;
using System.Collections.ObjectModel;
using MvvmCross.Commands;
using System;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading;
using Amt2k.Core.DotnetStandard.Application.UseCases.Settings;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.Partitions
{
    public class OnlinePartitionsViewModel : BaseViewModel
    {
        private readonly ICentralService _centralService;
        private UseCase _activatePanelUseCase;
        private UseCase _getAlarmPanelStatus;
        /// <summary>
        /// Prevents one instance from creating a second timer while one is already polling.
        /// </summary>
        private bool _isRequestingStatus;
        /// <summary>
        /// True while LoadData awaits the panel. The timer skips a tick while it is set, and
        /// UpdateStatus waits on it.
        /// </summary>
        private bool _isRunningRequest;
        /// <summary>
        /// Static: a timer started by any instance replaces this reference, and
        /// KillPartitionsRequest disposes whichever timer was stored last.
        /// </summary>
        private static Timer _statusTimer;
        private static string _desativadoAtivado;

        public OnlinePartitionsViewModel(ICentralService centralService)
        {
            Title = WordsAndPhrases.AtivarDesativar;
            _centralService = centralService;

            var onlineRepository = new OnlineRepository();


            _activatePanelUseCase = new ActivatePanelUseCase(onlineRepository);
            _getAlarmPanelStatus = new GetAlarmPanelStatus(onlineRepository);
        }

        private async void StartPartitionsRequest()
        {
            try
            {

                if (!_isRequestingStatus)
                {
                    _isRequestingStatus = true;
                    // dueTime 0 runs the first load at once, and period 10000 repeats it every 10
                    // s on thread-pool threads. The empty catch lets a failed poll pass silently,
                    // and the next tick tries again.
                    _statusTimer = new Timer(async (e) =>
                    {
                        try
                        {
                            if (_isRunningRequest)
                                return;

                            CellsVMs = await LoadCellVMs();
                        }
                        catch (Exception)
                        {
                        }
                    }, null, 0, 10000);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// If no timer was started, Dispose throws NullReferenceException. The exception is
        /// swallowed, and _isRequestingStatus is left as it was.
        /// </summary>
        public void KillPartitionsRequest()
        {
            try
            {
                _statusTimer.Dispose();
                _statusTimer = null;
                _isRequestingStatus = false;
            }
            catch (Exception e)
            {
            }
        }

        public static void readData()
        {
            _desativadoAtivado = Properties.Words.AMT2K_CORE_ONLINEPARTITION_DESATIVADA_ATIVADA;
        }
        public static string DesativaAtivadaLabel { get { return _desativadoAtivado; } set { _desativadoAtivado = value; } }
        /// <summary>
        /// StartPartitionsRequest only creates the timer and does not wait for the first load, so
        /// the loading dialog is hidden before any data arrives.
        /// </summary>
        public override async void Prepare(DetailParameters parameters)
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            StartPartitionsRequest();
            CrossDialogsService.HideLoading();
        }

        public async Task ReloadData()
        {
            Title = WordsAndPhrases.AtivarDesativar;
            CellsVMs = await LoadCellVMs();
        }

        async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();
            var data = await LoadData();
            // A null status keeps the cells already shown instead of clearing the list.
            if (data == null)
                return CellsVMs;

            foreach (var partition in data.Partitions)
            {
                // Every partition uses the key PARTITION1. Id carries the partition number, and
                // Value is bool.ToString, so it is "True" or "False".
                var item = new Item
                {
                    Id = partition.Id.ToString(),
                    Key = ItemKeys.PARTITION1,
                    Value = partition.IsActivated.ToString(),
                    TargetType = ItemType.Toggle
                };

                var cell = new CellViewModel(item)
                {
                    CellDisplayText = partition.PartitionName,
                    ItemValue = item.Value,

                    ItemCommand = new MvxCommand<CellViewModel>(async (cell) =>
                    {
                        // IsStay comes from the partition captured when this cell was built, so it
                        // reflects the last status load and not the moment of the tap.
                        var stay = partition.IsStay;
                        await UpdateStatus(cell, stay);
                    })
                };
                cells.Add(cell);
            }

            var observable = new ObservableCollection<CellViewModel>(cells);
            return observable;
        }

        private async Task<Status> LoadData()
        {
            // The finally below clears the flag even if Execute throws, so the wait loop in
            // UpdateStatus cannot spin forever after a failed load.
            _isRunningRequest = true;
            try
            {
                return (Status)await _getAlarmPanelStatus.Execute(null);
            }
            finally
            {
                _isRunningRequest = false;
            }
        }

        async Task UpdateStatus(CellViewModel cell, bool stay = false)
        {
            try
            {
                var color = WordsAndPhrases.Desativando;
                // Example: ItemValue "False" gives oldStatus false, so the dialog shows the
                // activating text and IsActivating is true. On success ItemValue becomes "True".
                var oldStatus = Convert.ToBoolean(cell.ItemValue);

                if (!oldStatus)
                {
                    color = WordsAndPhrases.Ativando;
                }

                CrossDialogsService.ShowLoading(color);

                // Polls every 200 ms until any running status load ends, so the activation command
                // is not sent over a status request.
                await Task.Delay(200);
                while (_isRunningRequest)
                {
                    await Task.Delay(200);
                }

                var activatePanelDto = new ActivatePanelDto
                {
                    CurrentItem = cell.CurrentItemModel,
                    Stay = stay,
                    Partition = int.Parse(cell.CurrentItemModel.Id),
                    IsActivating = !oldStatus
                };

                var response = (bool)await _activatePanelUseCase.Execute(activatePanelDto);
                if (response)
                {
                    cell.ItemValue = (!oldStatus).ToString();
                    // Change(0, 10000) fires a refresh at once and restarts the 10 s period, so
                    // the list shows the panel's confirmed state.
                    _statusTimer.Change(0, 10000);
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.ProcessoConcluido, 1500);
                }
                else
                {
                    // On a false response the value returns to its previous state, so the toggle
                    // goes back to where it was.
                    cell.ItemValue = oldStatus.ToString();
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(WordsAndPhrases.Error, 5000);
                }
            }
            catch (Exception e)
            {
                cell.ItemValue = cell.ItemValue;
                CrossDialogsService.HideLoading();
                // Any exception, including a failed parse or cast, hides the loading dialog and
                // shows the exception message for 5000 ms.
                CrossDialogsService.ShowError(e.Message, 5000);
            }
        }
    }
}
