/*
 * Offers a fixed list of reset commands as toggles, and sends the chosen command to the panel as a
 * single byte through OnlineResetUseCase. Prepare shows a loading dialog while LoadData builds
 * five items, each Id holding a hexadecimal code as text. Tapping a cell flips its toggle and
 * calls Reset. Reset parses the code, sends it and, on success, shows an alert about disconnecting
 * to apply the settings. It then rebuilds the list, which turns every toggle off again.
 */
using Amt2k.Core.DotnetStandard.Services.Dialog;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.ViewModels;
using System.Collections.ObjectModel;
using MvvmCross.Commands;
using System;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Resets;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Resets;
using Amt2k.Core.DotnetStandard.Infra.Repositories;
using Amt2k.Core.DotnetStandard.Application.UseCases.Settings;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.Resets
{
    public class OnlineResetViewModel : BaseViewModel
    {
        private UseCase _onlineResetUseCase;
        private UseCase _disconnectUseCase;
        public OnlineResetViewModel()
        {
            Title = "Resets";
            var comm = new SocketCommunicationService(true);
            IOnlineResetRepository onlineResetRepository = new OnlineResetRepositoryImpl();
            _onlineResetUseCase = new OnlineResetUseCase(onlineResetRepository);
            _disconnectUseCase = new DisconnectUseCase(new DisconnectRepository());
        }

        //0x02 - Reset usuários
        //0x03 - Reset nomes de zonas
        //0x04 - Reset nomes dispositivos BUS
        //0x07 - Reset dispositivos sem fio cadastrados
        //0x0A - Reset configurações da central
        public override async void Prepare()
        {
            // The 200 ms delay runs before the loading dialog appears. This method is async void
            // with no catch.
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            CellsVMs = await LoadCellVMs();
            CrossDialogsService.HideLoading();
        }

        async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();
            var data = await LoadData();

            foreach (var item in data)
            {
                var cell = new CellViewModel(item)
                {
                    CellDisplayText = item.Name,

                    ItemCommand = new MvxCommand<CellViewModel>(async (cell) =>
                    {
                        // The toggle is flipped before the command is sent: "False" becomes "True"
                        // and any other parsable value becomes "False".
                        cell.ItemValue = Convert.ToBoolean(cell.ItemValue) ? false.ToString() : true.ToString();
                        await Reset(cell);
                    })
                };
                cells.Add(cell);
            }

            var observable = new ObservableCollection<CellViewModel>(cells);
            return observable;
        }


        /// <summary>
        /// Contains no await, so the list is returned synchronously inside a completed task. Each
        /// item starts with Value "false".
        /// </summary>
        async Task<List<Item>> LoadData()
        {
            var list = new List<Item>();

            list.Add(new Item { Id = "0x02", Key = ItemKeys.USERNAMES_RESET, TargetType = ItemType.Toggle, Value = "false" });
            list.Add(new Item { Id = "0x03", Key = ItemKeys.ZONENAMES_RESET, TargetType = ItemType.Toggle, Value = "false" });
            list.Add(new Item { Id = "0x04", Key = ItemKeys.BUS_DEVICES_NAME_REST, TargetType = ItemType.Toggle, Value = "false" });
            list.Add(new Item { Id = "0x07", Key = ItemKeys.REGISTERED_WIRELESS_DEVICES_RESET, TargetType = ItemType.Toggle, Value = "false" });
            list.Add(new Item { Id = "0x0A", Key = ItemKeys.PANEL_CONFIGS_RESET, TargetType = ItemType.Toggle, Value = "false" });

            return list;
        }

        async Task Reset(CellViewModel cell, bool stay = false)
        {
            try
            {
                CrossDialogsService.ShowLoading(Translations.TRANSLATIONS[Translations.RESETING]);
                // Convert.ToInt32 with base 16 accepts the 0x prefix, so "0x0A" becomes 10 and the
                // payload is the single byte 10.
                var currentChangingSettings = new byte[] { (byte)Convert.ToInt32(cell.ItemId, 16) };

                // Casting to bool throws if the use case returns null or another type, and the
                // catch below handles it.
                var resp = (bool)await _onlineResetUseCase.Execute(currentChangingSettings);

                CrossDialogsService.HideLoading();
                if (resp)
                {
                    CrossDialogsService.ShowAlert(new AcrAlertConfig
                    {
                        Title = WordsAndPhrases.Success,
                        Message = Translations.TRANSLATIONS[Translations.DISCONNECT_FROM_THE_PANEL_TO_APPY_SETTINGS],
                    });

                   // Rebuilding from LoadData resets every Value to "false", so the tapped toggle
                   // turns off again after a successful reset.
                   CellsVMs = await LoadCellVMs();
                } else
                {
                    // On a false response the cells are not reloaded, so the tapped toggle stays
                    // flipped.
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                }
            }
            catch (Exception e)
            {
                // Exceptions from parsing, the use case or the cast all close the loading dialog
                // and show the generic error for 3000 ms.
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
    }
}
