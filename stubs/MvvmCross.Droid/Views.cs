// Stand-in for MvvmCross 3's Android view layer (Cirrious.MvvmCross.Droid.Views: the view presenter and dispatcher,
// the activity-on-top monitor, view-model requests carried by intents, the splash screen) and its views lookup
// (Cirrious.MvvmCross.Views), which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Droid.Views;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Views
{
    public interface IMvxViewsContainer
    {
        /// <summary>The activity class for a view model class, or null.</summary>
        Type GetViewType(Type viewModelType);

        /// <summary>The view model class for an activity class, or null.</summary>
        Type GetViewModelType(Type viewType);
    }

    /// <summary>Views are found by name: the activity XView (in the view assemblies) shows XViewModel (in the
    /// app's or the view assemblies).</summary>
    public class MvxViewsContainer : IMvxViewsContainer
    {
        readonly List<Type> viewTypes;
        readonly List<Type> viewModelTypes;

        public MvxViewsContainer(IEnumerable<Assembly> viewAssemblies, IEnumerable<Assembly> viewModelAssemblies)
        {
            viewTypes = viewAssemblies.Distinct().SelectMany(a => a.GetTypes())
                .Where(t => t.IsClass && !t.IsAbstract && typeof(Activity).IsAssignableFrom(t))
                .ToList();
            viewModelTypes = viewModelAssemblies.Distinct().SelectMany(a => a.GetTypes())
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t))
                .ToList();
        }

        public Type GetViewType(Type viewModelType)
        {
            var name = viewModelType.Name;
            if (name.EndsWith("Model", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - "Model".Length);
            if (!name.EndsWith("View", StringComparison.Ordinal))
                name += "View";
            return viewTypes.FirstOrDefault(t => t.Name == name);
        }

        public Type GetViewModelType(Type viewType)
        {
            for (var type = viewType; type != null && type != typeof(Activity); type = type.BaseType)
            {
                var name = type.Name + "Model";
                var found = viewModelTypes.FirstOrDefault(t => t.Name == name);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Views
{
    /// <summary>An activity that shows a view model.</summary>
    public interface IMvxAndroidView : IMvxAndroidBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public interface IMvxAndroidViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void ChangePresentation(MvxPresentationHint hint);
        void Close(IMvxViewModel viewModel);
    }

    /// <summary>Shows a request by starting the activity named like its view model (XViewModel -> XView) with an
    /// intent that carries the request; closes a view model by finishing the activity that shows it.</summary>
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        protected Activity Activity
        {
            get
            {
                IMvxAndroidCurrentTopActivity top;
                return Mvx.TryResolve(out top) ? top.Activity : null;
            }
        }

        protected Context ApplicationContext
        {
            get { return Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext; }
        }

        public virtual void Show(MvxViewModelRequest request)
        {
            Show(CreateIntentForRequest(request));
        }

        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            var viewType = Mvx.Resolve<IMvxViewsContainer>().GetViewType(request.ViewModelType);
            if (viewType == null)
                throw new MvxException("No view shows {0}: no activity of that name less \"Model\" in the view assemblies", request.ViewModelType.FullName);
            var intent = new Intent(ApplicationContext, viewType);
            MvxAndroidViewModelRequests.PutInto(intent, request);
            return intent;
        }

        /// <summary>Starts the intent from the activity on top, or from the application context (as a new task)
        /// when no activity is up.</summary>
        protected virtual void Show(Intent intent)
        {
            var activity = Activity;
            if (activity != null)
            {
                activity.StartActivity(intent);
                return;
            }
            intent.AddFlags(ActivityFlags.NewTask);
            ApplicationContext.StartActivity(intent);
        }

        public virtual void ChangePresentation(MvxPresentationHint hint)
        {
            var close = hint as MvxClosePresentationHint;
            if (close != null)
            {
                Close(close.ViewModelToClose);
                return;
            }
            Mvx.Trace("Presenter: hint {0} not handled", hint.GetType().Name);
        }

        public virtual void Close(IMvxViewModel viewModel)
        {
            var activity = MvxAndroidLifetimeMonitor.LiveActivities().Reverse()
                .FirstOrDefault(a => a is IMvxAndroidView && ReferenceEquals(((IMvxAndroidView)a).ViewModel, viewModel));
            if (activity == null)
            {
                Mvx.Warning("Presenter: no activity shows the {0} to close", viewModel == null ? "null" : viewModel.GetType().Name);
                return;
            }
            activity.Finish();
        }
    }

    /// <summary>Hands navigation from the view models to the presenter, on the UI thread of the activity on top.</summary>
    public class MvxAndroidViewDispatcher : IMvxViewDispatcher
    {
        public bool ShowViewModel(MvxViewModelRequest request)
        {
            RunOnUiThread(() => Mvx.Resolve<IMvxAndroidViewPresenter>().Show(request));
            return true;
        }

        public bool ChangePresentation(MvxPresentationHint hint)
        {
            RunOnUiThread(() => Mvx.Resolve<IMvxAndroidViewPresenter>().ChangePresentation(hint));
            return true;
        }

        static void RunOnUiThread(Action action)
        {
            IMvxAndroidCurrentTopActivity top;
            var activity = Mvx.TryResolve(out top) ? top.Activity : null;
            if (activity != null)
                activity.RunOnUiThread(action);
            else
                action();
        }
    }

    /// <summary>Follows the Mvx activities through their lifetime. The activity on top is the one last created
    /// or brought back (resumed), among those not destroyed; an activity that starts another while it is being
    /// created stays below it.</summary>
    public class MvxAndroidLifetimeMonitor : IMvxAndroidActivityLifetimeListener, IMvxAndroidCurrentTopActivity
    {
        readonly List<Activity> activities = new List<Activity>();
        readonly HashSet<Activity> awaitingFirstResume = new HashSet<Activity>();

        public Activity Activity
        {
            get
            {
                lock (activities) return activities.LastOrDefault();
            }
        }

        /// <summary>The live activities, the one on top last.</summary>
        public IList<Activity> Activities
        {
            get
            {
                lock (activities) return activities.ToList();
            }
        }

        internal static IList<Activity> LiveActivities()
        {
            IMvxAndroidCurrentTopActivity top;
            if (!Mvx.TryResolve(out top))
                return new List<Activity>();
            var monitor = top as MvxAndroidLifetimeMonitor;
            if (monitor != null)
                return monitor.Activities;
            return top.Activity == null ? new List<Activity>() : new List<Activity> { top.Activity };
        }

        public void OnCreate(Activity activity)
        {
            lock (activities)
            {
                activities.Remove(activity);
                activities.Add(activity);
                awaitingFirstResume.Add(activity);
            }
        }

        public void OnStart(Activity activity)
        {
        }

        public void OnResume(Activity activity)
        {
            lock (activities)
            {
                var index = activities.IndexOf(activity);
                var first = awaitingFirstResume.Remove(activity);
                if (index >= 0 && first && index < activities.Count - 1)
                    return;
                activities.Remove(activity);
                activities.Add(activity);
            }
        }

        public void OnPause(Activity activity)
        {
        }

        public void OnStop(Activity activity)
        {
        }

        public void OnDestroy(Activity activity)
        {
            lock (activities)
            {
                activities.Remove(activity);
                awaitingFirstResume.Remove(activity);
            }
        }
    }

    internal static class MvxAndroidLifetime
    {
        public static void Notify(Action<IMvxAndroidActivityLifetimeListener> step)
        {
            IMvxAndroidActivityLifetimeListener listener;
            if (Mvx.TryResolve(out listener))
                step(listener);
        }
    }

    /// <summary>The view-model request an activity is started for: kept here under an id that the intent carries
    /// in its extras, and taken back when the activity is created.</summary>
    public static class MvxAndroidViewModelRequests
    {
        public const string ExtraKey = "MvxViewModelRequestId";
        static readonly Dictionary<string, MvxViewModelRequest> Pending = new Dictionary<string, MvxViewModelRequest>();
        static int lastId;

        public static void PutInto(Intent intent, MvxViewModelRequest request)
        {
            var id = Interlocked.Increment(ref lastId).ToString();
            lock (Pending) Pending[id] = request;
            intent.PutExtra(ExtraKey, id);
        }

        public static MvxViewModelRequest TakeFrom(Intent intent)
        {
            var id = intent == null ? null : intent.GetStringExtra(ExtraKey);
            if (id == null)
                return null;
            MvxViewModelRequest request;
            lock (Pending)
            {
                if (!Pending.TryGetValue(id, out request))
                    return null;
                Pending.Remove(id);
            }
            return request;
        }

        /// <summary>Loads the view model for the request the activity's intent carries; with none (an activity
        /// started directly) the view model named like the activity is loaded without parameters.</summary>
        public static IMvxViewModel LoadViewModel(Activity activity)
        {
            var request = TakeFrom(activity.Intent);
            if (request == null)
            {
                IMvxViewsContainer views;
                var viewModelType = Mvx.TryResolve(out views) ? views.GetViewModelType(activity.GetType()) : null;
                if (viewModelType == null)
                {
                    Mvx.Warning("No view model for {0}", activity.GetType().Name);
                    return null;
                }
                request = new MvxViewModelRequest(viewModelType, null, null);
            }
            return new MvxViewModelLoader().LoadViewModel(request);
        }
    }

    /// <summary>The launcher activity: shows its layout, runs the app's Setup, then starts the app
    /// (IMvxAppStart) once it is resumed.</summary>
    public abstract class MvxSplashScreenActivity : Activity
    {
        const int NoContent = 0;
        readonly int resourceId;
        bool started;

        protected MvxSplashScreenActivity(int resourceId = NoContent)
        {
            this.resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (resourceId != NoContent)
                SetContentView(resourceId);
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            MvxAndroidLifetime.Notify(l => l.OnCreate(this));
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
            if (started)
                return;
            started = true;
            TriggerFirstNavigate();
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
        }

        protected virtual void TriggerFirstNavigate()
        {
            Mvx.Resolve<IMvxAppStart>().Start();
        }
    }
}
