/*
 * Lets the user pick one control button and registers a wireless device at a memory position
 * derived from the index passed in by the previous screen. Prepare must run first, because it
 * stores that index, creates the add use case, and loads one radio cell per entry in
 * RadioOption.ControlButtonsToRegister. The register button runs ExecuteSaveChangesCommand, which
 * wraps UpdateData in a loading dialog. UpdateData takes the first selected button, keeps calling
 * the use case for up to 10 seconds while the panel answers "in progress", then shows a message
 * that depends on the final answer.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices;
using Amt2k.Core.DotnetStandard.Application.UseCases.WirelessDevices;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Application.UseCases.Pgms.PgmEvent;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmEvent;

namespace Amt2k.Core.DotnetStandard.Presentation.WirelessDevices.WirelessDevicesAdd
{
    public class WirelessDevicesAddControlViewModel : BaseViewModel
    {
        #region "Properties"

        /// <summary>
        /// Holds DetailParameters.Index. UpdateData adds 100 to it to get the memory index it
        /// sends, so Index 3 is sent as 103.
        /// </summary>
        private int deviceIndex;
       
        ///
        /// \brief Estilo do botão salvar de navegação.
        ///
        /// \return
        ///
        private static string _salvarLabel ;
        private static string _descartarAlteracoes ;

        /// \brief Serviço da central conectada.
        private ICentralService _centralService;

        /// \brief Usecase de Add device sem fio.
        private UseCase _wirelessDevicesAddUseCase;
        
        /// \brief Comando para salvar configurações.
        private ICommand _bottomBarSaveChangesCommand;

        /// \brief Ação do botão salvar.
        public ICommand RegisterWirelessDeviceCommand
        {
            get
            {
                // Every read of the property builds a new MvxCommand and overwrites the field, so
                // the field only holds the most recently returned command.
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand; 
            }
        }
        
        #endregion
		#region "Construtor"

		///
		/// \brief Construtor padrão.
		///
		/// \param
		/// \return
		///
		public WirelessDevicesAddControlViewModel() : base()
		{
		    // Turns the register bottom bar on, and that bar is what triggers
		    // RegisterWirelessDeviceCommand.
		    ShowBottomBarRegister = true;
		}
		#endregion
		#region "Prepares"
		/// <summary>
		/// Resolves the central service and builds a new repository and use case on each call. This
		/// means ExecuteSaveChangesCommand depends on Prepare having run first. The method is async
		/// void, so CellsVMs is filled in after it returns.
		/// </summary>
		public override async void Prepare(DetailParameters detailParameters)
		{
		    Title = detailParameters.Name;
		    _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
		    deviceIndex = detailParameters.Index;
		    
		    IWirelessDevicesRepository wirelessDevicesRepository = new WirelessDevicesRepositoryImpl();
		    
		    _wirelessDevicesAddUseCase = new AddWirelessDevicesUseCase(wirelessDevicesRepository);
            CellsVMs = await LoadCellVMs();
		}
		#endregion
		#region "Loads"
		private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            var cells = new List<CellViewModel>();
            // Builds one radio cell per button option. The option's Id becomes the Item Id, which
            // UpdateData later parses as the device id.
            foreach (var radioOption in RadioOption.ControlButtonsToRegister)
            {
                var item = new Item()
                {
                    Id = radioOption.Id,
                    TargetType = ItemType.RadioButton,
                    Key = ItemKeys.BUTTON,
                    Value = "false",
                };

                cells.Add(new CellViewModel(item)
                {
                    CellDisplayText = radioOption.Name,
                    ItemCommand = new MvxCommand<CellViewModel>(
                        (cell) =>
                        {
                            // CheckRadioButton runs over the whole list first, then the tapped
                            // cell's value is flipped between "true" and "false". The returned
                            // list replaces the local one that later taps capture.
                            cells = CheckRadioButton(cells);
                            cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                        }
                        ),
                });
            }
            
            return new ObservableCollection<CellViewModel>(cells);
		}
		#endregion

		#region "Resets"

		/// <summary>
		/// Only delegates to the base reset. Unlike the generic add screen, it does not rebuild the
		/// cells.
		/// </summary>
		public override async Task ExecuteResetChangesCommand()
		{
			await base.ExecuteResetChangesCommand();
		}
		#endregion
		#region "ExecuteSaveChangesCommand"

		/// <summary>
		/// The loading dialog is shown here and hidden again after UpdateData, even on paths where
		/// UpdateData has already hidden it.
		/// </summary>
		public async Task ExecuteSaveChangesCommand()
		{
			CrossDialogsService.ShowLoading(WordsAndPhrases.AddWirelessDevice);

			await UpdateData();

			CrossDialogsService.HideLoading();
        }

		#endregion
		#region "UpdateData"

		private async Task UpdateData()
		{
			try
			{
				// Each cell's CurrentItemModel carries the radio state in Value as the string
				// "true" or "false".
				var cells = CellsVMs
				            .Select(
					            e => e.CurrentItemModel
				            ).ToList();

				// Find returns the first selected item, or null when nothing is selected.
				var item = cells.Find(x => x.Value == "true");
				 
				if (item == null)
				{
                    CrossDialogsService.ShowError(WordsAndPhrases.NenhumIndiceSelecionado, 3000);
                    // Waits as long as the error is shown, so the caller's HideLoading runs only
                    // after the message has gone.
                    await Task.Delay(3000);
                    return;
				}
				// int.Parse throws if the Id is not numeric, and the catch below reports that as a
				// read failure.
				var deviceId = int.Parse(item.Id);
				var memoryIndex = deviceIndex + 100;
                var answer = CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS;
                // Despite its name, this is the deadline 10 seconds from now, and polling stops
                // once it passes.
                var initialDate = DateTime.Now.AddSeconds(10);
			    // Each pass sends a fresh DTO with DeviceType 0 and the same id and memory index.
			    // The loop repeats only while the panel answers "in progress" and the deadline has
			    // not passed.
			    for (var count = 0; answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS && DateTime.Now < initialDate; count++)
			    {
			        var dataToSend = new AddWirelessDevicesDto
			        {
			            WirelessDevicesWrapper = new WirelessDevicesWrapper(),
			            DeviceId = deviceId,
			            DeviceIndex = memoryIndex,
			            DeviceType = 0
			        };
			        var obj = await _wirelessDevicesAddUseCase.Execute(dataToSend);

			        answer = (CommandTypes) obj;
			        // If the very first answer is anything other than "in progress", the "already
			        // triggered" error is shown, the method waits 5 seconds, and the loop ends.
			        // The answer checks below still run with that same answer.
			        if (count == 0 && !answer.Equals(CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS))
			        {
			            CrossDialogsService.ShowError(WordsAndPhrases.DispositivoJaAcionado, 3000);
			            await Task.Delay(5000);
			            break;
			        }
			    }
			    
                // The loading dialog is hidden before any result message so the message is not
                // covered.
                CrossDialogsService.HideLoading(); 
				if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE)
				{
					CrossDialogsService.ShowSuccess(WordsAndPhrases.DispositivoCadastradoSucesso, 1500);
                }
				else if(answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_INVALID_RF)
				{
					CrossDialogsService.ShowError(WordsAndPhrases.DispositivoRfInvalido, 1500);
				}
				else if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_EXISTS_DEVICE_ID)
				{
					CrossDialogsService.ShowError(WordsAndPhrases.DispositivoJaGravado, 1500);
				}
				else if (answer == CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS)
				{
					// "In progress" after the loop means the 10-second deadline passed without a
					// final answer. Any answer not listed here shows no message.
					CrossDialogsService.ShowError(WordsAndPhrases.NaoFoiPossivelLerDispositivo, 1500);
				}
				
			}
			catch (Exception)
			{
				// Any exception, whether from parsing, the use case or the cast to CommandTypes,
				// ends in the same read-failure message.
				CrossDialogsService.HideLoading();
				CrossDialogsService.ShowError(WordsAndPhrases.NaoFoiPossivelLerDispositivo, 1500);
				
			}
			
		}
		#endregion
    }
}
