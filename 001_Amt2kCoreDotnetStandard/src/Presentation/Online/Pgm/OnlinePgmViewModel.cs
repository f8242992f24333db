/*
 * Shows the panel's PGM outputs as toggles and switches them on or off. Prepare starts a timer
 * that loads PGM status at once and then every 10000 ms. Each load turns every PgmEntity into a
 * toggle cell, and a tick is skipped while a status request is running. Tapping an enabled PGM
 * calls UpdateStatus. UpdateStatus waits for any status request to finish, sends an ActivatePgmDto
 * and, on success, reschedules the timer so that a refresh happens at once. KillPgmRequest
 * disposes the static timer shared across instances.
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
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Partitions;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Pgm;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Pgm;
using Amt2k.Core.DotnetStandard.Application.UseCases.Settings;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.Pgm
{
    public class OnlinePgmViewModel : BaseViewModel
    {
        public static string _ativaDesativaPGMLabel;
        public static string AtivaDesativaPGMLabel { get { return _ativaDesativaPGMLabel; } set { _ativaDesativaPGMLabel = value; } }
        private UseCase _getPgmStatusUseCase;
        private UseCase _activatePgmUseCase;
        /// <summary>
        /// Stops the same instance from creating a second timer.
        /// </summary>
        private bool _isRequestingStatus;
        /// <summary>
        /// Static: shared by every instance, so the last timer created is the one KillPgmRequest
        /// disposes.
        /// </summary>
        private static Timer _statusTimer;
        /// <summary>
        /// Set around the status call in LoadData. The timer tick and UpdateStatus both check it.
        /// </summary>
        private bool _isRunningStatusRequest;

        public OnlinePgmViewModel(ICentralService centralService)
        {
            Title = "PGM";

            IOnlinePgmRepository onlinePgmRepositoryImpl = new OnlinePgmRepositoryImpl();
            _activatePgmUseCase = new ActivatePgmUseCase(onlinePgmRepositoryImpl);
            _getPgmStatusUseCase = new PgmStatusUseCase(onlinePgmRepositoryImpl);

        }
        public static void readData()
        {
            _ativaDesativaPGMLabel = Properties.Words.AMT2K_CORE_ONLINEPARTITION_DESATIVADA_ATIVADA;

        }
        private async void StartPgmRequest()
        {
            try
            {

                if (!_isRequestingStatus)
                {
                    _isRequestingStatus = true;
                    // Fires at once (dueTime 0) and then every 10000 ms on thread-pool threads,
                    // replacing CellsVMs after each load.
                    _statusTimer = new Timer(async (e) =>
                    {
                        if (_isRunningStatusRequest)
                            return;

                        CellsVMs = await LoadCellVMs();
                    }, null, 0, 10000);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// With no timer started, Dispose throws NullReferenceException, which is swallowed without
        /// resetting _isRequestingStatus.
        /// </summary>
        public void KillPgmRequest()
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

        public override async void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // Only creates the timer, so the loading dialog closes before the first load
            // completes.
            StartPgmRequest();
            CrossDialogsService.HideLoading();
        }

        async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();
            var data = await LoadData();
            // A null status, or a null PGM list, keeps the current cells.
            if (data == null)
                return CellsVMs;
            foreach (var pgm in data)
            {
                // IsEnabled is copied to the item so the view can show disabled PGMs. Value is
                // "True" or "False" from bool.ToString.
                var item = new Item
                {
                    Id = pgm.Id.ToString(),
                    IsEnabled = pgm.IsEnabled,
                    TargetType = ItemType.Toggle,
                    Value = pgm.IsActivated.ToString()
                };

                var cell = new CellViewModel(item)
                {
                    CellDisplayText = pgm.PgmName,

                    ItemCommand = new MvxCommand<CellViewModel>(async (cell) =>
                    {
                        // Taps on disabled PGMs do nothing, based on the state captured when the
                        // cell was built.
                        if (pgm.IsEnabled)
                            await UpdateStatus(cell);
                    })
                };
                cells.Add(cell);
            }

            var observable = new ObservableCollection<CellViewModel>(cells);
            return observable;
        }

        async Task<List<PgmEntity>> LoadData()
        {
            _isRunningStatusRequest = true;
            var status = (Status)await _getPgmStatusUseCase.Execute(null);
            _isRunningStatusRequest = false;
            // The null-conditional returns null when the use case yields no status, and
            // LoadCellVMs treats that as "keep the current list".
            return status?.GetPgms();
        }

        async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

        async Task UpdateStatus(CellViewModel cell)
        {
            var color = WordsAndPhrases.Desativando;
            // Example: ItemValue "True" gives isActivating false, so the dialog shows the
            // deactivating text.
            var isActivating = !Convert.ToBoolean(cell.ItemValue);

            if (isActivating)
                color = WordsAndPhrases.Ativando;

            CrossDialogsService.ShowLoading(color);

            await Task.Delay(200);
            // Waits in 200 ms steps until the periodic status request finishes, so the activation
            // is not sent over it.
            while (_isRunningStatusRequest)
            {
                await Task.Delay(200);
            }

            try
            {
                // ItemId is expected to hold the PGM Id string written in LoadCellVMs. A
                // non-number throws FormatException, which is handled below.
                int index = int.Parse(cell.ItemId);

                var activatePgmDto = new ActivatePgmDto
                {
                    CurrentItem = cell.CurrentItemModel,
                    Index = index,
                    IsActivating = isActivating
                };

                var enablePgm = (bool)await _activatePgmUseCase.Execute(activatePgmDto);

                CrossDialogsService.HideLoading();
                // The short pause separates hiding the loading dialog from showing the result
                // dialog.
                await Task.Delay(200);

                if (enablePgm)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.ProcessoConcluido, 1500);
                    // Triggers an immediate status reload, so the toggle reflects the panel's new
                    // state. The cell value itself is not changed here.
                    _statusTimer.Change(0, 10000);
                }
                else
                {
                    // On failure the cell value is left alone, and the next timer tick restores
                    // the panel's actual state.
                    CrossDialogsService.ShowError(ItemKeys.ERRO_HABILITAR_DESABILITAR_PGM.GiveMeTheName(), 3000);
                }

            }
            catch (Exception e)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(e.Message, 3000);
            }
        }
    }
}
