/*
 * Turns calls from the Java listener peer into .NET events: OnPosition, OnScale and OnTouch each
 * read their handler field once and, when it is set, wrap the float arguments in a new EventArgs
 * object and call it with the sender given at construction. The constructor creates the Java peer
 * in two steps, StartCreateInstance and then FinishCreateInstance on the new handle, both with the
 * no-argument signature "()V", and only then stores the sender. __IsEmpty tells whether no handler
 * field is set.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android {

	/// <summary>
	/// Arguments of onPosition, raised as GestureImageView.Position.
	/// </summary>
	public partial class PositionEventArgs : global::System.EventArgs {

		/// <summary>
		/// Values are stored as received and exposed read-only through P0 and P1.
		/// </summary>
		public PositionEventArgs (float p0, float p1)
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
	/// Argument of onScale, raised as GestureImageView.ScaleEvent.
	/// </summary>
	public partial class ScaleEventArgs : global::System.EventArgs {

		public ScaleEventArgs (float p0)
		{
			this.p0 = p0;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Arguments of onTouch, raised as GestureImageView.Touch.
	/// </summary>
	public partial class TouchEventArgs : global::System.EventArgs {

		public TouchEventArgs (float p0, float p1)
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
	/// Managed side of GestureImageViewListener behind the Position, ScaleEvent and Touch events of GestureImageView; the sender is the view.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/privaren/android/GestureImageViewListenerImplementor")]
	internal sealed partial class IGestureImageViewListenerImplementor : global::Java.Lang.Object, IGestureImageViewListener {

		object sender;

		public IGestureImageViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privaren/android/GestureImageViewListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Warning 0649 is silenced because nothing in this class assigns the field, so it stays
		/// null until other code sets it.
		/// </summary>
		public EventHandler<PositionEventArgs> OnPositionHandler;
#pragma warning restore 0649

		public void OnPosition (float p0, float p1)
		{
			// Copying to a local first means a handler cleared on another thread between the check
			// and the call cannot become a null call.
			var __h = OnPositionHandler;
			if (__h != null)
				__h (sender, new PositionEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<ScaleEventArgs> OnScaleHandler;
#pragma warning restore 0649

		public void OnScale (float p0)
		{
			var __h = OnScaleHandler;
			if (__h != null)
				__h (sender, new ScaleEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<TouchEventArgs> OnTouchHandler;
#pragma warning restore 0649

		public void OnTouch (float p0, float p1)
		{
			var __h = OnTouchHandler;
			if (__h != null)
				__h (sender, new TouchEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IGestureImageViewListenerImplementor value)
		{
			// True only when all three handler fields are null; with any one of them set it is
			// false.
			return value.OnPositionHandler == null && value.OnScaleHandler == null && value.OnTouchHandler == null;
		}
	}
}
