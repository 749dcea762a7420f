// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: activities run in one task, one over the other, on the caller's thread. Starting one (with the
// parameterless constructor of the class the intent names) pauses the one on top, creates, starts and resumes the new one,
// then stops the old one (and finishes it when its [Activity] says NoHistory). Finishing the top one pauses it, restarts and
// resumes the one below, then stops and destroys it. A start or finish asked for from a lifecycle method waits until the
// one under way is done. SingleTop and SingleTask reuse an instance through OnNewIntent as on the device, and ClearTop
// replaces an instance already in the task. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {

		// The task: the running activities, the top one last.
		static readonly List<Activity> task = new List<Activity> ();
		static readonly Queue<Action> pending = new Queue<Action> ();
		static bool busy;

		internal const int Initial = 0, Created = 1, Started = 2, Resumed = 3;

		Window window;
		Context applicationContext;
		Activity resultTo;
		int requestCode = -1;

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// How far the lifecycle has gone: Initial, Created, Started or Resumed.
		internal int State { get; private set; }

		public virtual Intent Intent { get; set; }

		public override Context ApplicationContext {
			get { return applicationContext ?? base.ApplicationContext; }
		}

		public virtual Window Window {
			get { return window ?? (window = new Window (this)); }
		}

		public virtual IWindowManager WindowManager {
			get { return Android.Views.WindowManager.Instance; }
		}

		public virtual LayoutInflater LayoutInflater {
			get { return Window.LayoutInflater; }
		}

		public bool IsFinishing { get; private set; }

		public bool IsDestroyed { get; private set; }

		public bool RequestWindowFeature (WindowFeatures featureId)
		{
			return Window.RequestFeature (featureId);
		}

		public virtual void SetContentView (int layoutResID)
		{
			Window.SetContentView (layoutResID);
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public virtual View FindViewById (int id)
		{
			return Window.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return Window.FindViewById<T> (id);
		}

		public void RunOnUiThread (Action action)
		{
			action ();
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Launch (this, intent, this, requestCode);
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnRestart ()
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnNewIntent (Intent intent)
		{
		}

		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnWindowFocusChanged (bool hasFocus)
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				OnBackPressed ();
				return true;
			}
			return false;
		}

		// A key press goes first to the views (there is no focus here: to each in turn, until one takes it), then to the
		// activity's OnKeyDown; Back ends in OnBackPressed.
		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (e.Action != KeyEventActions.Down)
				return false;
			if (Window.DecorView.Find (v => v.OnKeyDown (e.KeyCode, e)) != null)
				return true;
			return OnKeyDown (e.KeyCode, e);
		}

		public virtual bool DispatchTouchEvent (MotionEvent ev)
		{
			return Window.DecorView.DispatchTouchEvent (ev);
		}

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Run (() => Close (true));
		}

		// As on the device, a start or a finish asked for while another is being carried out (from a lifecycle method)
		// waits until that one is done; asked for at any other time, it is carried out at once.
		static void Run (Action work)
		{
			if (busy) {
				pending.Enqueue (work);
				return;
			}
			busy = true;
			try {
				work ();
				while (pending.Count > 0)
					pending.Dequeue () ();
			} finally {
				busy = false;
				pending.Clear ();
			}
		}

		// Starts the activity the intent names, from the given context (and for a result to `caller` when it is set).
		// An intent naming no activity of this program (a view, call or pick action) finds no one to answer here, but
		// the gallery and camera (below) and the messaging app, which keeps the text of an SMS to compose.
		internal static void Launch (Context from, Intent intent, Activity caller, int requestCode)
		{
			Type type = ActivityType (intent);
			if (type != null)
				Run (() => Launch (type, from, intent, caller, requestCode));
			else if (caller != null)
				AnswerPicture (caller, intent, requestCode);
			else if (intent.Type == "vnd.android-dir/mms-sms")
				lock (Android.Provider.Telephony.Sms.Drafts)
					Android.Provider.Telephony.Sms.Drafts.Add (intent.GetStringExtra ("sms_body"));
		}

		// The gallery (a pick) and the camera (a capture) answer with the host's next picture: the gallery with its file
		// URI as data, the camera by writing it to the output the request prepared. Without one the request is cancelled.
		static void AnswerPicture (Activity caller, Intent intent, int requestCode)
		{
			var target = intent.Action == Intent.ActionChooser ? intent.Extras.Get (Intent.ExtraIntent) as Intent : intent;
			if (target == null || (target.Action != Intent.ActionPick && target.Action != Android.Provider.MediaStore.ActionImageCapture))
				return;
			string file = Android.Provider.MediaStore.NextPicture == null ? null : Android.Provider.MediaStore.NextPicture ();
			if (file == null) {
				caller.OnActivityResult (requestCode, Result.Canceled, null);
			} else if (target.Action == Intent.ActionPick) {
				caller.OnActivityResult (requestCode, Result.Ok, new Intent ().SetData (Android.Net.Uri.FromFile (new Java.IO.File (file))));
			} else {
				var output = (Android.Net.Uri) target.Extras.Get (Android.Provider.MediaStore.ExtraOutput);
				System.IO.File.Copy (file, output.Path, true);
				caller.OnActivityResult (requestCode, Result.Ok, null);
			}
		}

		static void Launch (Type type, Context from, Intent intent, Activity caller, int requestCode)
		{
			var attribute = Attribute.GetCustomAttribute (type, typeof (ActivityAttribute), false) as ActivityAttribute;
			var mode = attribute == null ? Android.Content.PM.LaunchMode.Multiple : attribute.LaunchMode;

			Activity previous = task.Count > 0 ? task [task.Count - 1] : null;
			if (previous != null && previous.GetType () == type && mode != Android.Content.PM.LaunchMode.Multiple) {
				previous.Intent = intent;
				previous.OnNewIntent (intent);
				return;
			}
			if (mode == Android.Content.PM.LaunchMode.SingleTask) {
				Activity existing = task.LastOrDefault (a => a.GetType () == type);
				if (existing != null) {
					while (task [task.Count - 1] != existing) {
						Activity above = task [task.Count - 1];
						above.IsFinishing = true;
						above.Close (false);
					}
					existing.Intent = intent;
					existing.OnNewIntent (intent);
					existing.Restart ();
					return;
				}
			}

			// ClearTop: an instance already in the task goes, with the activities above it, and a new one is made.
			Activity cleared = (intent.Flags & Android.Content.ActivityFlags.ClearTop) != 0 ? task.LastOrDefault (a => a.GetType () == type) : null;
			if (cleared != null) {
				while (task.Contains (cleared)) {
					Activity above = task [task.Count - 1];
					above.IsFinishing = true;
					above.Close (false);
				}
				previous = task.Count > 0 ? task [task.Count - 1] : null;
			}

			var activity = (Activity) Activator.CreateInstance (type);
			activity.applicationContext = from.ApplicationContext;
			activity.Intent = intent;
			activity.resultTo = caller;
			activity.requestCode = requestCode;

			if (previous != null && previous.State == Resumed)
				previous.Pause ();
			task.Add (activity);
			activity.Create (null);
			if (!activity.IsFinishing)
				activity.Start ();
			if (!activity.IsFinishing)
				activity.Resume ();
			// Finished as it started: its finish, waiting, brings the previous one back.
			if (activity.IsFinishing || previous == null || !task.Contains (previous))
				return;
			var previousAttribute = Attribute.GetCustomAttribute (previous.GetType (), typeof (ActivityAttribute), false) as ActivityAttribute;
			if (previousAttribute != null && previousAttribute.NoHistory && !previous.IsFinishing) {
				previous.IsFinishing = true;
				previous.Close (false);
			} else if (previous.State == Started) {
				previous.Stop ();
			}
		}

		// Winds the activity down; the one below it comes back when this one was on top.
		void Close (bool resumeBelow)
		{
			if (IsDestroyed)
				return;
			bool top = task.Count > 0 && task [task.Count - 1] == this;
			task.Remove (this);
			if (State == Resumed)
				Pause ();
			if (resultTo != null && !resultTo.IsDestroyed)
				resultTo.OnActivityResult (requestCode, Result.Canceled, null);
			if (top && resumeBelow && task.Count > 0)
				task [task.Count - 1].Restart ();
			if (State == Started)
				Stop ();
			Destroy ();
		}

		static Type ActivityType (Intent intent)
		{
			ComponentName component = intent == null ? null : intent.Component;
			return component == null ? null : component.ClassType;
		}

		void Create (Bundle savedInstanceState)
		{
			OnCreate (savedInstanceState);
			State = Created;
			DispatchState (State);
		}

		void Start ()
		{
			OnStart ();
			State = Started;
			DispatchState (State);
		}

		void Restart ()
		{
			if (State == Created) {
				OnRestart ();
				Start ();
			}
			if (State == Started)
				Resume ();
		}

		void Resume ()
		{
			OnResume ();
			State = Resumed;
			DispatchState (State);
			OnWindowFocusChanged (true);
		}

		void Pause ()
		{
			OnWindowFocusChanged (false);
			State = Started;
			DispatchState (State);
			OnPause ();
		}

		void Stop ()
		{
			State = Created;
			DispatchState (State);
			OnStop ();
		}

		void Destroy ()
		{
			State = Initial;
			DispatchState (State);
			IsDestroyed = true;
			OnDestroy ();
		}

		// Brings what the activity hosts (its fragments) to the state it has reached.
		internal virtual void DispatchState (int state)
		{
		}
	}
}
