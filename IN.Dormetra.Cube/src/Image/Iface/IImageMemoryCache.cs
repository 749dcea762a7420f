/*
 * Declares the binding for an in-memory image cache keyed by string and holding BitmapDrawable
 * values. Get and Set handle single entries, Delete and Clear remove entries, and MaxSize and
 * UsedSpace report its limits.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageMemoryCache", "", "IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker")]
	public partial interface IImageMemoryCache : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// MaxSize and UsedSpace are Java long (J) getters exposed as read-only properties; their
		/// difference gives the free room, e.g. a MaxSize of 8000 and a UsedSpace of 6000 leave
		/// 2000, in whatever unit the implementation counts.
		/// </summary>
		long MaxSize {
			[global::Android.Runtime.Register ("getMaxSize", "()J", "GetGetMaxSizeHandler:IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		long UsedSpace {
			[global::Android.Runtime.Register ("getUsedSpace", "()J", "GetGetUsedSpaceHandler:IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker, in.dormetra.cube.cubesdk")]
		void Clear ();

		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler:IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker, in.dormetra.cube.cubesdk")]
		void Delete (string key);

		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Landroid/graphics/drawable/BitmapDrawable;", "GetGet_Ljava_lang_String_Handler:IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker, in.dormetra.cube.cubesdk")]
		global::Android.Graphics.Drawables.BitmapDrawable Get (string key);

		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Landroid/graphics/drawable/BitmapDrawable;)V", "GetSet_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_Handler:IN.Dormetra.Cube.Image.Iface.IImageMemoryCacheInvoker, in.dormetra.cube.cubesdk")]
		void Set (string key, global::Android.Graphics.Drawables.BitmapDrawable drawable);
	}
}
