/*
 * Binds a Java player class, its nested Playable interface and two Java enums to managed code
 * through JNI. A managed call on AutoPlayer looks up the Java method ID on first use, caches it in
 * a static field, and invokes it on the wrapped Java handle. The static n_ methods and their
 * Get*Handler factories carry calls the other way: Java reaches them, they recover the managed
 * peer from the raw handle, and they call the virtual managed member. IPlayableInvoker lets a
 * plain Java object that implements Playable be used as IPlayable. PlayDirection and
 * PlayRecycleMode expose the enum constants by reading Java static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Concurrent;
using Java.Lang;

namespace IN.Dormetra.Cube.Views.Mix {
	/// <summary>
	/// Maps this managed type to the Java class named in the attribute. DoNotGenerateAcw means the
	/// build emits no Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/views/mix/AutoPlayer", DoNotGenerateAcw=true)]
	public class AutoPlayer : global::Java.Lang.Object {

		/// <summary>
		/// Holds the cached class reference. FindClass fills it through the ref argument on the
		/// first read of class_ref, and later reads reuse it. The new modifier hides the base
		/// class's field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in AutoPlayer resolves against this class. Nested enums declare
		/// their own class_ref, so inside them the name refers to the enum's Java class, not this
		/// one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/mix/AutoPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations this wrapper binds. The non-virtual calls in each
		/// method target it when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares this with GetType(). Equality means the object is exactly
		/// AutoPlayer and a normal virtual Java call is used. Any difference means a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutoPlayer); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer states whether
		/// the new wrapper takes ownership of the reference or leaves it with the caller.
		/// </summary>
		protected AutoPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java constructor ID. It is filled only on the exact-type path of the
		/// constructor below.
		/// </summary>
		static IntPtr id_ctor_Lin_dormetra_cube_views_mix_AutoPlayer_Playable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/constructor[@name='AutoPlayer' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.mix.AutoPlayer.Playable']]"
		[Register (".ctor", "(Lin/dormetra/cube/views/mix/AutoPlayer$Playable;)V", "")]
		public unsafe AutoPlayer (AutoPlayer.IPlayable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound a Java object, as happens
			// when the Java side creates this instance. Building a second Java object here would
			// orphan the first, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// The stack-allocated argument block lives only for this constructor call. Java
			// receives the Playable argument as its single JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the instance is created from the subclass's own managed type
			// so its Java-side counterpart is built. The created object arrives as a local
			// reference that SetHandle takes over.
			if (GetType () != typeof (AutoPlayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lin/dormetra/cube/views/mix/AutoPlayer$Playable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance that the previous call allocated.
				// Skipping it would leave a Java object whose constructor never ran.
				JNIEnv.FinishCreateInstance (Handle, "(Lin/dormetra/cube/views/mix/AutoPlayer$Playable;)V", __args);
				return;
			}

			// Exact-type path: the constructor is looked up on this class only once, then cached
			// for later instances.
			if (id_ctor_Lin_dormetra_cube_views_mix_AutoPlayer_Playable_ == IntPtr.Zero)
				id_ctor_Lin_dormetra_cube_views_mix_AutoPlayer_Playable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lin/dormetra/cube/views/mix/AutoPlayer$Playable;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lin_dormetra_cube_views_mix_AutoPlayer_Playable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lin_dormetra_cube_views_mix_AutoPlayer_Playable_, __args);
		}

		/// <summary>
		/// Caches the delegate that Java native registration binds to n_Pause. It is built at most
		/// once per process on first request.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Pause. The runtime calls it when it registers natives
		/// for a Java class that stands for a managed subclass, so that Java's pause() reaches
		/// n_Pause.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the handle belongs to the calling
		/// JNI frame. The call then dispatches virtually, so an override of Pause runs.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of pause()V, looked up against class_ref.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Looked up only on the first call. The zero check is the only signal that the cache
			// is still empty.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			// An exact-type instance uses an ordinary virtual call. For a managed subclass, a
			// virtual call could dispatch back through n_Pause into the override; a base call from
			// that override would then loop. The non-virtual call runs the Java implementation in
			// ThresholdClass instead. That branch looks up its method ID on every call rather than
			// using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

		/// <summary>
		/// Delegate cache for the parameterless play() callback. It is kept apart from the two
		/// overloads because each JNI signature needs its own native binding.
		/// </summary>
		static Delegate cb_play;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for play()V, creating it on first request.
		/// </summary>
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		/// <summary>
		/// Receives Java's play() for a managed subclass and calls the parameterless managed Play.
		/// </summary>
		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the overload with signature ()V. Java overloads are told apart only by signature,
		/// so each keeps its own field.
		/// </summary>
		static IntPtr id_play;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler")]
		public virtual unsafe void Play ()
		{
			// Same lazy lookup as in Pause, here for the no-argument play.
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			// Chooses a virtual or non-virtual call by the same exact-type test as the other
			// methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "()V"));
		}

		/// <summary>
		/// Delegate cache for play(int).
		/// </summary>
		static Delegate cb_play_I;
#pragma warning disable 0169
		/// <summary>
		/// Binds the play(I)V native to n_Play_I when a managed subclass is registered.
		/// </summary>
		static Delegate GetPlay_IHandler ()
		{
			if (cb_play_I == null)
				cb_play_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Play_I);
			return cb_play_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and needs no handle conversion. Only the receiver is looked
		/// up.
		/// </summary>
		static void n_Play_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for play(I)V.
		/// </summary>
		static IntPtr id_play_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='play' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("play", "(I)V", "GetPlay_IHandler")]
		public virtual unsafe void Play (int p0)
		{
			if (id_play_I == IntPtr.Zero)
				id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)V");
			// Packs the int into the single argument slot that the (I)V signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The argument block passes unchanged to whichever call path is taken.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument play overload that takes a direction.
		/// </summary>
		static Delegate cb_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a signature of environment, receiver, int and an object handle.
		/// </summary>
		static Delegate GetPlay_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_Handler ()
		{
			if (cb_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_ == null)
				cb_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_);
			return cb_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_;
		}

		/// <summary>
		/// native_p1 is a Java enum reference. It is wrapped without taking ownership because the
		/// caller's frame still owns it.
		/// </summary>
		static void n_Play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the raw handle into the managed PlayDirection peer before the override runs.
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection p1 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for play(I, PlayDirection)V.
		/// </summary>
		static IntPtr id_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='play' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='in.dormetra.cube.views.mix.AutoPlayer.PlayDirection']]"
		[Register ("play", "(ILin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;)V", "GetPlay_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_Handler")]
		public virtual unsafe void Play (int p0, global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection p1)
		{
			if (id_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_ == IntPtr.Zero)
				id_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_ = JNIEnv.GetMethodID (class_ref, "play", "(ILin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;)V");
			// Two slots, in the order of the JNI signature: the int first, then the enum handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Stores the Java handle of p1 in the argument block. The Java object must stay alive
			// until the call returns, which holds as long as p1 is referenced here.
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play_ILin_dormetra_cube_views_mix_AutoPlayer_PlayDirection_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(ILin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the resume() callback.
		/// </summary>
		static Delegate cb_resume;
#pragma warning disable 0169
		/// <summary>
		/// Gives the registration code the delegate for resume()V.
		/// </summary>
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Routes Java's resume() to the managed Resume, which may be overridden.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for resume()V.
		/// </summary>
		static IntPtr id_resume;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			// Lookup happens once, after which the static field is reused by every instance.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			// Same exact-type test as Pause and Play.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resume);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "()V"));
		}

		/// <summary>
		/// Delegate cache for setPlayRecycleMode. Its Func signature returns an IntPtr because the
		/// Java method returns an AutoPlayer.
		/// </summary>
		static Delegate cb_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_;
#pragma warning disable 0169
		/// <summary>
		/// Binds setPlayRecycleMode to its native entry when a managed subclass is registered.
		/// </summary>
		static Delegate GetSetPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_Handler ()
		{
			if (cb_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_ == null)
				cb_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_);
			return cb_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_;
		}

		/// <summary>
		/// Wraps both the receiver and the mode argument without taking ownership, calls the
		/// managed setter, and hands its result back to Java.
		/// </summary>
		static IntPtr n_SetPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference, which the Java
			// caller then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPlayRecycleMode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setPlayRecycleMode. Its signature includes the AutoPlayer return type, so
		/// the chain-returning form is the one bound.
		/// </summary>
		static IntPtr id_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='setPlayRecycleMode' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.mix.AutoPlayer.PlayRecycleMode']]"
		[Register ("setPlayRecycleMode", "(Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;)Lin/dormetra/cube/views/mix/AutoPlayer;", "GetSetPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Views.Mix.AutoPlayer SetPlayRecycleMode (global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode p0)
		{
			// Resolved once from the full signature.
			if (id_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_ == IntPtr.Zero)
				id_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_ = JNIEnv.GetMethodID (class_ref, "setPlayRecycleMode", "(Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;)Lin/dormetra/cube/views/mix/AutoPlayer;");
			// The enum's Java handle is the only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches assign __ret, so it is definitely set before the return.
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __ret;
			// The returned reference is a fresh local reference. TransferLocalRef lets the wrapper
			// lookup take it over, so it is not leaked.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (JNIEnv.CallObjectMethod  (Handle, id_setPlayRecycleMode_Lin_dormetra_cube_views_mix_AutoPlayer_PlayRecycleMode_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayRecycleMode", "(Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;)Lin/dormetra/cube/views/mix/AutoPlayer;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapper for the object Java returned, which lets callers chain further
			// setters.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setTimeInterval(int).
		/// </summary>
		static Delegate cb_setTimeInterval_I;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request for the setTimeInterval(I) native binding.
		/// </summary>
		static Delegate GetSetTimeInterval_IHandler ()
		{
			if (cb_setTimeInterval_I == null)
				cb_setTimeInterval_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTimeInterval_I);
			return cb_setTimeInterval_I;
		}

		/// <summary>
		/// Passes the int straight through and converts the returned AutoPlayer to a local JNI
		/// handle for Java.
		/// </summary>
		static IntPtr n_SetTimeInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTimeInterval (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setTimeInterval, whose signature returns the player.
		/// </summary>
		static IntPtr id_setTimeInterval_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='setTimeInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTimeInterval", "(I)Lin/dormetra/cube/views/mix/AutoPlayer;", "GetSetTimeInterval_IHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Views.Mix.AutoPlayer SetTimeInterval (int p0)
		{
			// First-call lookup of the setter's ID.
			if (id_setTimeInterval_I == IntPtr.Zero)
				id_setTimeInterval_I = JNIEnv.GetMethodID (class_ref, "setTimeInterval", "(I)Lin/dormetra/cube/views/mix/AutoPlayer;");
			// The interval is passed as one int. Its unit and valid range are decided on the Java
			// side, not here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same ownership handling as SetPlayRecycleMode, but each branch returns its wrapped
			// result directly.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (JNIEnv.CallObjectMethod  (Handle, id_setTimeInterval_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeInterval", "(I)Lin/dormetra/cube/views/mix/AutoPlayer;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for skipNext().
		/// </summary>
		static Delegate cb_skipNext;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for skipNext()V, creating it once.
		/// </summary>
		static Delegate GetSkipNextHandler ()
		{
			if (cb_skipNext == null)
				cb_skipNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SkipNext);
			return cb_skipNext;
		}

		/// <summary>
		/// Java-to-managed entry for skipNext, with a virtual managed dispatch.
		/// </summary>
		static void n_SkipNext (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipNext ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for skipNext()V.
		/// </summary>
		static IntPtr id_skipNext;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='skipNext' and count(parameter)=0]"
		[Register ("skipNext", "()V", "GetSkipNextHandler")]
		public virtual unsafe void SkipNext ()
		{
			// Lazy lookup, the same as for the other parameterless commands.
			if (id_skipNext == IntPtr.Zero)
				id_skipNext = JNIEnv.GetMethodID (class_ref, "skipNext", "()V");
			// Exact type calls virtually; a subclass calls the Java base implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_skipNext);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "skipNext", "()V"));
		}

		/// <summary>
		/// Delegate cache for stop().
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's stop() native is bound to.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Routes Java's stop() into the managed Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Mix.AutoPlayer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for stop()V.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Resolved on the first Stop call.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// Same two-way dispatch as every other void method in this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.mix']/interface[@name='AutoPlayer.Playable']"
		[Register ("in/dormetra/cube/views/mix/AutoPlayer$Playable", "", "IN.Dormetra.Cube.Views.Mix.AutoPlayer/IPlayableInvoker")]
		public interface IPlayable : IJavaObject, IDisposable {

			/// <summary>
			/// The getter maps to Java getCurrent()I. The handler string names the invoker type and
			/// the assembly, so a managed implementer's Java wrapper can find n_GetCurrent.
			/// </summary>
			int Current {
				[Register ("getCurrent", "()I", "GetGetCurrentHandler:IN.Dormetra.Cube.Views.Mix.AutoPlayer/IPlayableInvoker, in.dormetra.cube.cubesdk")]
				get;
			}
			/// <summary>
			/// Maps to Java getTotal()I. The runtime resolves its handler in IPlayableInvoker in
			/// the same way.
			/// </summary>
			int Total {
				[Register ("getTotal", "()I", "GetGetTotalHandler:IN.Dormetra.Cube.Views.Mix.AutoPlayer/IPlayableInvoker, in.dormetra.cube.cubesdk")]
				get;
			}
			/// <summary>
			/// Maps to playNext()V. An implementing class receives Java's call through
			/// IPlayableInvoker's n_PlayNext.
			/// </summary>
			[Register ("playNext", "()V", "GetPlayNextHandler:IN.Dormetra.Cube.Views.Mix.AutoPlayer/IPlayableInvoker, in.dormetra.cube.cubesdk")]
			void PlayNext ();

			/// <summary>
			/// Maps to playPrevious()V.
			/// </summary>
			[Register ("playPrevious", "()V", "GetPlayPreviousHandler:IN.Dormetra.Cube.Views.Mix.AutoPlayer/IPlayableInvoker, in.dormetra.cube.cubesdk")]
			void PlayPrevious ();

			/// <summary>
			/// Maps to playTo(I)V, which takes one int argument.
			/// </summary>
			[Register ("playTo", "(I)V", "GetPlayTo_IHandler:IN.Dormetra.Cube.Views.Mix.AutoPlayer/IPlayableInvoker, in.dormetra.cube.cubesdk")]
			void PlayTo (int p0);

		}

		/// <summary>
		/// Lets a Java object that implements Playable, but has no managed peer, be treated as
		/// IPlayable. Every member calls straight through to Java.
		/// </summary>
		[global::Android.Runtime.Register ("in/dormetra/cube/views/mix/AutoPlayer$Playable", DoNotGenerateAcw=true)]
		internal class IPlayableInvoker : global::Java.Lang.Object, AutoPlayer.IPlayable {

			/// <summary>
			/// Resolved once, when the type initializes. Validate uses it to check that a handle
			/// implements Playable.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/mix/AutoPlayer$Playable");

			/// <summary>
			/// A global reference to the concrete runtime class of the wrapped object, not the
			/// interface. The method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Lets callers get an IPlayable for a raw handle. The runtime may return an existing
			/// peer or build an invoker.
			/// </summary>
			public static AutoPlayer.IPlayable GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<AutoPlayer.IPlayable> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle that is not a Playable
			/// is rejected with InvalidCastException, and the message names the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.mix.AutoPlayer.Playable"));
				return handle;
			}

			/// <summary>
			/// Frees the per-instance global class reference before the base releases the object
			/// handle. Zeroing the field makes a repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The class reference from GetObjectClass is local and only valid in the current JNI
			/// frame. It is promoted to a global reference, and the local one is deleted at once to
			/// avoid filling the local reference table.
			/// </summary>
			public IPlayableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Non-virtual calls resolve against the object's actual class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Always reports the invoker type. The members below do not consult it, since they
			/// always call virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IPlayableInvoker); }
			}

			/// <summary>
			/// Delegate cache for getCurrent. It lives on the invoker because the interface's
			/// Register attributes point here.
			/// </summary>
			static Delegate cb_getCurrent;
#pragma warning disable 0169
			static Delegate GetGetCurrentHandler ()
			{
				if (cb_getCurrent == null)
					cb_getCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrent);
				return cb_getCurrent;
			}

			/// <summary>
			/// Recovers the managed implementer from the Java handle and returns its Current as a
			/// plain int.
			/// </summary>
			static int n_GetCurrent (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Current;
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance, not static, because method IDs belong to class_ref. Different
			/// wrapped objects can have different concrete classes.
			/// </summary>
			IntPtr id_getCurrent;
			public unsafe int Current {
				get {
					// Looked up on this object's concrete class on the first read.
					if (id_getCurrent == IntPtr.Zero)
						id_getCurrent = JNIEnv.GetMethodID (class_ref, "getCurrent", "()I");
					// Calls through on every read; the value is never cached on the managed side.
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCurrent);
				}
			}

			/// <summary>
			/// Delegate cache for getTotal.
			/// </summary>
			static Delegate cb_getTotal;
#pragma warning disable 0169
			static Delegate GetGetTotalHandler ()
			{
				if (cb_getTotal == null)
					cb_getTotal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotal);
				return cb_getTotal;
			}

			/// <summary>
			/// Returns the managed implementer's Total to Java.
			/// </summary>
			static int n_GetTotal (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Total;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, for the same reason as id_getCurrent.
			/// </summary>
			IntPtr id_getTotal;
			public unsafe int Total {
				get {
					// First-read lookup against the object's own class.
					if (id_getTotal == IntPtr.Zero)
						id_getTotal = JNIEnv.GetMethodID (class_ref, "getTotal", "()I");
					// Every read crosses into Java.
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getTotal);
				}
			}

			/// <summary>
			/// Delegate cache for playNext.
			/// </summary>
			static Delegate cb_playNext;
#pragma warning disable 0169
			/// <summary>
			/// Binds Java playNext()V to n_PlayNext.
			/// </summary>
			static Delegate GetPlayNextHandler ()
			{
				if (cb_playNext == null)
					cb_playNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayNext);
				return cb_playNext;
			}

			/// <summary>
			/// Java-to-managed entry that calls PlayNext on the implementer.
			/// </summary>
			static void n_PlayNext (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PlayNext ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for playNext.
			/// </summary>
			IntPtr id_playNext;
			public unsafe void PlayNext ()
			{
				// Resolved on the first call for this wrapper.
				if (id_playNext == IntPtr.Zero)
					id_playNext = JNIEnv.GetMethodID (class_ref, "playNext", "()V");
				// A plain virtual call on the wrapped object; there is no subclass check here.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_playNext);
			}

			/// <summary>
			/// Delegate cache for playPrevious.
			/// </summary>
			static Delegate cb_playPrevious;
#pragma warning disable 0169
			/// <summary>
			/// Binds Java playPrevious()V to n_PlayPrevious.
			/// </summary>
			static Delegate GetPlayPreviousHandler ()
			{
				if (cb_playPrevious == null)
					cb_playPrevious = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayPrevious);
				return cb_playPrevious;
			}

			/// <summary>
			/// Calls the managed implementer's PlayPrevious.
			/// </summary>
			static void n_PlayPrevious (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PlayPrevious ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for playPrevious.
			/// </summary>
			IntPtr id_playPrevious;
			public unsafe void PlayPrevious ()
			{
				// Looked up once per wrapper instance.
				if (id_playPrevious == IntPtr.Zero)
					id_playPrevious = JNIEnv.GetMethodID (class_ref, "playPrevious", "()V");
				// Invokes Java playPrevious on the wrapped object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_playPrevious);
			}

			/// <summary>
			/// Delegate cache for playTo(int).
			/// </summary>
			static Delegate cb_playTo_I;
#pragma warning disable 0169
			/// <summary>
			/// Binds Java playTo(I)V to n_PlayTo_I.
			/// </summary>
			static Delegate GetPlayTo_IHandler ()
			{
				if (cb_playTo_I == null)
					cb_playTo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PlayTo_I);
				return cb_playTo_I;
			}

			/// <summary>
			/// Forwards the int index unchanged to the managed PlayTo.
			/// </summary>
			static void n_PlayTo_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.IPlayable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PlayTo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for playTo(I)V.
			/// </summary>
			IntPtr id_playTo_I;
			public unsafe void PlayTo (int p0)
			{
				// Resolved on the first call.
				if (id_playTo_I == IntPtr.Zero)
					id_playTo_I = JNIEnv.GetMethodID (class_ref, "playTo", "(I)V");
				// One int slot matching the (I)V signature. Any check on the value's range happens
				// in the Java implementation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_playTo_I, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayDirection']"
		[global::Android.Runtime.Register ("in/dormetra/cube/views/mix/AutoPlayer$PlayDirection", DoNotGenerateAcw=true)]
		public sealed class PlayDirection : global::Java.Lang.Enum {
			/// <summary>
			/// Cached field IDs for the two enum constants. Each is filled on the first read of its
			/// property.
			/// </summary>
			internal static IntPtr to_left_jfieldId;
			internal static IntPtr to_right_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayDirection']/field[@name='to_left']"
			[Register ("to_left")]
			public static global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection ToLeft {
				// Each read fetches the Java static field and returns its managed wrapper. The
				// local reference from the field read is handed over with TransferLocalRef.
				get {
					// Looked up against the enum's own class_ref, declared further down in this
					// type.
					if (to_left_jfieldId == IntPtr.Zero)
						to_left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "to_left", "Lin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, to_left_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayDirection']/field[@name='to_right']"
			[Register ("to_right")]
			public static global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection ToRight {
				// Same pattern as ToLeft, for the to_right constant.
				get {
					// The field ID is resolved on the first access only.
					if (to_right_jfieldId == IntPtr.Zero)
						to_right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "to_right", "Lin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, to_right_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Caches the enum's own class reference, hiding the outer class's field of the same
			/// name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested enum class, whose name contains '$'.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/views/mix/AutoPlayer$PlayDirection", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points bound calls at the enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies the wrapper type as PlayDirection.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PlayDirection); }
			}

			/// <summary>
			/// Used only to wrap existing Java enum instances. Managed code cannot create new
			/// constants.
			/// </summary>
			internal PlayDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the static valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;", "")]
			public static unsafe global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection ValueOf (string p0)
			{
				// Static method ID, resolved once against the enum class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;");
				// Creates a Java string as a local reference. It must be freed once the call is
				// done.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try ensures the string reference is deleted even if the call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf accepts only an exact constant name. The matching
					// constant comes back as a local reference that the wrapper takes over.
					global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the temporary Java string on both the success and the failure
					// paths.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for the static values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayDirection']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;", "")]
			public static unsafe global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection[] Values ()
			{
				// Looked up on the first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lin/dormetra/cube/views/mix/AutoPlayer$PlayDirection;");
				// values() returns a new Java array. GetArray copies it into a managed array of
				// PlayDirection wrappers and takes over the array's local reference.
				return (global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayDirection));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayRecycleMode']"
		[global::Android.Runtime.Register ("in/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode", DoNotGenerateAcw=true)]
		public sealed class PlayRecycleMode : global::Java.Lang.Enum {
			/// <summary>
			/// Cached field IDs for the two recycle-mode constants.
			/// </summary>
			internal static IntPtr play_back_jfieldId;
			internal static IntPtr repeat_from_start_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayRecycleMode']/field[@name='play_back']"
			[Register ("play_back")]
			public static global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode PlayBack {
				// Reads the play_back static field and wraps it. The reference is handed over, as
				// for the direction constants.
				get {
					// Resolved on the first access, against this enum's class_ref.
					if (play_back_jfieldId == IntPtr.Zero)
						play_back_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "play_back", "Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, play_back_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayRecycleMode']/field[@name='repeat_from_start']"
			[Register ("repeat_from_start")]
			public static global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode RepeatFromStart {
				// Same access pattern for the repeat_from_start constant.
				get {
					// Looked up once.
					if (repeat_from_start_jfieldId == IntPtr.Zero)
						repeat_from_start_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "repeat_from_start", "Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, repeat_from_start_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached class reference for this enum. It is separate from PlayDirection's and the
			/// outer class's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested recycle-mode enum class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Bound calls target the recycle-mode enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies the wrapper type as PlayRecycleMode.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PlayRecycleMode); }
			}

			/// <summary>
			/// Internal, so instances come only from Java constants wrapped by the runtime.
			/// </summary>
			internal PlayRecycleMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for PlayRecycleMode.valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayRecycleMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;", "")]
			public static unsafe global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode ValueOf (string p0)
			{
				// Resolved once, as a static method of the enum class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;");
				// The name is converted to a Java string local reference for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Guards the string's release whatever the call does.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Returns the constant whose name matches exactly, wrapped with ownership of
					// the returned reference.
					global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the temporary string in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for PlayRecycleMode.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.mix']/class[@name='AutoPlayer$PlayRecycleMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;", "")]
			public static unsafe global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode[] Values ()
			{
				// Looked up on the first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lin/dormetra/cube/views/mix/AutoPlayer$PlayRecycleMode;");
				// Converts the returned Java array into a managed PlayRecycleMode array, in the
				// order Java returns it.
				return (global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IN.Dormetra.Cube.Views.Mix.AutoPlayer.PlayRecycleMode));
			}

		}
	}
}
