// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Shader", DoNotGenerateAcw = true)]
	public class Shader : Java.Lang.Object {

		Matrix localMatrix = new Matrix ();

		public void SetLocalMatrix (Matrix localM)
		{
			localMatrix = new Matrix (localM);
		}

		[Register ("android/graphics/Shader$TileMode", DoNotGenerateAcw = true)]
		public sealed class TileMode : Java.Lang.Enum {

			public static readonly TileMode Clamp = new TileMode ();

			TileMode ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}
	}
}
