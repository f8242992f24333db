// Stand-in for MvvmCross view models: property change, view model lifecycle, interactions, app start.
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            RaisePropertyChanged(((MemberExpression)body).Member.Name);
        }

        public void RaisePropertyChanged(string propertyName)
        {
            // The event is raised synchronously on the calling thread, unlike MvvmCross, which by
            // default marshals it to the UI thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public interface IMvxViewModel
    {
        void Prepare();
        Task Initialize();
        void ViewAppearing();
        void ViewDisappearing();
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public virtual void Prepare()
        {
        }

        public virtual Task Initialize() => Task.CompletedTask;

        public virtual void ViewAppearing()
        {
        }

        public virtual void ViewDisappearing()
        {
        }
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }

    public interface IMvxInteraction<T>
    {
        event EventHandler<MvxValueEventArgs<T>> Requested;
    }

    public class MvxInteraction<T> : IMvxInteraction<T>
    {
        public event EventHandler<MvxValueEventArgs<T>> Requested;

        public void Raise(T request)
        {
            Requested?.Invoke(this, new MvxValueEventArgs<T>(request));
        }
    }

    public interface IMvxAppStart
    {
        Task StartAsync(object hint = null);
    }

    /// <summary>
    /// Navigates to TViewModel; a view model that takes a parameter gets the hint as its parameter
    /// (null by default), so its Prepare(parameter) runs at start too.
    /// </summary>
    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public Task StartAsync(object hint = null)
        {
            var navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            var parameterized = typeof(TViewModel).GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModel<>));
            if (parameterized == null)
                return navigation.Navigate<TViewModel>();
            var navigate = typeof(IMvxNavigationService).GetMethods()
                .Single(m => m.Name == nameof(IMvxNavigationService.Navigate) && m.GetGenericArguments().Length == 2)
                .MakeGenericMethod(typeof(TViewModel), parameterized.GetGenericArguments()[0]);
            return (Task)navigate.Invoke(navigation, new[] { hint });
        }
    }

    public abstract class MvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }
}
