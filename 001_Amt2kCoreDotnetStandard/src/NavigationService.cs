/*
 * Forwards navigation and closing to MvvmCross's IMvxNavigationService, resolving it from the
 * container on every call instead of keeping a reference.
 */
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Navigates through the registered IMvxNavigationService, looked up at each call.
    /// </summary>
    public class NavigationService : INavigationService
    {
        public Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
        {
            // TViewModel must accept TParameter; the task comes straight from the framework's
            // Navigate.
            return Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<TViewModel, TParameter>(param);
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            // The result is the framework's report of whether the view model was closed.
            return Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(viewModel);
        }
    }
}
