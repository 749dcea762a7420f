/*
 * Wraps a Java task executor so .NET code can obtain the instance its static getInstance returns,
 * hand it Runnables and set its task order. A nested class wraps a separate Java thread factory
 * type. Neither class exposes a public constructor, so the executor is reached through Instance or
 * by wrapping an existing handle. Each .NET method forwards to Java through a lazily cached method
 * ID. Each n_ callback lets Java reach the matching virtual .NET method, so a C# override of
 * Execute, SetTaskOrder or NewThread also answers Java callers.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Image.Impl {
	[global::Android.Runtime.Register ("in/dormetra/cube/image/impl/DefaultImageTaskExecutor", DoNotGenerateAcw=true)]
	public class DefaultImageTaskExecutor : global::Java.Lang.Object, global::IN.Dormetra.Cube.Image.Iface.IImageTaskExecutor, global::Java.Util.Concurrent.IExecutor {
		/// <summary>
		/// Cached class reference, filled by FindClass on first use and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/image/impl/DefaultImageTaskExecutor", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the type the instance methods test GetType() against to pick a virtual or a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageTaskExecutor); }
		}

		/// <summary>
		/// The only constructor: the runtime uses it to wrap a Java object it already holds, such
		/// as the one Instance returns.
		/// </summary>
		protected DefaultImageTaskExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getInstance;
		public unsafe static global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image.impl']/class[@name='DefaultImageTaskExecutor']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lin/dormetra/cube/image/impl/DefaultImageTaskExecutor;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lin/dormetra/cube/image/impl/DefaultImageTaskExecutor;");
				// The returned local reference passes to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_execute_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_Runnable_Handler ()
		{
			// Built once; the Register attribute on Execute names this method, which is how Java
			// finds the callback.
			if (cb_execute_Ljava_lang_Runnable_ == null)
				cb_execute_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_Runnable_);
			return cb_execute_Ljava_lang_Runnable_;
		}

		static void n_Execute_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller, so DoNotTransfer keeps the wrappers from
			// releasing them.
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Execute (p0);
		}
#pragma warning restore 0169

		static IntPtr id_execute_Ljava_lang_Runnable_;
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Execute (global::Java.Lang.IRunnable p0)
		{
			if (id_execute_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_execute_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			// The Runnable is passed as its Java handle in a single stack-allocated slot.
			__args [0] = new JValue (p0);

			// For the exact type this is a virtual Java call. For a C# subclass it is a nonvirtual
			// call on ThresholdClass, so base.Execute from an override runs the Java code instead
			// of looping back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID  (ThresholdClass, "execute", "(Ljava/lang/Runnable;)V"), __args);
		}

		static Delegate cb_setTaskOrder_I;
#pragma warning disable 0169
		static Delegate GetSetTaskOrder_IHandler ()
		{
			if (cb_setTaskOrder_I == null)
				cb_setTaskOrder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTaskOrder_I);
			return cb_setTaskOrder_I;
		}

		static void n_SetTaskOrder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain primitive, so it needs no wrapping before it is
			// forwarded.
			__this.SetTaskOrder (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTaskOrder_I;
		[global::Android.Runtime.Register ("setTaskOrder", "(I)V", "GetSetTaskOrder_IHandler")]
		public virtual unsafe void SetTaskOrder (int p0)
		{
			if (id_setTaskOrder_I == IntPtr.Zero)
				id_setTaskOrder_I = JNIEnv.GetMethodID (class_ref, "setTaskOrder", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same virtual or nonvirtual split as Execute, keyed on whether this is a C# subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTaskOrder_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID  (ThresholdClass, "setTaskOrder", "(I)V"), __args);
		}

		[global::Android.Runtime.Register ("in/dormetra/cube/image/impl/DefaultImageTaskExecutor$DefaultThreadFactory", DoNotGenerateAcw=true)]
		public class DefaultThreadFactory : global::Java.Lang.Object, global::Java.Util.Concurrent.IThreadFactory {
			/// <summary>
			/// This class keeps its own class cache, separate from the executor's, because it binds
			/// a different Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/image/impl/DefaultImageTaskExecutor$DefaultThreadFactory", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DefaultImageTaskExecutor.DefaultThreadFactory); }
			}

			/// <summary>
			/// The only constructor, so instances come only from wrapping Java objects the runtime
			/// already holds.
			/// </summary>
			protected DefaultThreadFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_newThread_Ljava_lang_Runnable_;
#pragma warning disable 0169
			static Delegate GetNewThread_Ljava_lang_Runnable_Handler ()
			{
				if (cb_newThread_Ljava_lang_Runnable_ == null)
					cb_newThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewThread_Ljava_lang_Runnable_);
				return cb_newThread_Ljava_lang_Runnable_;
			}

			static IntPtr n_NewThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor.DefaultThreadFactory __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageTaskExecutor.DefaultThreadFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the Thread returned by the .NET method into a local
				// reference that Java can receive.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewThread (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_newThread_Ljava_lang_Runnable_;
			[global::Android.Runtime.Register ("newThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;", "GetNewThread_Ljava_lang_Runnable_Handler")]
			public virtual unsafe global::Java.Lang.Thread NewThread (global::Java.Lang.IRunnable p0)
			{
				if (id_newThread_Ljava_lang_Runnable_ == IntPtr.Zero)
					id_newThread_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "newThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Java.Lang.Thread __ret;
				// Same virtual or nonvirtual split as the executor methods; TransferLocalRef makes
				// the Thread wrapper the owner of the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (JNIEnv.CallObjectMethod  (Handle, id_newThread_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID  (ThresholdClass, "newThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}
	}
}
