/*
 * Connects two Java interfaces and one Java class to .NET over JNI. Each invoker class wraps a
 * Java object that implements an interface: it checks the object's class when constructed and
 * keeps a global reference to that class. It also looks up each Java method ID on first use and
 * keeps it. The static n_ methods work in the other direction: they find the managed object for a
 * Java handle and forward the call, using delegates that the Get…Handler methods create once.
 * LazyViewHolderCreator adds a static factory and an overridable createViewHolder, and the path
 * that method takes depends on whether the instance is a managed subclass.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views']/interface[@name='IScrollHeaderFrameHandler']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/IScrollHeaderFrameHandler", DoNotGenerateAcw=true)]
	internal class IScrollHeaderFrameHandlerInvoker : global::Java.Lang.Object, global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler {
		/// <summary>
		/// The interface class is looked up once, when the type is initialized, and Validate uses
		/// it only to check that incoming handles are instances of it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/IScrollHeaderFrameHandler");

		/// <summary>
		/// A global reference to the wrapped object's actual runtime class, so that method IDs
		/// resolve against the concrete class; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs before the base constructor takes the handle, so a handle that does
			// not implement the interface fails with an InvalidCastException naming its real
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.IScrollHeaderFrameHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose skips DeleteGlobalRef instead of freeing
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScrollHeaderFrameHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is then deleted.
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IScrollHeaderFrameHandlerInvoker); }
		}

		static Delegate cb_hasReachTop;
#pragma warning disable 0169
		static Delegate GetHasReachTopHandler ()
		{
			// The delegate is built on first request and then held in the static field, so every
			// later request reuses the same instance and it stays reachable while native code may
			// call it.
			if (cb_hasReachTop == null)
				cb_hasReachTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasReachTop);
			return cb_hasReachTop;
		}

		static bool n_HasReachTop (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, and the managed
			// wrapper must not release it.
			global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasReachTop;
		}
#pragma warning restore 0169

		IntPtr id_hasReachTop;
		public bool HasReachTop {
			get {
				// A zero value means the ID has not been resolved yet; "()Z" is the JNI signature
				// for a method with no arguments that returns a boolean.
				if (id_hasReachTop == IntPtr.Zero)
					id_hasReachTop = JNIEnv.GetMethodID (class_ref, "hasReachTop", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasReachTop);
			}
		}

	}
}
namespace IN.Dormetra.Cube.Views.List {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.list']/interface[@name='ViewHolderCreator']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/ViewHolderCreator", DoNotGenerateAcw=true)]
	internal class IViewHolderCreatorInvoker : global::Java.Lang.Object, global::IN.Dormetra.Cube.Views.List.IViewHolderCreator {
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/list/ViewHolderCreator");

		IntPtr class_ref;

		public static global::IN.Dormetra.Cube.Views.List.IViewHolderCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.IViewHolderCreator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.list.ViewHolderCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IViewHolderCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IViewHolderCreatorInvoker); }
		}

		static Delegate cb_createViewHolder_I;
#pragma warning disable 0169
		static Delegate GetCreateViewHolder_IHandler ()
		{
			if (cb_createViewHolder_I == null)
				cb_createViewHolder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateViewHolder_I);
			return cb_createViewHolder_I;
		}

		static IntPtr n_CreateViewHolder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.List.IViewHolderCreator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.IViewHolderCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateViewHolder (p0));
		}
#pragma warning restore 0169

		IntPtr id_createViewHolder_I;
		public unsafe global::IN.Dormetra.Cube.Views.List.ViewHolderBase CreateViewHolder (int p0)
		{
			if (id_createViewHolder_I == IntPtr.Zero)
				id_createViewHolder_I = JNIEnv.GetMethodID (class_ref, "createViewHolder", "(I)Lin/dormetra/cube/views/list/ViewHolderBase;");
			// There is one stack slot because createViewHolder takes a single int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned wrapper ownership of the local reference that
			// CallObjectMethod produced.
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (JNIEnv.CallObjectMethod (Handle, id_createViewHolder_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='LazyViewHolderCreator']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/LazyViewHolderCreator", DoNotGenerateAcw=true)]
	public class LazyViewHolderCreator : global::Java.Lang.Object, global::IN.Dormetra.Cube.Views.List.IViewHolderCreator {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the handle after the first
				// lookup and return that stored value on later reads.
				return JNIEnv.FindClass ("in/dormetra/cube/views/list/LazyViewHolderCreator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LazyViewHolderCreator); }
		}

		/// <summary>
		/// This constructor wraps an existing Java instance from its handle, and the transfer mode
		/// decides who owns that reference.
		/// </summary>
		protected LazyViewHolderCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_create_Ljava_lang_Object_Ljava_lang_Class_arrayLjava_lang_Object_;
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Ljava/lang/Class;[Ljava/lang/Object;)Lin/dormetra/cube/views/list/ViewHolderCreator;", "")]
		public static unsafe global::IN.Dormetra.Cube.Views.List.IViewHolderCreator Create (global::Java.Lang.Object p0, global::Java.Lang.Class p1, params global::Java.Lang.Object[] p2)
		{
			if (id_create_Ljava_lang_Object_Ljava_lang_Class_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_create_Ljava_lang_Object_Ljava_lang_Class_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/Object;Ljava/lang/Class;[Ljava/lang/Object;)Lin/dormetra/cube/views/list/ViewHolderCreator;");
			// The managed params array is copied into a new Java Object[], so a call with two
			// extra arguments passes a two-element Java array as the third argument.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
			// This is a static call on class_ref, and the returned local reference is handed to
			// the wrapper, which takes ownership.
			global::IN.Dormetra.Cube.Views.List.IViewHolderCreator __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.IViewHolderCreator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_Object_Ljava_lang_Class_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the call, the Java array is copied back into p2 so that changes made by
				// Java are visible to the caller, and then its local reference is freed. When p2
				// is null, this step is skipped.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_createViewHolder_I;
#pragma warning disable 0169
		static Delegate GetCreateViewHolder_IHandler ()
		{
			if (cb_createViewHolder_I == null)
				cb_createViewHolder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateViewHolder_I);
			return cb_createViewHolder_I;
		}

		static IntPtr n_CreateViewHolder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The handle is resolved as LazyViewHolderCreator, so when Java calls createViewHolder
			// on a managed subclass, the subclass's override runs.
			global::IN.Dormetra.Cube.Views.List.LazyViewHolderCreator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.LazyViewHolderCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID is static and resolved against the class, so all instances share one lookup,
		/// unlike the per-instance IDs in the invokers.
		/// </summary>
		static IntPtr id_createViewHolder_I;
		[global::Android.Runtime.Register ("createViewHolder", "(I)Lin/dormetra/cube/views/list/ViewHolderBase;", "GetCreateViewHolder_IHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Views.List.ViewHolderBase CreateViewHolder (int p0)
		{
			if (id_createViewHolder_I == IntPtr.Zero)
				id_createViewHolder_I = JNIEnv.GetMethodID (class_ref, "createViewHolder", "(I)Lin/dormetra/cube/views/list/ViewHolderBase;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
				// For an exact LazyViewHolderCreator, a normal virtual call reaches the Java
				// implementation. For a managed subclass, a virtual call would go back into the
				// override through n_CreateViewHolder_I, so a nonvirtual call on ThresholdClass
				// runs the Java base method instead; that method ID is looked up again on every
				// call in this branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (JNIEnv.CallObjectMethod  (Handle, id_createViewHolder_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createViewHolder", "(I)Lin/dormetra/cube/views/list/ViewHolderBase;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
