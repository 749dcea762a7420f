/*
 * Extends the PtrIndicator binding with the Java POS_START value as a C# constant and a protected
 * property bound straight to a Java int field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IN.Dormetra.Cube.Views.Ptr.Indicator
{
	public partial class PtrIndicator : global::Java.Lang.Object {
		// adding the field mOffsetToRefresh
		[Register ("POS_START")]
		public const int PosStart = 0;
		/// <summary>
		/// The field ID is cached on first get or set; both accessors read and write the Java field
		/// itself through JNI, not through getOffsetToRefresh or setOffsetToRefresh.
		/// </summary>
		static IntPtr mOffsetToRefresh_jfieldId;
		[Register ("mOffsetToRefresh")]
		protected int  MOffsetToRefresh {
			get {
				if (mOffsetToRefresh_jfieldId == IntPtr.Zero)
					mOffsetToRefresh_jfieldId = JNIEnv.GetFieldID (class_ref, "mOffsetToRefresh", "I");
				return JNIEnv.GetIntField (Handle, mOffsetToRefresh_jfieldId);
			}
			set {
				if (mOffsetToRefresh_jfieldId == IntPtr.Zero)
					mOffsetToRefresh_jfieldId = JNIEnv.GetFieldID (class_ref, "mOffsetToRefresh", "I");
				JNIEnv.SetField (Handle, mOffsetToRefresh_jfieldId, value);
			}
		}
	}
}
