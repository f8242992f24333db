/*
 * Drives a login screen. Prepare fills Client either from a serialized object passed by navigation
 * or from the stored "remember_data.json" file. A login builds a connection use case chosen by
 * Client.ConnectionMode (0 local IP, 1 IP receiver, any other value cloud), may wrap it with
 * history-check and remember decorators, and runs it against Client. The use case reports back
 * through its Callback event into OnLoginCommand. That handler then updates firmware in boot mode,
 * moves on to the initializing screen, or shows an error for the current connection mode. The
 * remaining commands only navigate or open the privacy policy.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.About.Presentation;
using Amt2k.Core.DotnetStandard.Application.Decorators;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware;
using Amt2k.Core.DotnetStandard.Dialogs.Acr;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.StoredData;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware;
using Amt2k.Core.DotnetStandard.Infra.UrlManager;
using Amt2k.Core.DotnetStandard.Infra.UrlManager.RoutesStrategy;
using Amt2k.Core.DotnetStandard.Presentation.ManagePanels;
using Amt2k.Core.DotnetStandard.Presentation.Progress;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.Main;
using Amt2k.Core.DotnetStandard.SearchPanels.Presentation;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard.Presentation.Login
{
    public class LoginViewModel: BaseViewModel
    {
        private ILoginRepository _loginRepository;

        private IStoredDataRepository _storedDataRepository;

        private UseCase _readStoredDataUseCase;

        /// <summary>
        /// Execute returns a plain object, which callers cast to ClientDto.
        /// </summary>
        private UseCase _deserializeObjectUseCase;

        private UseCase _updateFirmwareBootModeUseCase;

        public IMvxInteraction<InteractionViewModel> Interaction => _interaction;

        private MvxInteraction<InteractionViewModel> _interaction = new MvxInteraction<InteractionViewModel>();
        private bool _isStag;
        private ClientDto _client = new ClientDto();
        private bool _isIpReceiver;
        private bool _rememberFlag;
        /// <summary>
        /// Static, so every LoginViewModel instance reads and writes the same boot mode choice; the
        /// BootloaderFlag property is its only accessor here.
        /// </summary>
        public static bool _bootloaderFlag;

        /// <summary>
        /// All collaborators are built directly here except the login repository, which
        /// LoginCommand creates again on each login attempt.
        /// </summary>
        public LoginViewModel()
        {
            _storedDataRepository = new StoredDataRepository();
            _readStoredDataUseCase = new ReadStoredDataUseCase(_storedDataRepository);
            _deserializeObjectUseCase = new DeserializeObjectUseCase<ClientDto>(new JsonSerializerImpl());
            _updateFirmwareBootModeUseCase = new UpdateFirmwareBootModeUseCase(new BootModeRepositoryImpl(new OnlineFirmware24NetDataSource()));
        }

        /// <summary>
        /// Being async void, Prepare returns to its caller at the first await. Client and
        /// RememberFlag are filled later, and bound views pick them up through the property-change
        /// notifications.
        /// </summary>
        public override async void Prepare(DetailParameters parameters)
        {
            // A non-empty serialized object from navigation takes precedence over the stored file.
            // A client passed this way is always marked remembered and saved to history.
            if(parameters != null && parameters.SerializedObject != null && parameters.SerializedObject != "")
            {
                object dataDeserialized = await _deserializeObjectUseCase.Execute(parameters.SerializedObject);
                Client = (ClientDto)dataDeserialized;
                RememberFlag = true;
                Client.WillBeSavedInHistory = true;

            }
            else
            {
                // Same file name that LoginCommand deletes when remembering is off, so unchecking
                // remember and logging in empties this branch next time.
                var dataStored = (string)await _readStoredDataUseCase.Execute("remember_data.json");

                // Nothing stored: keep the default ClientDto from the field initializer and switch
                // both remember and history off.
                if(string.IsNullOrEmpty(dataStored))
                {
                    RememberFlag = false;
                    Client.WillBeSavedInHistory = false;
                    return;
                }

                RememberFlag = true;

                object dataDeserialized = await _deserializeObjectUseCase.Execute(dataStored);

                Client = (ClientDto)dataDeserialized;

                // The stored password is never refilled into the form. A stored Port of 0 becomes
                // 9010, while any other value, such as 9011, is kept.
                Client.Password = "";
                Client.Port = Client.Port == 0 ? 9010 : Client.Port;
            }
        }

        public bool IsStag
        {
            get { return _isStag; }
            set { _isStag = value; RaisePropertyChanged(() => IsStag); }
        }

        public ClientDto Client
        {
            get
            {
                return _client;
            }
            set
            {
                _client = value;
                RaisePropertyChanged(() => Client);
            }
        }

        /// <summary>
        /// The getter ignores _isIpReceiver and derives the value from Client.ConnectionMode, so it
        /// is true only for mode 1; the setter just stores the field and notifies.
        /// </summary>
        public bool IsIpReceiver
        {
            get 
            {
                return Client.ConnectionMode == 1;
            }
            set 
            {
                _isIpReceiver = value;
                RaisePropertyChanged(() => IsIpReceiver);
            }
        }

        public bool RememberFlag
        {
            get {
                return _rememberFlag;
            }
            set
            {
                _rememberFlag = value;
                RaisePropertyChanged(() => RememberFlag);
            }
        }

        /// <summary>
        /// Each assignment of true shows the boot mode warning, even when the flag was already
        /// true; false only stores and notifies.
        /// </summary>
        public bool BootloaderFlag
        {
            get {
                return _bootloaderFlag;
            }
            set
            {
                _bootloaderFlag = value;
                if(value)
                    ShowBootModeWarningDialog();
                RaisePropertyChanged(() => BootloaderFlag);
            }
        }

        private ICommand _clickSearchWifiCommand;
        public ICommand ClickSearchWifiCommand
        {
            get
            {
                // A new command is created on every read of this property, unlike
                // ClickloginCommand, which keeps its first instance.
                _clickSearchWifiCommand = new MvxCommand(() => 
                {
                    NavigationService.Navigate<SearchWifiViewModel, DetailParameters>(null);
                });

                return _clickSearchWifiCommand;
            }
       
        }

        private ICommand _clickLoginCommand;
        public ICommand ClickloginCommand
        {
            get
            {
                // Created once and reused, so every binding shares one command that awaits
                // LoginCommand.
                _clickLoginCommand = _clickLoginCommand ?? new MvxCommand(async () => 
                {
                    await LoginCommand();
                });

                return _clickLoginCommand;
            }

        }

        private IMvxCommand _clickBuscaRedeCommand;

        public IMvxCommand ClickBuscaRedeCommand
        {
            get {
                _clickBuscaRedeCommand = new MvxCommand(async () => {
                    await NavigationService.Navigate<BuscaRedeViewModel, DetailParameters>(null);
                });
                return _clickBuscaRedeCommand;
            }
        }

        private ICommand _goToPrivacyPolicy;
        public ICommand GoToPrivacyPolicy
        {
            get 
            {
                _goToPrivacyPolicy = new MvxCommand(() => {
                    ExceuteGoToPrivacyPolicy();
                });
                return _goToPrivacyPolicy;
            }
        }

        private ICommand _gotoAboutCommand;

        public ICommand GotoAboutCommand
        {
            get 
            {
                _gotoAboutCommand = new MvxCommand(() => {
                    NavigationService.Navigate<AboutViewModel, DetailParameters>(null);
                });
                return _gotoAboutCommand;
            }
        }

        /// <summary>
        /// Shared by LoginCommand, GetLoginUseCase and the retry in the confirm dialog; each
        /// GetLoginUseCase call overwrites it.
        /// </summary>
        UseCase loginUseCase;
        /// <summary>
        /// Order matters: GetLoginUseCase builds the use case and subscribes OnLoginCommand, and
        /// only then is the remember decorator wrapped around that already-subscribed instance.
        /// </summary>
        private async Task LoginCommand()
        {
            _loginRepository = new LoginRepository();
            GetLoginUseCase(Client.WillBeSavedInHistory);
            if (RememberFlag) {
                loginUseCase = new RememberLoginDecorator(loginUseCase, _storedDataRepository);
            }
            else
            {
                // With remember off, the stored login is removed so the next Prepare without
                // parameters starts with an empty form.
                new DeleteStoredDataUseCase(_storedDataRepository).Execute("remember_data.json");
            }

            try
            {
                // The loading indicator is hidden by OnLoginCommand when the use case reports
                // back, or by the catch branches below when it throws.
                CrossDialogsService.ShowLoading(WordsAndPhrases.Authenticating);
                await loginUseCase.Execute(_client);
            }
            catch (MessageExceptions e){
                // MessageError is shown as a three-second error. Any other type is presented as a
                // yes/no question with the exception message, and answering yes retries the login.
                if(e.Type == ErrorTypes.MessageError)
                {
                    CrossDialogsService.HideLoading();
                    CrossDialogsService.ShowError(e.Message, 3000);
                }
                else
                {
                    CrossDialogsService.Confirm(new AcrConfirmConfig
                    {
                        Title = Translations.TRANSLATIONS[Translations.WARNING],
                        Message = e.Message,
                        OkText = WordsAndPhrases.Sim,
                        CancelText = WordsAndPhrases.Nao,
                        OnAction = async (confirm) =>
                        {
                            // Declining only hides the loading indicator left up since the first
                            // attempt.
                            if (confirm)
                            {
                                try
                                {
                                    // The retry rebuilds the use case without the saved-panel
                                    // history check, and the remember decorator is not applied
                                    // again. The loading indicator stays up until OnLoginCommand
                                    // or the catch below hides it.
                                    GetLoginUseCase(false);
                                    await loginUseCase.Execute(_client);
                                }
                                catch (MessageExceptions messageException)
                                {
                                    CrossDialogsService.HideLoading();
                                    CrossDialogsService.ShowError(messageException.Message, 3000);
                                }
                            }
                            else
                            {
                                CrossDialogsService.HideLoading();
                            }
                        }
                    });
                }
            }
            
        }


        private void GetLoginUseCase(bool willCheckPanelSaveInHistory)
        {
            // Boot mode applies only to local IP connections. It returns here, after joining
            // OnLoginCommand, so the history check below does not run for it.
            if (BootloaderFlag && Client.ConnectionMode == 0)
            {
                loginUseCase = new BootModeConnection(_loginRepository);
                loginUseCase.Callback += OnLoginCommand;
                return;
            }
            else
            {
                // Mode 0 is local IP, mode 1 is IP receiver, and any other value, such as 2, falls
                // through to the cloud connection.
                if (Client.ConnectionMode == 0)
                {
                    loginUseCase = new LocalIpConnection(_loginRepository);
                }
                else if (Client.ConnectionMode == 1)
                {
                    loginUseCase = new IpReceiverConnection(_loginRepository);
                }
                else
                {
                    // Cloud routes follow the app language unless IsStag is set, in which case
                    // staging routes fixed to "pt" are used.
                    RoutesStrategy strategy = new OficialRoutesStrategy(BaseViewModel.Language);
                    if (IsStag)
                    {
                        strategy = new StagingRoutesStrategy("pt");
                    }
                    loginUseCase = new CloudConnection(_loginRepository, strategy);
                }
            }

            // When the history check is requested, the plain use case just built is discarded and
            // replaced by a fresh decorated one of the same kind.
            if (willCheckPanelSaveInHistory)
            {
                if (Client.ConnectionMode == 0)
                {
                    loginUseCase = new CheckConnectedPanelDecorator(new LocalIpConnection(_loginRepository), _storedDataRepository);
                }
                else if (Client.ConnectionMode == 1)
                {
                    loginUseCase = new CheckConnectedPanelDecorator(new IpReceiverConnection(_loginRepository), _storedDataRepository);
                }
                else
                {
                    RoutesStrategy strategy = new OficialRoutesStrategy(BaseViewModel.Language);
                    if (IsStag)
                    {
                        strategy = new StagingRoutesStrategy("pt");
                    }
                    loginUseCase = new CheckConnectedPanelDecorator(new CloudConnection(_loginRepository, strategy), _storedDataRepository);
                }
            }

            // Subscribes only the final use case, decorated or not, so the discarded plain
            // instance never raises into OnLoginCommand.
            loginUseCase.Callback += OnLoginCommand;
        }

        /// <summary>
        /// "pt" maps to the Brazilian Portuguese URL and "en" to the English one. Any other
        /// language, null included, gets the Spanish URL.
        /// </summary>
        private void ExceuteGoToPrivacyPolicy()
        {
            ManageUrlImpl manageImpl = new ManageUrlImpl();
            string urlToOpen = "";
            if(BaseViewModel.Language == "pt")
            {
                urlToOpen = Constants.Urls.PRIVACY_POLICY_PT_BR;
            }
            else if(BaseViewModel.Language == "en")
            {
                urlToOpen = Constants.Urls.PRIVACY_POLICY_EN;
            }
            else
            {
                urlToOpen = Constants.Urls.PRIVACY_POLICY_SPN;
            }

            // The URL is opened here and also handed to the view through Interaction with an empty
            // action, so the view can react to it too.
            manageImpl.Open(urlToOpen);

            InteractionViewModel interactionViewModel = new InteractionViewModel
            {
                Action = (data) => 
                {
                },
                Message = Translations.OPEN_URL,
                Data = urlToOpen
            };

            _interaction.Raise(interactionViewModel);
        }

        public void ShowStagingDialog()
        {
            CrossDialogsService.ShowToast(new AcrToastConfig(Translations.TRANSLATIONS[Translations.YOU_ARE_IN_STAGING_CONNECTION_MODE]));
        }

        /// <summary>
        /// Subscribed to the use case Callback; the event args are cast to LoginEventArgs, so a
        /// callback with any other args type throws here. The loading indicator from LoginCommand
        /// is hidden first in every case.
        /// </summary>
        protected async void OnLoginCommand(object sender, EventArgs e)
        {
            CrossDialogsService.HideLoading();
            if (((LoginEventArgs)e).Connected)
            {
                // A successful login in boot mode over local IP runs the firmware boot-mode update
                // with its own loading and error display, and this screen stays open.
                if (BootloaderFlag && Client.ConnectionMode == 0)
                {
                    CrossDialogsService.ShowLoading(WordsAndPhrases.AtualizandoCentral);
                    try
                    {
                        await _updateFirmwareBootModeUseCase.Execute(null);
                        CrossDialogsService.HideLoading();
                    }
                    catch (Exception exception)
                    {
                        CrossDialogsService.HideLoading();
                        CrossDialogsService.ShowError(exception.Message, 3000);
                    }
                }
                else
                {
                    // Navigation is awaited before this view model closes itself, so the next
                    // screen is shown before the login screen goes away.
                    await NavigationService.Navigate<InitializingViewModel, DetailParameters>(null);
                    NavigationService.Close(this);
                }
            }
            else {
                // The error text follows the same mode mapping as GetLoginUseCase: 0 local IP, 1
                // IP receiver, otherwise cloud.
                if (Client.ConnectionMode == 0)
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErrorAuthenticationLocalIp, 3000);
                }
                else if (Client.ConnectionMode == 1)
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErrorAuthenticationIpReceiver, 3000);
                }
                else
                {
                    CrossDialogsService.ShowError(WordsAndPhrases.ErrorAuthenticationCloud, 3000);
                }

                // The handler waits the same 3000 ms that the error stays visible before it
                // completes.
                await Task.Delay(3000);
            }
        }

        public void ShowBootModeWarningDialog()
        {
            // Raised from the BootloaderFlag setter whenever it is set to true.
            CrossDialogsService.ShowAlert(new AcrAlertConfig()
            {
                Message = WordsAndPhrases.RecursoDisponivelApenas24Net,
            });
        }

        private ICommand _goToManagePanelsPage;

        public ICommand GoToManagePanelsPage
        {
            get {
                _goToManagePanelsPage = new MvxCommand(() => {
                    ExecuteGoToManagePanelsPage();
                });
                return _goToManagePanelsPage;
            }
        }

        public void ExecuteGoToManagePanelsPage()
        {
            // Opens the tab screen with the stored panels file name passed as the Name parameter.
            NavigationService.Navigate<TabFragmentViewModel, DetailParameters>(new DetailParameters() { Name = "stored_panels_list.json" });
        }
    }
}
