// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views {

	// One pointer, at the place it was made with.
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {

		readonly float x, y;

		MotionEvent (long downTime, long eventTime, MotionEventActions action, float x, float y)
		{
			Action = action;
			EventTime = eventTime;
			this.x = x;
			this.y = y;
		}

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent (downTime, eventTime, action, x, y);
		}

		public MotionEventActions Action { get; set; }

		public long EventTime { get; private set; }

		public MotionEventActions ActionMasked {
			get { return Action & MotionEventActions.Mask; }
		}

		public int PointerCount {
			get { return 1; }
		}

		public float RawX {
			get { return x; }
		}

		public float RawY {
			get { return y; }
		}

		public float GetX ()
		{
			return x;
		}

		public float GetX (int pointerIndex)
		{
			return x;
		}

		public float GetY ()
		{
			return y;
		}

		public float GetY (int pointerIndex)
		{
			return y;
		}
	}
}
