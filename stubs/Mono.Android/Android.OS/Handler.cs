// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: no message loop exists, so a message or an action is handled at once on the caller's thread;
// a delayed one is handled from a timer when its delay has passed, unless it was removed first.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {

		// Delayed messages (by their What) and actions not yet handled, with the timer that will handle each.
		readonly List<KeyValuePair<object, Timer>> pending = new List<KeyValuePair<object, Timer>> ();

		public Handler ()
		{
		}

		public Handler (Looper looper)
		{
		}

		public virtual void HandleMessage (Message msg)
		{
		}

		public bool Post (Action action)
		{
			action ();
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Schedule (action, delayMillis, action);
			return true;
		}

		public bool SendMessage (Message msg)
		{
			HandleMessage (msg);
			return true;
		}

		public bool SendEmptyMessage (int what)
		{
			return SendMessage (new Message { What = what });
		}

		public bool SendEmptyMessageDelayed (int what, long delayMillis)
		{
			Schedule (what, delayMillis, () => HandleMessage (new Message { What = what }));
			return true;
		}

		public bool HasMessages (int what)
		{
			lock (pending)
				return pending.Exists (p => Equals (p.Key, what));
		}

		public void RemoveMessages (int what)
		{
			Cancel (key => Equals (key, what));
		}

		void Schedule (object key, long delayMillis, Action action)
		{
			KeyValuePair<object, Timer> entry = default (KeyValuePair<object, Timer>);
			var timer = new Timer (state => {
				lock (pending) {
					if (!pending.Remove (entry))
						return;
				}
				entry.Value.Dispose ();
				action ();
			});
			entry = new KeyValuePair<object, Timer> (key, timer);
			lock (pending)
				pending.Add (entry);
			timer.Change (Math.Max (0, delayMillis), Timeout.Infinite);
		}

		void Cancel (Predicate<object> match)
		{
			lock (pending) {
				foreach (var entry in pending.FindAll (p => match (p.Key))) {
					pending.Remove (entry);
					entry.Value.Dispose ();
				}
			}
		}
	}
}
