// Stand-in for the host's part (Android starting the app), which can't be had here: it points the app at a server,
// makes the application context, starts the activity marked MainLauncher, and acts for the user on the screen on
// top: typing into the field bound to a view-model property, tapping the button bound to a command, going back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.Helper;

namespace Prilara.Launcher
{
    public class Launcher
    {
        readonly List<string> messages = new List<string>();

        public Launcher()
        {
            Toast.Shown += (sender, e) => { lock (messages) messages.Add("toast: " + ((Toast)sender).Text); };
            Dialog.Shown += (sender, e) => { lock (messages) messages.Add("dialog: " + ((Dialog)sender).Text); };
        }

        /// <summary>Sets the app's server (host:port) and starts the activity marked MainLauncher.</summary>
        public void Start(string serverHost)
        {
            Config.BaseHost = serverHost;
            var context = Application.Context;
            var launcher = typeof(Prilara.Droid.Setup).Assembly.GetTypes()
                .First(t => t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher));
            context.StartActivity(new Intent(context, launcher));
            WaitIdle();
        }

        public Activity Top
        {
            get
            {
                IMvxAndroidCurrentTopActivity top;
                return Mvx.TryResolve(out top) ? top.Activity : null;
            }
        }

        public object TopViewModel
        {
            get
            {
                var view = Top as IMvxAndroidView;
                return view == null ? null : view.ViewModel;
            }
        }

        /// <summary>The toast and dialog texts shown since the last call.</summary>
        public List<string> TakeMessages()
        {
            lock (messages)
            {
                var shown = messages.ToList();
                messages.Clear();
                return shown;
            }
        }

        /// <summary>What typing the text into the field bound to the view model's property does.</summary>
        public void Type(string property, string text)
        {
            object owner;
            var info = Find(property, out owner);
            info.SetValue(owner, Convert.ChangeType(text, info.PropertyType, CultureInfo.InvariantCulture));
            WaitIdle();
        }

        /// <summary>What tapping the button bound to the view model's command does.</summary>
        public void Tap(string command)
        {
            object owner;
            var info = Find(command, out owner);
            var value = (ICommand)info.GetValue(owner);
            if (value.CanExecute(null))
                value.Execute(null);
            WaitIdle();
        }

        public void Back()
        {
            Top.OnBackPressed();
            WaitIdle();
        }

        public IEnumerable<string> Screens()
        {
            var monitor = Mvx.Resolve<IMvxAndroidCurrentTopActivity>() as MvxAndroidLifetimeMonitor;
            return monitor.Activities.Select(Describe);
        }

        public string Screen()
        {
            return Describe(Top);
        }

        static string Describe(Activity activity)
        {
            if (activity == null)
                return "(no screen)";
            var view = activity as IMvxAndroidView;
            var viewModel = view == null ? null : view.ViewModel;
            var host = activity as FragmentActivity;
            var fragments = host == null ? new Fragment[0] : host.SupportFragmentManager.Fragments.ToArray();
            return activity.GetType().Name + (viewModel == null ? "" : " (" + viewModel.GetType().Name + ")")
                + (fragments.Length == 0 ? "" : " [" + string.Join(", ", fragments.Select(f => f.GetType().Name + (f.IsHidden ? "" : "*"))) + "]");
        }

        /// <summary>A property of the top view model, or of an object it holds ("Header.HeaderRightCommand").</summary>
        PropertyInfo Find(string path, out object owner)
        {
            owner = TopViewModel;
            if (owner == null)
                throw new InvalidOperationException("no view model on screen");
            var names = path.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
                owner = owner.GetType().GetProperty(names[i]).GetValue(owner);
            var info = owner.GetType().GetProperty(names[names.Length - 1]);
            if (info == null)
                throw new InvalidOperationException("no " + path + " on " + owner.GetType().Name);
            return info;
        }

        /// <summary>Waits until the screen and its messages have stayed the same for a second (at most 15 s).</summary>
        public void WaitIdle()
        {
            var last = State();
            var still = 0;
            for (int i = 0; i < 150 && still < 10; i++)
            {
                Thread.Sleep(100);
                var now = State();
                still = now == last ? still + 1 : 0;
                last = now;
            }
        }

        string State()
        {
            lock (messages) return Screen() + messages.Count;
        }
    }
}
