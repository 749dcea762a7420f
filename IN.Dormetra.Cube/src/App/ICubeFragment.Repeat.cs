using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App {

	/// <summary>
	/// C# view of the Java interface in/dormetra/cube/app/ICubeFragment. Java objects that
	/// implement it are wrapped by ICubeFragmentInvoker, which is named in the Register attribute.
	/// Each method's Register entry must keep its JNI name and signature; for example,
	/// processBackPressed is "()Z" and returns a Java boolean.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/app/ICubeFragment", "", "IN.Dormetra.Cube.App.ICubeFragmentInvoker")]
	public interface ICubeFragment : global::Android.Runtime.IJavaObject, System.IDisposable
	{


		/// <java-name>
		/// onBack
		/// </java-name>
		[global::Android.Runtime.Register ("onBack", "()V", "GetOnBackHandler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnBack ();


		/// <java-name>
		/// onBackWithData
		/// </java-name>
		[global::Android.Runtime.Register ("onBackWithData", "(Ljava/lang/Object;)V", "GetOnBackWithData_Ljava_lang_Object_Handler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnBackWithData (global::Java.Lang.Object p0);

		/// <java-name>
		/// onEnter
		/// </java-name>
		[global::Android.Runtime.Register ("onEnter", "(Ljava/lang/Object;)V", "GetOnEnter_Ljava_lang_Object_Handler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnEnter (global::Java.Lang.Object p0);


		/// <java-name>
		/// onLeave
		/// </java-name>
		[global::Android.Runtime.Register ("onLeave", "()V", "GetOnLeaveHandler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnLeave ();


		/// <java-name>
		/// processBackPressed
		/// </java-name>
		[global::Android.Runtime.Register ("processBackPressed", "()Z", "GetProcessBackPressedHandler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		bool ProcessBackPressed ();

	}

}
