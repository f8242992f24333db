// Stand-in for MvvmCross navigation and the view presenter the host supplies.
using System.Threading.Tasks;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(IMvxViewModel viewModel);
        Task<bool> Close(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Close(IMvxViewModel viewModel);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public async Task Navigate<TViewModel>() where TViewModel : IMvxViewModel
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
            viewModel.Prepare();
            await Show(viewModel);
        }

        public async Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
            viewModel.Prepare();
            viewModel.Prepare(param);
            await Show(viewModel);
        }

        public Task<bool> Close(IMvxViewModel viewModel) => Mvx.IoCProvider.Resolve<IMvxViewPresenter>().Close(viewModel);

        private async Task Show(IMvxViewModel viewModel)
        {
            // Initialize is awaited before Show here, unlike MvvmCross, which starts Initialize
            // and shows the view without waiting for it.
            await viewModel.Initialize();
            await Mvx.IoCProvider.Resolve<IMvxViewPresenter>().Show(viewModel);
        }
    }
}
