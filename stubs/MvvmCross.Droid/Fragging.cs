// Stand-in for MvvmCross 3's Android fragment support (Cirrious.MvvmCross.Droid.Fragging: the fragment activity,
// fragments and dialog fragments that carry a view model and a binding context), which can't be had here.
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Base;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Fragging
{
    /// <summary>
    /// An activity that shows a view model. OnCreate makes sure Setup has run, tells the activity-on-top monitor,
    /// loads the view model for the request its intent carries (constructed through IoC, Init with the request's
    /// parameters, Start), sets it as ViewModel and DataContext, then calls OnViewModelSet.
    /// </summary>
    public class MvxFragmentActivity : FragmentActivity, IMvxAndroidView
    {
        public MvxFragmentActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this, null);
        }

        public IMvxAndroidBindingContext BindingContext { get; set; }

        IMvxBindingContext IMvxBindingContextOwner.BindingContext
        {
            get { return BindingContext; }
            set { BindingContext = (IMvxAndroidBindingContext)value; }
        }

        /// <summary>Bindings from this view (TTarget is its own class) to its view model.</summary>
        public MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>() where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TTarget, TSource>((TTarget)(object)this);
        }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual void OnViewModelSet()
        {
        }

        /// <summary>The window shows the layout; its bindings then read the view model, as on a drawn screen.</summary>
        public override void SetContentView(int layoutResID)
        {
            base.SetContentView(layoutResID);
            MvxAndroidBindingContext.ReadViewModel(DataContext);
        }

        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            return BindingContext.BindingInflate(resourceId, viewGroup);
        }

        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            return BindingContext.BindingInflate(resourceId, viewGroup, attachToRoot);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            MvxAndroidLifetime.Notify(l => l.OnCreate(this));
            if (ViewModel != null)
                return;
            var viewModel = MvxAndroidViewModelRequests.LoadViewModel(this);
            if (viewModel != null)
                ViewModel = viewModel;
        }

        protected override void OnStart()
        {
            base.OnStart();
            MvxAndroidLifetime.Notify(l => l.OnStart(this));
        }

        protected override void OnResume()
        {
            base.OnResume();
            MvxAndroidLifetime.Notify(l => l.OnResume(this));
        }

        protected override void OnPause()
        {
            base.OnPause();
            MvxAndroidLifetime.Notify(l => l.OnPause(this));
        }

        protected override void OnStop()
        {
            base.OnStop();
            MvxAndroidLifetime.Notify(l => l.OnStop(this));
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            MvxAndroidLifetime.Notify(l => l.OnDestroy(this));
            BindingContext.ClearAllBindings();
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Fragging.Base
{
    /// <summary>A fragment that carries a view model in its binding context.</summary>
    public interface IMvxFragmentView : IMvxAndroidBindingContextOwner
    {
        object DataContext { get; set; }
        IMvxViewModel ViewModel { get; set; }
        void EnsureBindingContextSet(Bundle savedInstanceState);
    }

    /// <summary>The layout inflater of a fragment: the one Android hands to OnCreateView, else its activity's.</summary>
    internal class MvxFragmentLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        readonly Fragment fragment;

        public MvxFragmentLayoutInflaterHolder(Fragment fragment)
        {
            this.fragment = fragment;
        }

        public LayoutInflater Inflater { get; set; }

        public LayoutInflater LayoutInflater
        {
            get
            {
                EnsureInflater();
                return Inflater;
            }
        }

        public void EnsureInflater()
        {
            if (Inflater == null && fragment.Activity != null)
                Inflater = LayoutInflater.From(fragment.Activity);
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments
{
    /// <summary>A fragment with a view model: setting ViewModel sets the DataContext of its bindings and calls
    /// OnViewModelSet; setting DataContext alone does not call it.</summary>
    public class MvxFragment : Fragment, IMvxFragmentView
    {
        readonly MvxFragmentLayoutInflaterHolder inflaterHolder;

        public MvxFragment()
        {
            inflaterHolder = new MvxFragmentLayoutInflaterHolder(this);
            BindingContext = new MvxAndroidBindingContext(null, inflaterHolder);
        }

        public IMvxAndroidBindingContext BindingContext { get; set; }

        IMvxBindingContext IMvxBindingContextOwner.BindingContext
        {
            get { return BindingContext; }
            set { BindingContext = (IMvxAndroidBindingContext)value; }
        }

        /// <summary>Bindings from this view (TTarget is its own class) to its view model.</summary>
        public MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>() where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TTarget, TSource>((TTarget)(object)this);
        }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual void OnViewModelSet()
        {
        }

        /// <summary>Readies the binding context to inflate layouts with the fragment's activity.</summary>
        public void EnsureBindingContextSet(Bundle savedInstanceState)
        {
            inflaterHolder.EnsureInflater();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (inflater != null)
                inflaterHolder.Inflater = inflater;
            EnsureBindingContextSet(savedInstanceState);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            BindingContext.ClearAllBindings();
        }
    }

    /// <summary>A dialog fragment with a view model, like MvxFragment; OnCreateDialog calls
    /// EnsureBindingContextSet before inflating its layout.</summary>
    public class MvxDialogFragment : DialogFragment, IMvxFragmentView
    {
        readonly MvxFragmentLayoutInflaterHolder inflaterHolder;

        public MvxDialogFragment()
        {
            inflaterHolder = new MvxFragmentLayoutInflaterHolder(this);
            BindingContext = new MvxAndroidBindingContext(null, inflaterHolder);
        }

        public IMvxAndroidBindingContext BindingContext { get; set; }

        IMvxBindingContext IMvxBindingContextOwner.BindingContext
        {
            get { return BindingContext; }
            set { BindingContext = (IMvxAndroidBindingContext)value; }
        }

        /// <summary>Bindings from this view (TTarget is its own class) to its view model.</summary>
        public MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>() where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TTarget, TSource>((TTarget)(object)this);
        }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual void OnViewModelSet()
        {
        }

        public void EnsureBindingContextSet(Bundle savedInstanceState)
        {
            inflaterHolder.EnsureInflater();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            BindingContext.ClearAllBindings();
        }
    }
}
