// Stand-in for the host's part (Android starting the app), which can't be had here: it points the app at a server,
// makes the application context, starts the activity marked MainLauncher, and acts for the user on the screen on
// top: typing into the field bound to a view-model property, tapping the button bound to a command (with a value or a
// list's row), reading what a field or list shows, picking the picture the gallery and camera hand back, going back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Provider;
using Android.Support.V4.App;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Plugins.PictureChooser;
using Prilara.Core.Helper;

namespace Prilara.Launcher
{
    public class Launcher
    {
        readonly List<string> messages = new List<string>();
        string picture;

        public Launcher()
        {
            Toast.Shown += (sender, e) => { lock (messages) messages.Add("toast: " + ((Toast)sender).Text); };
            Dialog.Shown += (sender, e) => { lock (messages) messages.Add("dialog: " + ((Dialog)sender).Text); };
            MediaStore.NextPicture = TakePicture;
            MvxPictureChooserTask.NextPicture = TakePicture;
        }

        /// <summary>The picture file that the gallery and the camera hand back on their next request.</summary>
        public void Pick(string file)
        {
            if (!System.IO.File.Exists(file))
                throw new InvalidOperationException("no file " + file);
            picture = System.IO.Path.GetFullPath(file);
        }

        string TakePicture()
        {
            var file = picture;
            picture = null;
            return file;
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

        /// <summary>
        /// What typing the text into the field bound to the view model's property does; "Rank[1]" is choosing that row
        /// of a list the view model holds (a drop-down's item).
        /// </summary>
        public void Type(string property, string text)
        {
            object owner;
            var info = Find(property, out owner);
            info.SetValue(owner, Row(text) ?? Convert(text, info.PropertyType));
            WaitIdle();
        }

        /// <summary>
        /// What tapping the button bound to the view model's command does. The argument is the command's parameter: a
        /// row of a list the view model holds ("Messages[0]"), or text converted to the parameter's type.
        /// </summary>
        public void Tap(string command, string argument = null)
        {
            object owner;
            var info = Find(command, out owner);
            var value = (ICommand)info.GetValue(owner);
            var button = argument == null || Top == null ? null : ButtonShowing(Top.Window.DecorView, argument);
            if (button != null)
            {
                // The screen has its own button for that value (a tab showing its caption): the user taps that.
                button.PerformClick();
                WaitIdle();
                return;
            }
            var parameter = argument == null ? null : Row(argument) ?? Convert(argument, ParameterType(value));
            if (value.CanExecute(parameter))
                value.Execute(parameter);
            WaitIdle();
        }

        /// <summary>A clickable view on screen whose caption is the text, itself or in a view it holds.</summary>
        static Android.Views.View ButtonShowing(Android.Views.View view, string text)
        {
            if (view == null || view.Visibility != Android.Views.ViewStates.Visible)
                return null;
            if (view.Clickable && Shows(view, text))
                return view;
            var group = view as Android.Views.ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                var found = ButtonShowing(group.GetChildAt(i), text);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Whether a shown text in the view is the text: a caption, not the count of a badge (the app's round
        /// MvxCircleLabel, as on a tab).
        /// </summary>
        static bool Shows(Android.Views.View view, string text)
        {
            if (view.Visibility != Android.Views.ViewStates.Visible || view is Prilara.Droid.Controls.MvxCircleLabel)
                return false;
            var label = view as TextView;
            if (label != null)
                return label.Text == text;
            var group = view as Android.Views.ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                if (Shows(group.GetChildAt(i), text))
                    return true;
            }
            return false;
        }

        /// <summary>What the screen shows for the property: text, numbers and true/false as they are, a list one line an item.</summary>
        public List<string> Show(string path)
        {
            var value = Resolve(path);
            var lines = new List<string>();
            if (value is IEnumerable && !(value is string))
            {
                foreach (var item in (IEnumerable)value)
                    lines.Add(Describe(item));
            }
            else
                lines.Add(Describe(value));
            return lines;
        }

        static string Describe(object value)
        {
            if (value == null || value is bool || IsPlain(value.GetType()))
                return value == null ? "" : System.Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.Join(" ", value.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0 && IsPlain(p.PropertyType))
                .Select(p => p.Name + "=" + System.Convert.ToString(p.GetValue(value), CultureInfo.InvariantCulture)));
        }

        static bool IsPlain(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(string) || (type.IsPrimitive && type != typeof(bool) && type != typeof(IntPtr)) || type == typeof(decimal);
        }

        static Type ParameterType(ICommand command)
        {
            for (var type = command.GetType(); type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericArguments().Length == 1)
                    return type.GetGenericArguments()[0];
            }
            return typeof(string);
        }

        static object Convert(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return type == typeof(object) ? text : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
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

        /// <summary>
        /// A property of the top view model, or of an object it holds ("Header.HeaderRightCommand"); a list on the way
        /// may be indexed ("Messages[0].ZanCommand").
        /// </summary>
        PropertyInfo Find(string path, out object owner)
        {
            var at = path.LastIndexOf('.');
            owner = at < 0 ? TopViewModel : Resolve(path.Substring(0, at));
            if (owner == null)
                throw new InvalidOperationException("nothing at " + path);
            var name = path.Substring(at + 1);
            var info = owner.GetType().GetProperty(name);
            if (info == null)
                throw new InvalidOperationException("no " + path + " on " + owner.GetType().Name);
            return info;
        }

        object Resolve(string path)
        {
            object value = TopViewModel;
            if (value == null)
                throw new InvalidOperationException("no view model on screen");
            foreach (var part in path.Split('.'))
            {
                var match = Regex.Match(part, @"^(\w+)((?:\[\d+\])*)$");
                var info = match.Success && value != null ? value.GetType().GetProperty(match.Groups[1].Value) : null;
                if (info == null)
                    throw new InvalidOperationException("no " + part + " in " + path);
                value = info.GetValue(value);
                foreach (Match index in Regex.Matches(match.Groups[2].Value, @"\d+"))
                    value = ((IEnumerable)value).Cast<object>().ElementAt(int.Parse(index.Value));
            }
            return value;
        }

        /// <summary>The row that the text names ("Messages[0]"), or null when it names none.</summary>
        object Row(string path)
        {
            if (!Regex.IsMatch(path, @"\[\d+\]$"))
                return null;
            try
            {
                return Resolve(path);
            }
            catch (Exception)
            {
                return null;
            }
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
