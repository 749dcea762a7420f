// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: the first Show runs OnCreate, then each Show runs OnStart; Dismiss runs OnStop and raises DismissEvent.
// Stand-in addition, so that a launcher can print what a dialog says: Dialog.Text (the texts of the visible text views in
// its content, one a line, read when asked), the static event Dialog.Shown (raised by Show, the dialog as sender) and the
// static Dialog.LastShown (the last dialog shown).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App {

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object {

		static Dialog lastShown;

		Window window;
		bool created;

		public Dialog (Context context)
			: this (context, 0)
		{
		}

		public Dialog (Context context, int themeResId)
		{
			Context = context;
		}

		public Context Context { get; private set; }

		public Window Window {
			get { return window ?? (window = new Window (Context)); }
		}

		public bool IsShowing { get; private set; }

		public static event EventHandler Shown;

		public static Dialog LastShown {
			get { return lastShown; }
		}

		public event EventHandler DismissEvent;

		public string Text {
			get {
				var lines = new List<string> ();
				Collect (Window.DecorView, lines);
				return string.Join ("\n", lines);
			}
		}

		static void Collect (View view, List<string> lines)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return;
			var text = view as TextView;
			if (text != null && !string.IsNullOrEmpty (text.Text))
				lines.Add (text.Text);
			var group = view as ViewGroup;
			if (group != null)
				for (int i = 0; i < group.ChildCount; i++)
					Collect (group.GetChildAt (i), lines);
		}

		public void SetContentView (int layoutResID)
		{
			Window.SetContentView (layoutResID);
		}

		public void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return Window.FindViewById<T> (id);
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			if (!created) {
				created = true;
				OnCreate (null);
			}
			OnStart ();
			IsShowing = true;
			lastShown = this;
			var handler = Shown;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			OnStop ();
			var handler = DismissEvent;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}

		// Out of sight without being dismissed, as when the activity under it stops.
		public virtual void Hide ()
		{
			IsShowing = false;
		}
	}
}
