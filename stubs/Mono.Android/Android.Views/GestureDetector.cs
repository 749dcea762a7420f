// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views {

	// Tells the listener of the simplest gestures only: a touch going down, and a tap when it comes up.
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object {

		readonly IOnGestureListener listener;

		public GestureDetector (IOnGestureListener listener)
		{
			this.listener = listener;
		}

		public virtual bool OnTouchEvent (MotionEvent ev)
		{
			switch (ev.ActionMasked) {
			case MotionEventActions.Down:
				return listener.OnDown (ev);
			case MotionEventActions.Up:
				return listener.OnSingleTapUp (ev);
			}
			return false;
		}

		[Register ("android/view/GestureDetector$OnGestureListener", "", "")]
		public interface IOnGestureListener : IJavaObject {
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$OnDoubleTapListener", "", "")]
		public interface IOnDoubleTapListener : IJavaObject {
			bool OnDoubleTap (MotionEvent e);
			bool OnDoubleTapEvent (MotionEvent e);
			bool OnSingleTapConfirmed (MotionEvent e);
		}
	}
}
