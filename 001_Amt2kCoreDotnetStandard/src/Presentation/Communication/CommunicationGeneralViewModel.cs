/*
 * Edits a panel's general communication settings as a list of cells. Prepare reads a
 * CommunicationWrapper through the read use case and turns its General items into cells. Disabled
 * items become gaps, flags become toggles, the report mode becomes one radio cell per option, and
 * other items become plain cells. Saving first checks the values against ranges that depend on the
 * connected panel model. It then writes the non-null cell models back into the same wrapper and
 * passes it to the save use case. The cells list and the wrapper are both set during loading and
 * read during saving, so a load must finish before any save.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Communication.CommunicationGeneral;
using Amt2k.Core.DotnetStandard.Application.UseCases.Communication.CommunicationGeneral;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using Amt2k.Core.DotnetStandard.Helpers;
using Amt2k.Core.DotnetStandard.Systems;
using System.Linq;
using System.Windows.Input;

namespace Amt2k.Core.DotnetStandard.Presentation.Communication
{
    public class CommunicationGeneralViewModel : BaseViewModel
    {
        /// <summary>
        /// This list is rebuilt on every load. Validate reads it, and the radio cell commands read
        /// it each time they run.
        /// </summary>
        List<CellViewModel> cells;

        //Roteamento
        private Application.UseCases.UseCase _communicationGeneralUseCase;
        private Application.UseCases.UseCase _saveCommunicationGeneralUseCase;
       
        /// <summary>
        /// This wrapper comes from the most recent load. UpdateData replaces its General list and
        /// sends the whole wrapper back, so saving depends on a load having finished first.
        /// </summary>
        private CommunicationWrapper communication;

        private ICentralService _centralService;
        


        //Cell Command
        private ICommand _cellCommand;
        /// <summary>
        /// The cell command is created on the first read and reused after that.
        /// </summary>
        public ICommand CellCommand => _cellCommand ?? (_cellCommand = new MvxCommand<CellViewModel>(ExecuteCellCommand));

        //BottomBAr Command
        private ICommand _bottomBarSaveChangesCommand;
        /// <summary>
        /// Each read of this property builds a new command that runs the validated save.
        /// </summary>
        public ICommand SaveChangesCommand => _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());

        private ICommand _bottomBarResetChangesCommand;
        public ICommand ResetChangesCommand => _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());

        
        public CommunicationGeneralViewModel()
        {
            Title = WordsAndPhrases.ConfigGeneralViewModelTitle;

            //Exibe a Bottom Bar (parte de baixo do App) 
            ShowBottomBar = true;

            // The connected panel from this service decides which DTMF amplitude check Validate
            // applies.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            
            var repository = new CommunicationGeneralRepositoryImpl();
            // The read and save use cases share one repository instance.
            _communicationGeneralUseCase = new CommunicationGeneralUseCase(repository);
            _saveCommunicationGeneralUseCase = new SaveCommunicationGeneralUseCase(repository);
        }

        public override async void Prepare()
        {
            await Task.Delay(200);
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoDados);
            // The whole cell collection is replaced, so bound lists pick up the new set at once.
            CellsVMs = await LoadCellVMs();
            CrossDialogsService.HideLoading();
        }

      /// <summary>
      /// A check runs only if its key is among the loaded items, so an absent key is skipped. The
      /// method stops at the first failure, shows that setting's error and returns false.
      /// </summary>
      private bool Validate()
        {
            var items = cells.Select(e => e.CurrentItemModel).ToList();

            // Null models are dropped so that the Find lambdas below can read e.Key.
            items.RemoveAll((e) => e == null);
            //O que for ser validado
            Item dTMFSignalAmplitude = items.Find((e) => e.Key == ItemKeys.COMMUNICATION_DTMFSIGNALAMPLITUDE);
            if (dTMFSignalAmplitude != null)
            {
                // The amplitude check is chosen per panel. IsAmt8000 panels use IsValid0at6. The
                // four models named below use IsValid0at5. Every other model uses IsValid0at2.
                if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                {
                    if (!ValidationHelpers.IsValid0at6(dTMFSignalAmplitude.Value))
                    {
                        CrossDialogsService.ShowError(WordsAndPhrases.AmplitudeSinalDTMFMaximo6, 5000);
                        return false;
                    }
                }
                else if(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E3G")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2118 EG"))
                {
                    if (!ValidationHelpers.IsValid0at5(dTMFSignalAmplitude.Value))
                    {
                        CrossDialogsService.ShowError(WordsAndPhrases.AmplitudeSinalDTMFMaximo5, 5000);
                        return false;
                    }
                }
                else if (!ValidationHelpers.IsValid0at2(dTMFSignalAmplitude.Value))
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.AmplitudeSinalDTMFMaximo2, 5000);
                    return false;
                }
            }

            Item dialingAttempts = items.Find((e) => e.Key == ItemKeys.COMMUNICATION_DIALINGATTEMPTSNUMBER);
            int dialingAttemptsTemp = 0;
            // Text that is not an integer fails here. For example, "abc" shows the dialing
            // attempts error.
            if (dialingAttempts != null && !Int32.TryParse(dialingAttempts.Value, out dialingAttemptsTemp))
            {
                CrossDialogsService.ShowError(WordsAndPhrases.NumeroTentativasDiscagem, 5000);
                return false;
            }
            if (dialingAttempts != null)
            {
                // Parsed attempts must lie between 1 and 9. For example, "0" and "10" are both
                // rejected with the same message as a parse failure.
                if (dialingAttemptsTemp <= 0 || dialingAttemptsTemp > 9)
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.NumeroTentativasDiscagem, 5000);
                    return false;
                }
            }

            Item reportAcFailTime =items.Find((e) => e.Key == ItemKeys.COMMUNICATION_REPORTACFAILTIME );
            if (reportAcFailTime != null &&  !ValidationHelpers.IsValid1at99(reportAcFailTime.Value))
            {
                CrossDialogsService.ShowError(WordsAndPhrases.TempoReportarFalhaAC, 5000);
                return false;
            }

            Item reportPhoneFailTime = items.Find((e) => e.Key == ItemKeys.COMMUNICATION_REPORTPHONEFAILTIME);
            int timeToReportPhoneFailTemp = 0;
            // The phone fail time must first parse as an integer and then pass IsValid1at99. Both
            // failures show the same message.
            if (reportPhoneFailTime != null && !Int32.TryParse(reportPhoneFailTime.Value, out timeToReportPhoneFailTemp))
            {
                CrossDialogsService.ShowError(WordsAndPhrases.TempoParaReportarFalhaDeLinhaTelefonica, 5000);
                return false;
            }
            if (reportPhoneFailTime != null && !ValidationHelpers.IsValid1at99(reportPhoneFailTime.Value))
            {
                CrossDialogsService.ShowError(WordsAndPhrases.TempoParaReportarFalhaDeLinhaTelefonica, 5000);
                return false;
            }

            // The method also returns true when none of the checked keys are present.
            return true;
        }

        //Preenche as celulas 
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            // The field is assigned, not a local, so the radio commands created below read
            // whichever list is current when they run.
            cells = new List<CellViewModel>();

            

            List<Item> items = await LoadData();

            foreach (var item in items)
            {
                if (item != null)
                {
                    // A disabled item becomes a gap cell that shows only its name and is built
                    // without the item.
                    if (!item.IsEnabled)
                    {
                        cells.Add(new CellViewModel(null, null, null)
                        {
                            CellDisplayText = item.Name,
                            CellIsGap = true
                        });
                        continue;
                    }

                    // A flag toggles its value case-insensitively. "TRUE" becomes "false", and any
                    // other text, including an empty string, becomes "true".
                    if (item.TargetType == ItemType.Flag)
                    {
                        cells.Add(new CellViewModel(item)
                        {
                            CellDisplayText = item.Name,
                            CellDisplaySubText = (item.Key == ItemKeys.ENABLE_T1_R1_REPORT) ? ItemKeysExtensions.GiveMeTheName(ItemKeys.T1_R1_WARNING_MESSAGE) : "",
                            CellDisplaySubText2 = (item.Key == ItemKeys.ENABLE_T1_R1_REPORT) ? ItemKeysExtensions.GiveMeTheName(ItemKeys.T1_R1_WARNING_MESSAGE) : "",
                            ItemCommand = new MvxCommand<CellViewModel>(cell =>
                            {
                                cell.ItemValue = string.Equals(cell.ItemValue, "true", StringComparison.OrdinalIgnoreCase) ? "false" : "true";
                            })
                        });
                        continue;
                    }
                    // Only the COMMUNICATION_REPORTAGEMODE radio item is expanded. Other radio
                    // items, and the report mode item itself, get no cell because of the continue
                    // below.
                    if (item.TargetType == ItemType.RadioButton)
                    {
                        var radioOptions = RadioOption.CommunicationReportModeAmt8000Lite;

                        if (item.Key == ItemKeys.COMMUNICATION_REPORTAGEMODE)
                        {
                            foreach (var radioOption in radioOptions)
                            {
                                // Each option becomes a new REPORTMODE item carrying the option's
                                // Id. Only the option whose Id equals the stored value starts as
                                // "true".
                                Item itemTemp = new Item()
                                {
                                    Id = radioOption.Id,
                                    Key = ItemKeys.REPORTMODE,
                                    Value = radioOption.Id == item.Value ? "true" : "false",
                                    TargetType = ItemType.RadioButton
                                };
                                cells.Add(new CellViewModel(itemTemp)
                                {
                                    CellDisplayText = radioOption.Name,
                                    ItemCommand = new MvxCommand<CellViewModel>(cell =>
                                    {
                                        // CheckRadioButton runs over the whole list before the
                                        // tapped cell flips. That flip compares exactly with
                                        // "true".
                                        CheckRadioButton(cells);
                                        cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                                    })
                                });
                            }
                        }
                        continue;
                    }

                    // Any other target type gets a plain cell that shows its name.
                    cells.Add(new CellViewModel(item)
                    {
                        CellDisplayText = item.Name,
                    });
                }
            }

            return new ObservableCollection<CellViewModel>(cells);
        }

        //Chama o useCase que invoca os repositórios
        private async Task<List<Item>> LoadData()
        {
            // The result must be a CommunicationWrapper, or the cast throws InvalidCastException.
            object cpuInfo = await _communicationGeneralUseCase.Execute(null);
            communication = (CommunicationWrapper)cpuInfo;

            return communication.General;
        }


        private async Task ReloadData()
        {
            CellsVMs = await LoadCellVMs();
        }

        public override async Task ExecuteResetChangesCommand()
        {
            // Reloading from the use case throws away unsaved edits before the base reset runs.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        

        public async Task ExecuteSaveChangesCommand()
        {
            // When validation fails, nothing is saved and no loading dialog appears, because
            // Validate has already shown its error.
            if(Validate())
            {
                CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                await UpdateData();
                CrossDialogsService.HideLoading();
            }

        }

        private async Task UpdateData()
        {
            try
            {
                // Models come from the displayed cells, so the saved list holds the REPORTMODE
                // items built for the radio options.
                var items = CellsVMs.Select(i => i.CurrentItemModel).ToList();


                items.RemoveAll((i) => i == null);


                communication.General = items;
                bool success = (bool)await _saveCommunicationGeneralUseCase.Execute(communication);

                // The loading dialog is hidden before the result message is shown.
                // ExecuteSaveChangesCommand hides it again after this returns.
                CrossDialogsService.HideLoading();

                if (success)
                {
                    CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);

                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                    // A false result reloads the cells from the use case. The exception path shows
                    // an error but does not reload.
                    await ReloadData();
                }
            }
            catch (Exception ex)
            {
                CrossDialogsService.HideLoading();
                CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
    }
}
