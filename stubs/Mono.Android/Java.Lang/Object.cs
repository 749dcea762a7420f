// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable {

		IntPtr handle;

		// A .NET value carried as a Java object (a string, bool or number), as the conversions below make.
		internal object value;

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		// No JVM hands out handles, so a handle never names a live Java object.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new String (value);
		}

		public static implicit operator Object (bool value)
		{
			return new Object { value = value };
		}

		public static implicit operator Object (int value)
		{
			return new Object { value = value };
		}

		public static explicit operator string (Object value)
		{
			return value == null ? null : value.ToString ();
		}

		public static explicit operator bool (Object value)
		{
			return (bool) value.value;
		}

		public static explicit operator int (Object value)
		{
			return Convert.ToInt32 (value.value);
		}

		public override bool Equals (object obj)
		{
			var other = obj as Object;
			if (value != null && other != null && other.value != null)
				return value.Equals (other.value);
			return ReferenceEquals (this, obj);
		}

		public override int GetHashCode ()
		{
			return value != null ? value.GetHashCode () : base.GetHashCode ();
		}

		public override string ToString ()
		{
			return value != null ? Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture) : GetType ().FullName;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = IntPtr.Zero;
		}
	}
}
