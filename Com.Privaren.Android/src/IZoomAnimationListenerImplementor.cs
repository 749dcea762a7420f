/*
 * Turns the Java listener's onComplete and onZoom calls into .NET events: each method reads its
 * handler field once and, if it is set, calls it with the sender stored by the constructor.
 * OnComplete passes an empty EventArgs, and OnZoom wraps its three floats in ZoomEventArgs. The
 * peer is created with StartCreateInstance and FinishCreateInstance on the "()V" signature before
 * the sender is kept.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android {

	/// <summary>
	/// Arguments of onZoom, raised as ZoomAnimation.ZoomEvent.
	/// </summary>
	public partial class ZoomEventArgs : global::System.EventArgs {

		public ZoomEventArgs (float p0, float p1, float p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}

		float p2;
		public float P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Managed side of ZoomAnimationListener behind the Complete and ZoomEvent events of ZoomAnimation; the sender is the animation.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/privaren/android/ZoomAnimationListenerImplementor")]
	internal sealed partial class IZoomAnimationListenerImplementor : global::Java.Lang.Object, IZoomAnimationListener {

		object sender;

		public IZoomAnimationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privaren/android/ZoomAnimationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler OnCompleteHandler;
#pragma warning restore 0649

		/// <summary>
		/// No values arrive with this callback, so handlers get a plain new EventArgs.
		/// </summary>
		public void OnComplete ()
		{
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler<ZoomEventArgs> OnZoomHandler;
#pragma warning restore 0649

		public void OnZoom (float p0, float p1, float p2)
		{
			var __h = OnZoomHandler;
			if (__h != null)
				__h (sender, new ZoomEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IZoomAnimationListenerImplementor value)
		{
			// False as soon as either OnCompleteHandler or OnZoomHandler is set.
			return value.OnCompleteHandler == null && value.OnZoomHandler == null;
		}
	}
}
