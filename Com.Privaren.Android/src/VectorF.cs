/*
 * Exposes a Java object of class com/privaren/android/VectorF to managed code through JNI. Its
 * four fields are read and written by field ID, and its six methods are invoked by method ID.
 * These IDs are all resolved against class_ref on first use and then kept in static fields. Each
 * virtual method has a registered handler factory and an n_ entry point, so calls made from Java
 * can reach overrides in managed subclasses. The managed methods pick a virtual or a nonvirtual
 * JNI call depending on whether the runtime type is VectorF itself.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[Register("com/privaren/android/VectorF", DoNotGenerateAcw = true)]
	public class VectorF : global::Java.Lang.Object
	{
		/// <summary>
		/// Each is zero until its property is first used. FieldId then fills it in, and later calls
		/// reuse it.
		/// </summary>
		static IntPtr angle_jfieldId;
		static IntPtr end_jfieldId;
		static IntPtr length_jfieldId;
		static IntPtr start_jfieldId;

		/// <summary>
		/// JNIEnv.FindClass fills this in on the first access to class_ref, and it is reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// Each cb_ delegate is built once by its Get...Handler method. Each id_ is the cached
		/// method ID used on the virtual call path.
		/// </summary>
		static Delegate cb_calculateAngle;
		static IntPtr id_calculateAngle;
		static Delegate cb_calculateEndPoint;
		static IntPtr id_calculateEndPoint;
		static Delegate cb_calculateLength;
		static IntPtr id_calculateLength;
		static Delegate cb_set_Landroid_view_MotionEvent_;
		static IntPtr id_set_Landroid_view_MotionEvent_;
		static Delegate cb_setEnd_Landroid_graphics_PointF_;
		static IntPtr id_setEnd_Landroid_graphics_PointF_;
		static Delegate cb_setStart_Landroid_graphics_PointF_;
		static IntPtr id_setStart_Landroid_graphics_PointF_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/privaren/android/VectorF", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the methods compare against to choose between
		/// virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(VectorF); }
		}

		/// <summary>
		/// Resolves a field ID once per slot. A zero slot triggers the lookup, and a non-zero slot
		/// is returned as is, so the name and signature passed with a given slot must always match.
		/// </summary>
		static IntPtr FieldId(ref IntPtr fieldId, string name, string signature)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
			return fieldId;
		}

		/// <summary>
		/// Works the same way as FieldId, but for method IDs.
		/// </summary>
		static IntPtr MethodId(ref IntPtr methodId, string name, string signature)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID(class_ref, name, signature);
			return methodId;
		}

		[Register("angle")]
		public float Angle
		{
			// The getter and setter share one ID through angle_jfieldId, with the Java float
			// signature "F".
			get { return JNIEnv.GetFloatField(Handle, FieldId(ref angle_jfieldId, "angle", "F")); }
			set { JNIEnv.SetField(Handle, FieldId(ref angle_jfieldId, "angle", "F"), value); }
		}

		[Register("end")]
		public global::Android.Graphics.PointF End
		{
			get { return GetPointField(ref end_jfieldId, "end"); }
			set { SetPointField(ref end_jfieldId, "end", value); }
		}

		[Register("length")]
		public float Length
		{
			get { return JNIEnv.GetFloatField(Handle, FieldId(ref length_jfieldId, "length", "F")); }
			set { JNIEnv.SetField(Handle, FieldId(ref length_jfieldId, "length", "F"), value); }
		}

		[Register("start")]
		public global::Android.Graphics.PointF Start
		{
			get { return GetPointField(ref start_jfieldId, "start"); }
			set { SetPointField(ref start_jfieldId, "start", value); }
		}

		/// <summary>
		/// Wraps the returned object as a PointF. TransferLocalRef hands the local reference from
		/// GetObjectField to the wrapper, so it is not deleted here.
		/// </summary>
		global::Android.Graphics.PointF GetPointField(ref IntPtr fieldId, string name)
		{
			IntPtr handle = JNIEnv.GetObjectField(Handle, FieldId(ref fieldId, name, "Landroid/graphics/PointF;"));
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetPointField(ref IntPtr fieldId, string name, global::Android.Graphics.PointF value)
		{
			IntPtr id = FieldId(ref fieldId, name, "Landroid/graphics/PointF;");
			// This is a temporary local reference to the value. The finally block deletes it even
			// if SetField throws, so repeated sets do not build up local references.
			IntPtr handle = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JNIEnv.SetField(Handle, id, handle);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells the base class who owns
		/// javaReference.
		/// </summary>
		protected VectorF(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public VectorF()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type with
			// the "()V" signature. The VectorF class and the cached constructor below are not used
			// in that case.
			if (GetType() != typeof(VectorF))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			// For plain VectorF, the no-argument Java constructor is resolved once. It is then
			// used to create and initialise the Java object, and the wrapper takes over that
			// object's local reference.
			IntPtr ctor = MethodId(ref id_ctor, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, ctor, new JValue[0]);
		}

		/// <summary>
		/// The Register attribute on CalculateAngle names this method. The delegate wrapping
		/// n_CalculateAngle is created on the first request, and the same one is returned
		/// afterwards.
		/// </summary>
		static Delegate GetCalculateAngleHandler()
		{
			if (cb_calculateAngle == null)
				cb_calculateAngle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_CalculateAngle));
			return cb_calculateAngle;
		}

		/// <summary>
		/// Entry point for Java calling calculateAngle. It finds the managed wrapper for the Java
		/// object without taking ownership of the reference, then calls the virtual CalculateAngle
		/// so that a managed override runs.
		/// </summary>
		static float n_CalculateAngle(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<VectorF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.CalculateAngle();
		}

		[Register("calculateAngle", "()F", "GetCalculateAngleHandler")]
		public virtual float CalculateAngle()
		{
			IntPtr id = MethodId(ref id_calculateAngle, "calculateAngle", "()F");
			// For exact VectorF this is an ordinary virtual Java call. Otherwise the instance is a
			// managed subclass, whose Java object routes calculateAngle back through
			// n_CalculateAngle to the override. A nonvirtual call on VectorF's class reaches the
			// Java implementation directly, so a base call from inside the override does not loop
			// back into it.
			if (GetType() == ThresholdType)
				return JNIEnv.CallFloatMethod(Handle, id);
			return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "calculateAngle", "()F"));
		}

		static Delegate GetCalculateEndPointHandler()
		{
			if (cb_calculateEndPoint == null)
				cb_calculateEndPoint = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CalculateEndPoint));
			return cb_calculateEndPoint;
		}

		static void n_CalculateEndPoint(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<VectorF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.CalculateEndPoint();
		}

		[Register("calculateEndPoint", "()V", "GetCalculateEndPointHandler")]
		public virtual void CalculateEndPoint()
		{
			IntPtr id = MethodId(ref id_calculateEndPoint, "calculateEndPoint", "()V");
			// Uses the same dispatch choice as CalculateAngle.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "calculateEndPoint", "()V"));
		}

		static Delegate GetCalculateLengthHandler()
		{
			if (cb_calculateLength == null)
				cb_calculateLength = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_CalculateLength));
			return cb_calculateLength;
		}

		static float n_CalculateLength(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<VectorF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.CalculateLength();
		}

		[Register("calculateLength", "()F", "GetCalculateLengthHandler")]
		public virtual float CalculateLength()
		{
			IntPtr id = MethodId(ref id_calculateLength, "calculateLength", "()F");
			// Uses the same dispatch choice as CalculateAngle, returning the float from whichever
			// call runs.
			if (GetType() == ThresholdType)
				return JNIEnv.CallFloatMethod(Handle, id);
			return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "calculateLength", "()F"));
		}

		static Delegate GetSet_Landroid_view_MotionEvent_Handler()
		{
			if (cb_set_Landroid_view_MotionEvent_ == null)
				cb_set_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Set_Landroid_view_MotionEvent_));
			return cb_set_Landroid_view_MotionEvent_;
		}

		static void n_Set_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<VectorF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MotionEvent argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Set(p0);
		}

		[Register("set", "(Landroid/view/MotionEvent;)V", "GetSet_Landroid_view_MotionEvent_Handler")]
		public virtual void Set(global::Android.Views.MotionEvent p0)
		{
			IntPtr id = MethodId(ref id_set_Landroid_view_MotionEvent_, "set", "(Landroid/view/MotionEvent;)V");
			// The argument is packed as a JValue, and the same array is passed whichever branch
			// runs.
			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "set", "(Landroid/view/MotionEvent;)V"), args);
		}

		static Delegate GetSetEnd_Landroid_graphics_PointF_Handler()
		{
			if (cb_setEnd_Landroid_graphics_PointF_ == null)
				cb_setEnd_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetEnd_Landroid_graphics_PointF_));
			return cb_setEnd_Landroid_graphics_PointF_;
		}

		static void n_SetEnd_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<VectorF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetEnd(p0);
		}

		[Register("setEnd", "(Landroid/graphics/PointF;)V", "GetSetEnd_Landroid_graphics_PointF_Handler")]
		public virtual void SetEnd(global::Android.Graphics.PointF p0)
		{
			IntPtr id = MethodId(ref id_setEnd_Landroid_graphics_PointF_, "setEnd", "(Landroid/graphics/PointF;)V");
			// SetEnd packs its argument and dispatches the same way as Set.
			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEnd", "(Landroid/graphics/PointF;)V"), args);
		}

		static Delegate GetSetStart_Landroid_graphics_PointF_Handler()
		{
			if (cb_setStart_Landroid_graphics_PointF_ == null)
				cb_setStart_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetStart_Landroid_graphics_PointF_));
			return cb_setStart_Landroid_graphics_PointF_;
		}

		static void n_SetStart_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<VectorF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PointF from Java is wrapped without taking ownership before being passed to the
			// possibly overridden SetStart.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetStart(p0);
		}

		[Register("setStart", "(Landroid/graphics/PointF;)V", "GetSetStart_Landroid_graphics_PointF_Handler")]
		public virtual void SetStart(global::Android.Graphics.PointF p0)
		{
			IntPtr id = MethodId(ref id_setStart_Landroid_graphics_PointF_, "setStart", "(Landroid/graphics/PointF;)V");
			// SetStart packs its argument and dispatches the same way as Set and SetEnd.
			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStart", "(Landroid/graphics/PointF;)V"), args);
		}
	}
}
