/*
 * Turns the Java listener's onMove calls into a .NET event carrying two floats: OnMove reads
 * Handler once and, if it is set, calls it with the sender stored by the constructor and a new
 * MoveAnimationEventArgs. The Java peer is created by StartCreateInstance and FinishCreateInstance
 * with signature "()V" before the sender is stored.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android {

	/// <summary>
	/// Arguments of onMove, raised as MyMoveAnimation.MoveAnimation.
	/// </summary>
	public partial class MoveAnimationEventArgs : global::System.EventArgs {

		public MoveAnimationEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Managed side of MoveAnimationListener behind the MoveAnimation event of MyMoveAnimation; the sender is the animation.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/privaren/android/MoveAnimationListenerImplementor")]
	internal sealed partial class IMoveAnimationListenerImplementor : global::Java.Lang.Object, IMoveAnimationListener {

		object sender;

		public IMoveAnimationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privaren/android/MoveAnimationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<MoveAnimationEventArgs> Handler;
#pragma warning restore 0649

		public void OnMove (float p0, float p1)
		{
			// The local copy makes the null check and the call see the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new MoveAnimationEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IMoveAnimationListenerImplementor value)
		{
			// True when Handler, the single handler this class holds, is null.
			return value.Handler == null;
		}
	}
}
