// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views {

	// Tells the listener of the simplest gestures only: a touch going down, and a tap when it comes up;
	// a second touch going down within 300 ms of the first is a double tap.
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object {

		readonly IOnGestureListener listener;
		IOnDoubleTapListener doubleTapListener;
		MotionEvent lastDown;

		public GestureDetector (IOnGestureListener listener)
		{
			this.listener = listener;
		}

		public GestureDetector (Android.Content.Context context, IOnGestureListener listener)
			: this (listener)
		{
		}

		public void SetOnDoubleTapListener (IOnDoubleTapListener onDoubleTapListener)
		{
			doubleTapListener = onDoubleTapListener;
		}

		public virtual bool OnTouchEvent (MotionEvent ev)
		{
			switch (ev.ActionMasked) {
			case MotionEventActions.Down:
				var first = lastDown;
				lastDown = ev;
				if (doubleTapListener != null && first != null && ev.EventTime - first.EventTime <= 300) {
					lastDown = null;
					return doubleTapListener.OnDoubleTap (ev);
				}
				return listener.OnDown (ev);
			case MotionEventActions.Up:
				return listener.OnSingleTapUp (ev);
			}
			return false;
		}

		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener {
			public virtual bool OnDown (MotionEvent e) { return false; }
			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) { return false; }
			public virtual void OnLongPress (MotionEvent e) { }
			public virtual bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) { return false; }
			public virtual void OnShowPress (MotionEvent e) { }
			public virtual bool OnSingleTapUp (MotionEvent e) { return false; }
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
