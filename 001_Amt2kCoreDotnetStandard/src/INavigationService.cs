/*
 * Navigates to a view model with a typed parameter, and closes a view model, reporting whether it
 * closed.
 */
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard
{
    public interface INavigationService
    {
        Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;

        Task<bool> Close(IMvxViewModel viewModel);
    }
}
