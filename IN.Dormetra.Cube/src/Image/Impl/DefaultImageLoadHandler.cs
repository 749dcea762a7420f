/*
 * Wraps an existing Java image-load handler class so that .NET code can create it and call it
 * through JNI. Each Java method has three parts: a cached method ID used by the public virtual
 * wrapper, a static n_ callback that turns raw JNI handles into managed wrappers, and a connector
 * that builds and caches the delegate for that callback. Calls from .NET go wrapper → Java, and
 * calls from Java into an overriding subclass go connector delegate → n_ callback → managed
 * override. All method IDs and delegates are static and filled lazily on first use, so they are
 * shared by every instance.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Image.Impl {


	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.image.impl']/class[@name='DefaultImageLoadHandler']"
	[global::Android.Runtime.Register ("in/dormetra/cube/image/impl/DefaultImageLoadHandler", DoNotGenerateAcw=true)]
	public class DefaultImageLoadHandler : global::Java.Lang.Object, global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler {
		/// <summary>
		/// Cached JNI class reference, filled by the first read of class_ref and reused afterwards;
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below goes through this property, so the Java class is resolved
		/// at most once unless the cache is cleared.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The ref overload stores the found class in java_class_handle, so later calls
				// skip the lookup.
				return JNIEnv.FindClass ("in/dormetra/cube/image/impl/DefaultImageLoadHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every wrapper to tell whether this exact type or a managed
		/// subclass is running.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageLoadHandler); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when a
		/// callback receives a handler it has not seen before; transfer says who owns the incoming
		/// reference.
		/// </summary>
		protected DefaultImageLoadHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once and only on the path for the exact bound type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.image.impl']/class[@name='DefaultImageLoadHandler']/constructor[@name='DefaultImageLoadHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DefaultImageLoadHandler (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating a second Java
			// object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the single Context argument on the stack for the length of the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own generated Java class, so that class is created by
			// signature instead of the base class, keeping Java calls routed to the subclass's
			// overrides.
			if (GetType () != typeof (DefaultImageLoadHandler)) {
				// StartCreateInstance allocates the object and SetHandle takes ownership of the
				// returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is set, so callbacks made during
				// construction can find this managed peer.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Lazy one-time lookup of the (Context) constructor ID on the bound class.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two-step create as the subclass path, but with the cached constructor ID on the
			// bound Java class.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the Context argument on the newly allocated object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached delegate for onLoadError callbacks from Java, built once by the connector below.
		/// </summary>
		static Delegate cb_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OnLoadError; it is reached by that name,
		/// not by a direct call in this class.
		/// </summary>
		static Delegate GetOnLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_IHandler ()
		{
			// The delegate is created once; JNINativeWrapper wraps n_OnLoadError so managed
			// exceptions are handled at the JNI boundary instead of escaping into native code.
			if (cb_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I == null)
				cb_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I);
			return cb_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this identify the calling environment and
		/// object, and the other pointers are local references owned by the caller.
		/// </summary>
		static void n_OnLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// DoNotTransfer leaves the Java reference with the caller; GetObject returns the
			// existing managed peer or wraps the object with the protected handle constructor.
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java object arguments become managed wrappers the same way; the int argument needs
			// no conversion.
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.CubeImageView p1 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.CubeImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a managed subclass override receives the call.
			__this.OnLoadError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java onLoadError, cached on first use of the wrapper.
		/// </summary>
		static IntPtr id_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I;
		[Register ("onLoadError", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;I)V", "GetOnLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_IHandler")]
		public virtual unsafe void OnLoadError (global::IN.Dormetra.Cube.Image.ImageTask p0, global::IN.Dormetra.Cube.Image.CubeImageView p1, int p2)
		{
			// Looked up on class_ref, the bound class, not on the runtime type.
			if (id_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I == IntPtr.Zero)
				id_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;I)V");
			// Three JNI arguments in Java parameter order: task, view, then the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same type: a normal virtual call lets Java pick the implementation. Managed
			// subclass: a virtual call would reach the Java subclass, whose method forwards back
			// into the managed override and loops, so the bound class's own method is called
			// non-virtually instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadError", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for onLoadFinish callbacks from Java; the pattern matches onLoadError
		/// with a BitmapDrawable as the third argument.
		/// </summary>
		static Delegate cb_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_;
#pragma warning disable 0169
		static Delegate GetOnLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_Handler ()
		{
			if (cb_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_ == null)
				cb_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_);
			return cb_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_;
		}

		/// <summary>
		/// Each of the three object pointers is a caller-owned local reference that is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_OnLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.CubeImageView p1 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.CubeImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The drawable is wrapped like the other Java objects, so managed code sees the same
			// BitmapDrawable peer Java passed in.
			global::Android.Graphics.Drawables.BitmapDrawable p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinish (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoadFinish, cached separately from the other methods because each
		/// signature needs its own ID.
		/// </summary>
		static IntPtr id_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_;
		[Register ("onLoadFinish", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;Landroid/graphics/drawable/BitmapDrawable;)V", "GetOnLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_Handler")]
		public virtual unsafe void OnLoadFinish (global::IN.Dormetra.Cube.Image.ImageTask p0, global::IN.Dormetra.Cube.Image.CubeImageView p1, global::Android.Graphics.Drawables.BitmapDrawable p2)
		{
			// In the JNI signature, L…; marks an object type and V a void return, so this must
			// match the Java declaration exactly or the lookup fails.
			if (id_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_ == IntPtr.Zero)
				id_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_ = JNIEnv.GetMethodID (class_ref, "onLoadFinish", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;Landroid/graphics/drawable/BitmapDrawable;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same virtual versus non-virtual choice as OnLoadError; the non-virtual branch looks
			// its method ID up again on ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadFinish", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;Landroid/graphics/drawable/BitmapDrawable;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for onLoading callbacks, which carry only the task and the view.
		/// </summary>
		static Delegate cb_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_;
#pragma warning disable 0169
		static Delegate GetOnLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Handler ()
		{
			if (cb_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_ == null)
				cb_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_);
			return cb_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_;
		}

		/// <summary>
		/// Entry point from Java with two object arguments, converted the same way as in the other
		/// callbacks.
		/// </summary>
		static void n_OnLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.CubeImageView p1 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.CubeImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLoading (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoading, cached on first use.
		/// </summary>
		static IntPtr id_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_;
		[Register ("onLoading", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;)V", "GetOnLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Handler")]
		public virtual unsafe void OnLoading (global::IN.Dormetra.Cube.Image.ImageTask p0, global::IN.Dormetra.Cube.Image.CubeImageView p1)
		{
			if (id_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_ == IntPtr.Zero)
				id_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_ = JNIEnv.GetMethodID (class_ref, "onLoading", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;)V");
			// Two-slot argument array, matching the two parameters in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoading", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setErrorBitmap calls that Java routes to a managed subclass.
		/// </summary>
		static Delegate cb_setErrorBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetErrorBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setErrorBitmap_Landroid_graphics_Bitmap_ == null)
				cb_setErrorBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorBitmap_Landroid_graphics_Bitmap_);
			return cb_setErrorBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap reference without owning it, then calls the managed virtual
		/// method.
		/// </summary>
		static void n_SetErrorBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bitmap arrives as a raw local reference and is wrapped as an Android.Graphics.Bitmap
			// peer.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorBitmap (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setErrorBitmap(Bitmap).
		/// </summary>
		static IntPtr id_setErrorBitmap_Landroid_graphics_Bitmap_;
		[Register ("setErrorBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetErrorBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetErrorBitmap (global::Android.Graphics.Bitmap p0)
		{
			if (id_setErrorBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setErrorBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setErrorBitmap", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setErrorBitmap_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorBitmap", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setErrorResources; the int argument arrives as a plain value, so no
		/// object conversion is needed.
		/// </summary>
		static Delegate cb_setErrorResources_I;
#pragma warning disable 0169
		static Delegate GetSetErrorResources_IHandler ()
		{
			if (cb_setErrorResources_I == null)
				cb_setErrorResources_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetErrorResources_I);
			return cb_setErrorResources_I;
		}

		/// <summary>
		/// Only this object needs wrapping; p0 is passed through unchanged.
		/// </summary>
		static void n_SetErrorResources_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorResources (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setErrorResources; "(I)V" is a single int argument with a void return.
		/// </summary>
		static IntPtr id_setErrorResources_I;
		[Register ("setErrorResources", "(I)V", "GetSetErrorResources_IHandler")]
		public virtual unsafe void SetErrorResources (int p0)
		{
			if (id_setErrorResources_I == IntPtr.Zero)
				id_setErrorResources_I = JNIEnv.GetMethodID (class_ref, "setErrorResources", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setErrorResources_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorResources", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setImageFadeIn, whose only argument is a Java boolean.
		/// </summary>
		static Delegate cb_setImageFadeIn_Z;
#pragma warning disable 0169
		static Delegate GetSetImageFadeIn_ZHandler ()
		{
			if (cb_setImageFadeIn_Z == null)
				cb_setImageFadeIn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImageFadeIn_Z);
			return cb_setImageFadeIn_Z;
		}

		/// <summary>
		/// The JNI boolean is already marshalled to a .NET bool by the delegate signature.
		/// </summary>
		static void n_SetImageFadeIn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageFadeIn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setImageFadeIn; Z in the signature is the JNI code for boolean.
		/// </summary>
		static IntPtr id_setImageFadeIn_Z;
		[Register ("setImageFadeIn", "(Z)V", "GetSetImageFadeIn_ZHandler")]
		public virtual unsafe void SetImageFadeIn (bool p0)
		{
			if (id_setImageFadeIn_Z == IntPtr.Zero)
				id_setImageFadeIn_Z = JNIEnv.GetMethodID (class_ref, "setImageFadeIn", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setImageFadeIn_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageFadeIn", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setImageRounded, which takes a boolean and a float.
		/// </summary>
		static Delegate cb_setImageRounded_ZF;
#pragma warning disable 0169
		static Delegate GetSetImageRounded_ZFHandler ()
		{
			if (cb_setImageRounded_ZF == null)
				cb_setImageRounded_ZF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, float>) n_SetImageRounded_ZF);
			return cb_setImageRounded_ZF;
		}

		/// <summary>
		/// Both primitive arguments pass straight through to the managed method in the same order.
		/// </summary>
		static void n_SetImageRounded_ZF (IntPtr jnienv, IntPtr native__this, bool p0, float p1)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageRounded (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setImageRounded; "(ZF)V" means a boolean, then a float, returning void.
		/// </summary>
		static IntPtr id_setImageRounded_ZF;
		[Register ("setImageRounded", "(ZF)V", "GetSetImageRounded_ZFHandler")]
		public virtual unsafe void SetImageRounded (bool p0, float p1)
		{
			if (id_setImageRounded_ZF == IntPtr.Zero)
				id_setImageRounded_ZF = JNIEnv.GetMethodID (class_ref, "setImageRounded", "(ZF)V");
			// Argument order must match the signature: slot 0 is the boolean and slot 1 is the
			// float.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setImageRounded_ZF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageRounded", "(ZF)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setLoadingBitmap; its callback is built like the one for
		/// setErrorBitmap.
		/// </summary>
		static Delegate cb_setLoadingBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetLoadingBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setLoadingBitmap_Landroid_graphics_Bitmap_ == null)
				cb_setLoadingBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadingBitmap_Landroid_graphics_Bitmap_);
			return cb_setLoadingBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap reference without owning it, then dispatches virtually.
		/// </summary>
		static void n_SetLoadingBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingBitmap (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLoadingBitmap(Bitmap).
		/// </summary>
		static IntPtr id_setLoadingBitmap_Landroid_graphics_Bitmap_;
		[Register ("setLoadingBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetLoadingBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetLoadingBitmap (global::Android.Graphics.Bitmap p0)
		{
			if (id_setLoadingBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setLoadingBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setLoadingBitmap", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadingBitmap_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadingBitmap", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Delegate for the int overload of setLoadingImageColor; the string overload keeps its own
		/// fields, because Java tells overloads apart only by signature.
		/// </summary>
		static Delegate cb_setLoadingImageColor_I;
#pragma warning disable 0169
		static Delegate GetSetLoadingImageColor_IHandler ()
		{
			if (cb_setLoadingImageColor_I == null)
				cb_setLoadingImageColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLoadingImageColor_I);
			return cb_setLoadingImageColor_I;
		}

		static void n_SetLoadingImageColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingImageColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLoadingImageColor(int), separate from the string overload's ID.
		/// </summary>
		static IntPtr id_setLoadingImageColor_I;
		[Register ("setLoadingImageColor", "(I)V", "GetSetLoadingImageColor_IHandler")]
		public virtual unsafe void SetLoadingImageColor (int p0)
		{
			if (id_setLoadingImageColor_I == IntPtr.Zero)
				id_setLoadingImageColor_I = JNIEnv.GetMethodID (class_ref, "setLoadingImageColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadingImageColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadingImageColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for the string overload of setLoadingImageColor.
		/// </summary>
		static Delegate cb_setLoadingImageColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLoadingImageColor_Ljava_lang_String_Handler ()
		{
			if (cb_setLoadingImageColor_Ljava_lang_String_ == null)
				cb_setLoadingImageColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadingImageColor_Ljava_lang_String_);
			return cb_setLoadingImageColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for the string overload; the string arrives as a Java object
		/// reference.
		/// </summary>
		static void n_SetLoadingImageColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string and leaves the caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingImageColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLoadingImageColor(String); the different signature makes JNI resolve
		/// the string overload and not the int one.
		/// </summary>
		static IntPtr id_setLoadingImageColor_Ljava_lang_String_;
		[Register ("setLoadingImageColor", "(Ljava/lang/String;)V", "GetSetLoadingImageColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLoadingImageColor (string p0)
		{
			if (id_setLoadingImageColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setLoadingImageColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLoadingImageColor", "(Ljava/lang/String;)V");
			// Creates a local Java string reference that this method owns and has to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try keeps the release in finally tied to every path, including a call that
			// throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLoadingImageColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadingImageColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local reference made by NewString so repeated calls do not pile up
				// references in the JNI local table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for setLoadingResources, which takes one int.
		/// </summary>
		static Delegate cb_setLoadingResources_I;
#pragma warning disable 0169
		static Delegate GetSetLoadingResources_IHandler ()
		{
			if (cb_setLoadingResources_I == null)
				cb_setLoadingResources_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLoadingResources_I);
			return cb_setLoadingResources_I;
		}

		static void n_SetLoadingResources_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingResources (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLoadingResources(int).
		/// </summary>
		static IntPtr id_setLoadingResources_I;
		[Register ("setLoadingResources", "(I)V", "GetSetLoadingResources_IHandler")]
		public virtual unsafe void SetLoadingResources (int p0)
		{
			if (id_setLoadingResources_I == IntPtr.Zero)
				id_setLoadingResources_I = JNIEnv.GetMethodID (class_ref, "setLoadingResources", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadingResources_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadingResources", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setResizeImageViewAfterLoad, which takes one boolean.
		/// </summary>
		static Delegate cb_setResizeImageViewAfterLoad_Z;
#pragma warning disable 0169
		static Delegate GetSetResizeImageViewAfterLoad_ZHandler ()
		{
			if (cb_setResizeImageViewAfterLoad_Z == null)
				cb_setResizeImageViewAfterLoad_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetResizeImageViewAfterLoad_Z);
			return cb_setResizeImageViewAfterLoad_Z;
		}

		static void n_SetResizeImageViewAfterLoad_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageLoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetResizeImageViewAfterLoad (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setResizeImageViewAfterLoad(boolean), the last wrapper, which follows the
		/// same lazy-lookup pattern.
		/// </summary>
		static IntPtr id_setResizeImageViewAfterLoad_Z;
		[Register ("setResizeImageViewAfterLoad", "(Z)V", "GetSetResizeImageViewAfterLoad_ZHandler")]
		public virtual unsafe void SetResizeImageViewAfterLoad (bool p0)
		{
			if (id_setResizeImageViewAfterLoad_Z == IntPtr.Zero)
				id_setResizeImageViewAfterLoad_Z = JNIEnv.GetMethodID (class_ref, "setResizeImageViewAfterLoad", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Last use of the same rule: a virtual call for the exact type, a non-virtual call for
			// subclasses, so Java-side forwarding cannot call the override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setResizeImageViewAfterLoad_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResizeImageViewAfterLoad", "(Z)V"), __args);
		}

	}
}
