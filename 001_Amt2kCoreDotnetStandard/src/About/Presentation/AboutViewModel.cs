/*
 * Backs an about screen that shows a title and a bindable document URL. Its methods pass loading
 * and error states to the shared dialogs service. goToLogin moves to the login screen and then
 * closes this view model.
 */
using System;
using Amt2k.Core.DotnetStandard.ViewModels;
using MvvmCross.Navigation;
using Amt2k.Core.DotnetStandard.Presentation.Login;
using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.About.Presentation
{
    public class AboutViewModel : BaseViewModel
    {
        private readonly ICentralService _centralService;

        public AboutViewModel()
        {
            Title = WordsAndPhrases.AboutViewTitle;
        }
        private string _documentUrl = "http://docs.example";
        public string DocumentUrl
        {
            get => _documentUrl;
            set
            {
                _documentUrl = value;
                // Raising the notification after the field is stored lets bound views read the new
                // URL.
                RaisePropertyChanged(() => DocumentUrl);
            }
        }

        public override async void Prepare()
        {
        }

        public void ShowLoading()
        {
            CrossDialogsService.ShowLoading(WordsAndPhrases.CarregandoPagina);
        }

        public void HideLoading()
        {
            CrossDialogsService.HideLoading();
        }

        public void ErrorMessage()
        {
            // The same error text and duration are used whenever the page fails to load.
            CrossDialogsService.ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
        }


        public async void goToLogin()
        {
            string[] empty = new string[] { "", "" };
            await NavigationService.Navigate<LoginViewModel, DetailParameters>(null);
            // This view model closes only after the navigation to login has completed, so the
            // about screen never closes before login is shown.
            await NavigationService.Close(this);
        }
    }
}
