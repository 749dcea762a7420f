// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/BitmapShader", DoNotGenerateAcw = true)]
	public class BitmapShader : Shader {

		public BitmapShader (Bitmap bitmap, Shader.TileMode tileX, Shader.TileMode tileY)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; private set; }
	}
}
